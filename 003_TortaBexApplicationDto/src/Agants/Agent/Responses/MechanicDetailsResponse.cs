using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// AgentId is nullable, so a technician can come back with no owning dealer. InstallDeviceNum
    /// here and Evaluation.InstallDeviceNum are two separate fields, each filled on its own.
    /// ResponsibleAreas and Evaluation start as new empty instances, so they are not null unless
    /// overwritten.
    /// </summary>
    public class MechanicDetailsResponse : ResponseBase
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 所属代理商Id
        /// </summary>
        public Guid? AgentId { get; set; }

        /// <summary>
        /// 所属代理商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 所属代理商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 所属代理商联系人
        /// </summary>
        public string AgentContactName { get; set; }

        /// <summary>
        /// 所属代理商联系人手机号
        /// </summary>
        public string AgentMobile { get; set; }

        /// <summary>
        /// 技师编号
        /// </summary>
        public string MechanicNo { get; set; }

        /// <summary>
        /// 技师名称
        /// </summary>
        public string MechanicName { get; set; }

        /// <summary>
        /// 技师手机号
        /// </summary>
        public string MechanicMobile { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        public MechanicTypes Type { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public SexTypes Sex { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        public string IDCard { get; set; }

        /// <summary>
        /// 日期开始
        /// </summary>
        public DateTime StartProofDate { get; set; }

        /// <summary>
        /// 日期结束
        /// </summary>
        public DateTime EndProofDate { get; set; }

        /// <summary>
        /// 商用证
        /// </summary>
        public bool Commercial { get; set; }

        /// <summary>
        /// 家用证
        /// </summary>
        public bool Family { get; set; }

        /// <summary>
        /// 启用状态
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 安装总数
        /// </summary>
        public int InstallDeviceNum { get; set; }

        /// <summary>
        /// 负责区列表
        /// </summary>
        public List<MechanicResponsibleAreaResponse> ResponsibleAreas { get; set; } = new();

        /// <summary>
        /// 安装综合评价
        /// </summary>
        public MechanicInstallDeviceEvaluationResponse Evaluation { get; set; } = new();
    }

    /// <summary>
    /// The three scores are nullable, so a technician with no rated work orders can report no score
    /// instead of zero.
    /// </summary>
    public class MechanicInstallDeviceEvaluationResponse
    {
        /// <summary>
        /// 工单安装总数
        /// </summary>
        public int InstallDeviceNum { get; set; }

        /// <summary>
        /// 满意度
        /// </summary>
        public double? Satisfaction { get; set; }

        /// <summary>
        /// 服务质量
        /// </summary>
        public double? ServiceQuality { get; set; }

        /// <summary>
        /// 及时性
        /// </summary>
        public double? Timeliness { get; set; }
    }
}
