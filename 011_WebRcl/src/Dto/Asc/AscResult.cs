namespace Web.Rcl.Dto.Asc
{
    /// <summary>
    /// Common envelope for errors from the Braretia service. Error is null when the call succeeds.
    /// </summary>
    public class BraretiaUrlErrResultViewModel
    {
        public bool Success { get; set; }

        public BraretiaUrlErrViewModel? Error { get; set; }
    }

    public class BraretiaUrlErrViewModel
    {
        /// <summary>
        /// Error code from the service. Read it together with Message.
        /// </summary>
        public int Code { get; set; }

        public string? Message { get; set; }
    }

    /// <summary>
    /// 新建安装单入参
    /// </summary>
    public class SaveInstallationInput
    {
        /// <summary>
        /// 用户类型
        /// </summary>
        public int? UserType { get; set; }

        /// <summary>
        /// 设备SN码
        /// </summary>
        public string ProductSN { get; set; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        public string DealerName { get; set; }

        /// <summary>
        /// 创建反馈人Phone
        /// </summary>
        public string DealerPhone { get; set; }

        /// <summary>
        /// 渠道商工号
        /// </summary>
        public string DealerCode { get; set; }

        /// <summary>
        /// 安装师傅名称
        /// </summary>
        public string WorkerName { get; set; }

        /// <summary>
        /// 安装师傅手机号
        /// </summary>
        public string WorkerPhone { get; set; }

        /// <summary>
        /// 安装师傅工号
        /// </summary>
        public string WorkerCode { get; set; }

        /// <summary>
        /// 水工姓名
        /// </summary>
        public string LeadName { get; set; }


        /// <summary>
        /// 水工手机号
        /// </summary>
        public string LeadPhone { get; set; }

        /// <summary>
        /// 水工国家ID
        /// </summary>            
        public Guid? LeadCountryId { get; set; }

        /// <summary>
        /// 水工省ID
        /// </summary>
        public Guid? LeadProvinceId { get; set; }

        /// <summary>
        /// 水工市ID
        /// </summary>
        public Guid? LeadCityId { get; set; }

        /// <summary>
        /// 水工县ID
        /// </summary>
        public Guid? LeadCountyId { get; set; }

        /// <summary>
        /// 水工地址
        /// </summary>
        public string LeadAddress { get; set; }

        /// <summary>
        ///客户姓名
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 渠道经理工号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 渠道经理名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 渠道经理手机号
        /// </summary>
        public string AgentMobile { get; set; }

        /// <summary>
        /// 数据来源
        /// </summary>
        public int DataSources { get; set; }

        /// <summary>
        /// 微信AuthUserId
        /// </summary>
        public Guid AuthUserId { get; set; }
    }
}
