using TortaBex.Application.Enums.AfterSales;
using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.AfterSales.Request
{
    /// <summary>
    /// Request to open an installation sheet. SourceType defaults to Install, and LeaseId, the two
    /// packing order numbers and DeviceDetails start as empty values rather than null, so a caller
    /// that leaves them out still sends a complete object. StartInstallTime, EndInstallTime and
    /// DispatchTime are non-nullable, so an unset time arrives as DateTime.MinValue instead of
    /// null. DeviceDetails holds one entry per device on the sheet; each entry carries its own
    /// SourceNo, separate from SourceOrderNo on this sheet. AgentType uses the agent enum namespace
    /// rather than the after-sales one imported above.
    /// </summary>
    public class CreateInstallSheetRequest
    {
        #region "基础字段"
        /// <summary>
        /// 安装单类型
        /// </summary>
        public InstallSheetTypes Type { get; set; }

        /// <summary>
        /// 安装单来源类型
        /// 天数租赁单、月租赁订单、现场安装、现场维修、过滤器安装单、水站安装
        /// </summary>
        public InstallSheetSourceTypes SourceType { get; set; } = InstallSheetSourceTypes.Install;

        /// <summary>
        /// 对应的单号
        /// Type值  为  Install： SourceNo = null 
        /// Type值  为  Repair： SourceNo = RepairSheetNo（新增关联单字段）
        /// Type值  为  Relocation： SourceNo = RelocationNo（新增关联单字段）
        /// Type值  为  Lease： SourceNo = LeaseId 
        /// </summary>
        public string SourceOrderNo { get; set; }
        #endregion

        /// <summary>
        /// 客户联系人姓名
        /// </summary>
        public string CustomerContactName { get; set; }

        /// <summary>
        /// 派单时间
        /// </summary>
        public DateTime DispatchTime { get; set; }

        #region  "一级代理商"
        /// <summary>
        /// 代理商类型
        /// </summary>
        public Enums.Agent.AgentTypes AgentType { get; set; }

        /// <summary>
        /// 一级代理商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 一级代理商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 一级代理商联系人名称
        /// </summary>
        public string AgentContactName { get; set; }

        /// <summary>
        /// 一级代理商电话
        /// </summary>
        public string AgentMobile { get; set; }
        #endregion

        /// <summary>
        /// 预约安装开始时间
        /// </summary>
        public DateTime StartInstallTime { get; set; }

        /// <summary>
        /// 预约安装结束时间
        /// </summary>
        public DateTime EndInstallTime { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 客户类型
        /// Shop = 1, 门店
        /// Individuals = 2, 个人
        /// Valley = 3, 山谷
        /// WaterStationShop =4  水站
        /// Other=99 其他
        /// </summary>
        public InstallSheetCustomerTypes CustomerTypes { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerMobile { get; set; }

        /// <summary>
        /// 所在省/自治区/直辖市
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 所在地级市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 所在区县
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 客户地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 维修员工号
        /// </summary>
        public string MechanicNo { get; set; }
        
        /// <summary>
        /// 维修人员名称
        /// </summary>
        public string MechanicName { get; set; }

        /// <summary>
        /// 维修员电话
        /// </summary>
        public string MechanicMobile { get; set; }

        /// <summary>
        /// 租赁ID
        /// </summary>
        public Guid LeaseId { get; set; } = Guid.Empty;

        /// <summary>
        /// 设备租赁／售卖单号
        /// </summary>
        public string PackingSubOrderNo { get; set; } = String.Empty;

        /// <summary>
        /// 设备租赁／售卖单号
        /// </summary>
        public string PackingOrderNo { get; set; } = String.Empty;

        /// <summary>
        /// 设备详情列表
        /// </summary>
        public List<CreateInstallSheetDetailsRequest> DeviceDetails { get; set; } = new List<CreateInstallSheetDetailsRequest>();

    }
}
