/*
 * Carries the editable fields of a bill from a client when creating or updating it, with no Id or
 * audit fields.
 */
using System;

namespace Zalvotia.Ics.Rebound.Bills.Dtos
{
    [Serializable]
    public class CreateUpdateReboundBillDto
    {
        //委托编号
        public string BillNo { get; set; }

        //项目
        public Guid ProjectId { get; set; }

        //项目名称
        public string ProjectName { get; set; }

        //备注
        public string Remark { get; set; }

        //已上传
        public bool IsUploaded { get; set; }
    }
}
