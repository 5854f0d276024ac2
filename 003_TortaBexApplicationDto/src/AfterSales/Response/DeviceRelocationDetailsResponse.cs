using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.AfterSales;

namespace TortaBex.Application.Dto.AfterSales.Response
{
    /// <summary>
    /// Detail view of one relocation order. The From side holds Province, City, District and
    /// Address. The To side holds the To* fields, which are nullable and may be absent. The
    /// non-nullable DateTime fields hold DateTime.MinValue when a step has not happened yet, for
    /// example no evaluation. MechanicNo has a private setter, so a deserializer or mapper that
    /// uses only public setters leaves it null. HandleContent defaults to empty. The three rating
    /// ints carry no range check here.
    /// </summary>
    public class DeviceRelocationDetailsResponse : ResponseBase
    {
        /// <summary>
        ///  设备迁移Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 设备迁移单号
        /// </summary>
        public string RelocationNo { get; set; }

        /// <summary>
        /// 产品SN
        /// </summary>
        public string ProductSN { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 设备Id
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 设备图片
        /// </summary>
        public string DeviceImage { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 代理商类型
        /// </summary>
        public AgentTypes AgentType { get; set; }

        /// <summary>
        /// 代理商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 代理商联系人
        /// </summary>
        public string AgentContactName { get; set; }

        /// <summary>
        /// 代理商手机号
        /// </summary>
        public string AgentMobile { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户联系人
        /// </summary>
        public string CustomerContactName { get; set; }

        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerMobile { get; set; }

        /// <summary>
        /// 客户设备管理员
        /// </summary>
        public string CustomerDeviceAdminUser { get; set; }

        /// <summary>
        /// 预约人
        /// </summary>
        public string ApplyName { get; set; }

        /// <summary>
        /// 预约人电话
        /// </summary>
        public string ApplyMobile { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 维修点地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 目的地员工手机号
        /// </summary>
        public string? ToEmployeeMobile { get; set; }

        /// <summary>
        /// 目的地员工姓名
        /// </summary>
        public string? ToEmployeeName { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string? ToProvince { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string? ToCity { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        public string? ToDistrict { get; set; }

        /// <summary>
        /// 目的地维修点地址
        /// </summary>
        public string? ToAddress { get; set; }

        /// <summary>
        /// 预约服务开始时间           
        /// </summary>
        public DateTime StartInstallTime { get; set; }

        /// <summary>
        /// 预约服务结束时间
        /// </summary>
        public DateTime EndInstallTime { get; set; }

        /// <summary>
        /// 实际迁移时间
        /// </summary>
        public DateTime ActualRelocationTime { get; set; }

        /// <summary>
        /// 派工时间
        /// </summary>
        public DateTime DispatchTime { get; set; }

        /// <summary>
        /// 技师编号
        /// </summary>
        public string MechanicNo { get; private set; }

        /// <summary>
        /// 技师姓名
        /// </summary>
        public string MechanicName { get; set; }

        /// <summary>
        /// 技师电话
        /// </summary>
        public string MechanicMobile { get; set; }

        /// <summary>
        /// 处理措施
        /// </summary>
        public string HandleContent { get; set; } = string.Empty;

        /// <summary>
        /// 维修服务费
        /// </summary>
        public decimal RepairFees { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public DeviceRelocationStatusTypes Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 审核备注
        /// </summary>
        public string AuditRemark { get; set; }

        /// <summary>
        /// 满意
        /// </summary>
        public int Satisfaction { get; set; }

        /// <summary>
        /// 服务质量
        /// </summary>
        public int ServiceQuality { get; set; }

        /// <summary>
        /// 及时性
        /// </summary>
        public int Timeliness { get; set; }

        /// <summary>
        /// 评价时间
        /// </summary>
        public DateTime EvaluationTime { get; set; }
    }
}
