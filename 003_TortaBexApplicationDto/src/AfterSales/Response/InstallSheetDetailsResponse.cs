using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.AfterSales;

namespace TortaBex.Application.Dto.AfterSales.Response
{
    /// <summary>
    /// Detail of an install sheet. NotInstalledDeviceNum is always computed as DeviceNum minus
    /// InstalledDeviceNum, for example 5 minus 3 gives 2. It turns negative if more devices are
    /// recorded as installed than ordered. SourceType is typed InstallSheetSourceTypes, as in
    /// InstallSheetPagingResponse, so the numeric codes go through the same enum in each view.
    /// </summary>
    public class InstallSheetDetailsResponse
    {
        /// <summary>
        /// 安装单编号。
        /// </summary>
        public string InstallSheetNo { get; set; }

        /// <summary>
        /// 订单类型
        /// 0-异常
        /// 1-新装
        /// 2-移机
        /// </summary>
        public InstallSheetTypes Type { get; set; }

        /// <summary>
        /// 来源类型
        /// 1-安装派工
        /// 2-维修派工
        /// 3-网页端自提
        /// </summary>
        public InstallSheetSourceTypes SourceType { get; set; }

        /// <summary>
        /// 来源订单编号。
        /// </summary>
        public string SourceOrderNo { get; set; }

        /// <summary>
        /// 来源装箱单编号。
        /// </summary>
        public string? SourcePackingOrderNo { get; set; }

        /// <summary>
        /// 派工时间
        /// </summary>
        public DateTime DispatchTime { get; set; }

        /// <summary>
        /// 代理商类型。
        /// </summary>
        public AgentTypes AgentType { get; set; }

        /// <summary>
        /// 代理商编号。
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 代理商名称。
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 代理商联系人。
        /// </summary>
        public string AgentContactName { get; set; }

        /// <summary>
        /// 代理商联系电话。
        /// </summary>
        public string AgentMobile { get; set; }

        /// <summary>
        /// 预约服务开始时间
        /// </summary>
        public DateTime StartInstallTime { get; set; }

        /// <summary>
        /// 预约服务结束时间
        /// </summary>
        public DateTime EndInstallTime { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 客户类型
        /// 1-客户
        /// 2-游客
        /// </summary>
        public InstallSheetCustomerTypes CustomerTypes { get; set; }

        /// <summary>
        /// 客户编号。
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户联系人。
        /// </summary>
        public string CustomerContactName { get; set; }

        /// <summary>
        /// 客户联系电话
        /// </summary>
        public string CustomerMobile { get; set; }

        /// <summary>
        /// 安装点省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 安装点市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 安装点区
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 安装点地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 技师名称。
        /// </summary>
        public string? MechanicName { get; set; }

        /// <summary>
        /// 技师电话。
        /// </summary>
        public string? MechanicMobile { get; set; }

        /// <summary>
        /// 设备数量。
        /// </summary>
        public int DeviceNum { get; set; }

        /// <summary>
        /// 已装设备数量。
        /// </summary>
        public int InstalledDeviceNum { get; set; }

        /// <summary>
        /// 未装设备数量数量。
        /// </summary>
        public int NotInstalledDeviceNum => DeviceNum - InstalledDeviceNum;

        /// <summary>
        /// 状态。
        /// </summary>
        public InstallSheetStatusTypes Status { get; set; }

        /// <summary>
        /// 安装单详情。
        /// </summary>
        public List<InstallSheetDetailsDeviceResponse> InstallSheetDetails { get; set; } = new List<InstallSheetDetailsDeviceResponse>();
    }
}
