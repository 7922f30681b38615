using System;

namespace Zalvotia.Ics.Rebound.Records
{
    public class ReboundRecordDetail
    {
        public Guid Id { get; set; }

        public Guid RecordId { get; set; }

        public int Index { get; set; }

        public string Values { get; set; }

        public double AverageValue { get; set; }

        public double CarbonationValue { get; set; }

        public string DetectionAngle { get; set; }

        public string DetectionSite { get; set; }

        public double AngleCorrectionValue { get; set; }

        public double ReboundValueAfterAngleCorrection { get; set; }

        public double CorrectionValueOfPouringSurface { get; set; }

        public double ReboundValueAfterCorrectionOfPouringSurface { get; set; }

        public double StrengthConversionValueOfSurveyArea { get; set; }
    }
}
