using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// A list row for technicians. It has the same identity and dealer fields as
    /// MechanicDetailsResponse but leaves out Commercial, Family, ResponsibleAreas and Evaluation.
    /// AgentId is nullable, so rows with no owning dealer are possible. The proof dates are
    /// non-nullable and hold default(DateTime) when unset.
    /// </summary>
    public class MechanicPagingResponse : ResponseBase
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
        /// 安装总数
        /// </summary>
        public int InstallDeviceNum { get; set; }

        /// <summary>
        /// 启用状态
        /// </summary>
        public bool Status { get; set; }
    }

}
