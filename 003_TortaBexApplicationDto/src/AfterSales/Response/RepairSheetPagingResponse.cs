using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.AfterSales;
using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.AfterSales.Response
{
    /// <summary>
    /// 维修单 - 列表响应参数
    /// </summary>
    public class RepairSheetPagingResponse : ResponseBase
    {
        #region "基础字段"
           
        /// <summary>
        /// 维修单ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 维修单号
        /// </summary>
        public string RepairSheetNo { get; set; }

        /// <summary>
        /// 维修单类型
        /// </summary>
        public RepairSheetOrderTypes RepairSheetType { get; set; }

        #endregion

        #region "设备信息"

        /// <summary>
        /// 设备编号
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
        /// 产品SN码
        /// </summary>
        public string ProductSN { get; set; }

        /// <summary>
        /// 产品型号
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 是否租用
        /// </summary>
        public bool IsLease { get; set; }

        #endregion

        #region "代理商信息"

        #region  "一级代理商"
        /// <summary>
        /// 代理商类型
        /// </summary>
        public AgentTypes AgentType { get; set; }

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

        #endregion

        #region "客户信息"

        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户联系人姓名
        /// </summary>
        public string CustomerContactName { get; set; }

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

        #endregion

        #region "安装信息"

        /// <summary>
        /// 预约维修开始时间
        /// </summary>
        public DateTime StartInstallTime { get; set; }

        /// <summary>
        /// 预约维修结束时间
        /// </summary>
        public DateTime EndInstallTime { get; set; }

        #endregion

        #region "派单信息"

        /// <summary>
        /// 派单时间
        /// </summary>
        public DateTime DispatchTime { get; set; }

        /// <summary>
        /// 客户地址
        /// </summary>
        public string Address { get; set; }

        #endregion 

        #region "维修信息"

        /// <summary>
        /// 维修人员名称
        /// </summary>
        public string MechanicName { get; set; }

        /// <summary>
        /// 维修员电话
        /// </summary>
        public string MechanicMobile { get; set; }

        /// <summary>
        /// 维修员工号
        /// </summary>
        public string MechanicNo { get; set; }

        /// <summary>
        /// 维修时间
        /// </summary>
        public DateTime MechanicRepairDate { get; set; }

         /// <summary>
        /// 问题类型
        /// </summary>
        public string Types { get; set; } = String.Empty;

        /// <summary>
        /// 问题描述
        /// </summary>
        public string Description { get; set; } = String.Empty;

        /// <summary>
        /// 处理内容
        /// </summary>
        public string HandleContent { get; set; } = String.Empty;

        /// <summary>
        /// 图片url
        /// </summary>
        public List<string> Images { get; set; } = new List<string>();

        #endregion

        #region "报警信息"
        /// <summary>
        /// 报警 Id
        /// </summary>
        public Guid AlarmId { get; set; }

        /// <summary>
        /// 报警名称
        /// </summary>
        public string AlarmName { get; set; }

        /// <summary>
        /// 报警等级
        /// </summary>
        public AlarmLevels AlarmLevel { get; set; }

        /// <summary>
        /// 报警时间
        /// </summary>
        public DateTime AlarmCreationTime { get; set; }
        #endregion

        #region  "维修单状态"

        /// <summary>
        /// 状态
        /// </summary>
        public RepairSheetStatusTypes Status { get; set; }

        #endregion

        #region  "派单备注"
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        #endregion

        #region "维修信息"
        /// <summary>
        /// 维修项类型
        /// </summary>
        public List<RepairSheetTypes> RepairSheetTypes { get; set; }

        /// <summary>
        /// 维修工时费
        /// </summary>
        public decimal RepairFees { get; set; }

        #endregion

        #region "客户评价"
        /// <summary>
        /// 满意度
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
        #endregion

        #region "安装信息"

        /// <summary>
        /// 安装人员名称
        /// </summary>
        public string InstallMechanicName { get; set; }

        /// <summary>
        /// 安装员电话
        /// </summary>
        public string InstallMechanicMobile { get; set; }

        /// <summary>
        /// 安装员工号
        /// </summary>
        public string InstallMechanicNo { get; set; }

        #endregion
    }
}
