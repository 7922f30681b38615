using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.Rebound.Records
{
    public class ReboundRecord
    {
        public Guid Id { get; set; }

        public DateTime ServerTime { get; set; }

        public string BillNo { get; set; }

        public string ProjectName { get; set; }

        public string ComponentCode { get; set; }

        public string ComponentName { get; set; }

        public string ComponentPosition { get; set; }

        public string PouringDate { get; set; }

        public int AreaCount { get; set; }

        public string Strength { get; set; }

        public double CarbonationValue { get; set; }

        public string DetectionAngle { get; set; }

        public string DetectionSite { get; set; }

        public string Basis { get; set; }

        public string PumpingMode { get; set; }

        public string BounceMode { get; set; }

        public string CalibrationConclusion { get; set; }

        public string DeviceNo { get; set; }

        public double Lng { get; set; }

        public double Lat { get; set; }

        public double MinValue { get; set; }

        public double AverageValue { get; set; }

        public string StandardDeviation { get; set; }

        public double PresumptiveValue { get; set; }

        public string StrengthConclusion { get; set; }

        public List<ReboundRecordDetail> Details { get; set; }

        public List<ReboundRecordImage> Images { get; set; }
    }
}
