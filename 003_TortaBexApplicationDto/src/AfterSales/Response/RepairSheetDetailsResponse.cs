using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.AfterSales;

namespace TortaBex.Application.Dto.AfterSales.Response
{
    /// <summary>
    /// Detail of a repair sheet. RepairSheetTypes is computed on each read from Types, a
    /// comma-separated list of integer codes. For example, "1,3" becomes two enum values cast from
    /// 1 and 3. A null or empty Types gives an empty list. A non-numeric item, a stray space-only
    /// item, or a trailing comma makes int.Parse throw. An integer not defined in the enum is still
    /// cast without error. The Install* fields name the technician who installed the device, and
    /// MechanicName and MechanicMobile name the technician who repaired it. Image defaults to an
    /// empty list.
    /// </summary>
    public class RepairSheetDetailsResponse : ResponseBase
    {
        /// <summary>
        ///  维修单Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 维修单编号。
        /// </summary>
        public string RepairSheetNo { get; set; }

        /// <summary>
        /// 维修订单类型
        /// 0-异常
        /// 1-维修
        /// 2-故障
        /// 3-更换
        /// </summary>
        public RepairSheetOrderTypes RepairSheetType { get; set; }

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
        /// 是否租赁设备
        /// </summary>
        public bool IsLease { get; set; }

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
        /// 产品质保时间
        /// </summary>
        public DateTime WarrantyEndDate { get; set; }

        /// <summary>
        /// 技师姓名
        /// </summary>
        public string InstallMechanicName { get; set; }

        /// <summary>
        /// 技师电话
        /// </summary>
        public string InstallMechanicMobile { get; set; }

        /// <summary>
        /// 技师编号
        /// </summary>
        public string InstallMechanicNo { get; set; }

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
        /// 预约服务开始时间           
        /// </summary>
        public DateTime StartInstallTime { get; set; }

        /// <summary>
        /// 预约服务结束时间
        /// </summary>
        public DateTime EndInstallTime { get; set; }

        /// <summary>
        /// 派工时间
        /// </summary>
        public DateTime DispatchTime { get; set; }

        /// <summary>
        /// 维修点地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 技师姓名
        /// </summary>
        public string MechanicName { get; set; }

        /// <summary>
        /// 技师电话
        /// </summary>
        public string MechanicMobile { get; set; }

        /// <summary>
        /// 技师提交维修时间
        /// </summary>
        public DateTime MechanicRepairDate { get; set; }

        /// <summary>
        /// 预警Id
        /// </summary>
        public Guid AlarmId { get; set; }

        /// <summary>
        /// 预警名称
        /// </summary>
        public string AlarmName { get; set; }

        /// <summary>
        /// 报警等级
        /// </summary>
        public AlarmLevels AlarmLevel { get; set; }

        /// <summary>
        /// 预警生成时间
        /// </summary>
        public DateTime AlarmCreationTime { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public RepairSheetStatusTypes Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 报修类型
        /// </summary>
        public string Types { get; set; }

        /// <summary>
        /// 报修类型
        /// </summary>
        public IReadOnlyCollection<RepairSheetTypes> RepairSheetTypes => string.IsNullOrEmpty(Types) ? new List<RepairSheetTypes>() : Types.Split(',').Select(type => (RepairSheetTypes)int.Parse(type)).ToList();

        /// <summary>
        /// 维修图片
        /// </summary>
        public List<string> Image { get; set; } = new();

        /// <summary>
        /// 维修服务费
        /// </summary>
        public decimal RepairFees { get; set; }

        /// <summary>
        /// 故障描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 处理措施
        /// </summary>
        public string HandleContent { get; set; }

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
