using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Request body for creating a technician. MechanicMobile and IDCard use the same patterns as
    /// dealer creation: mobile is '1' plus 10 digits, 11 in all, and an ID card is 15 or 18 digits
    /// only. Required on the DateTime proof dates never fails, because a missing value binds to
    /// DateTime.MinValue. Nothing here checks that EndProofDate comes after StartProofDate.
    /// </summary>
    public class CreateMechanicRequest
    {
        /// <summary>
        ///  代理商Id
        /// </summary>
        public Guid? AgentId { get; set; }

        /// <summary>
        ///  技师编号
        /// </summary>
        [Required]
        public string MechanicNo { get; set; }

        /// <summary>
        ///  经销商编号
        /// </summary>
        public string AgentNo { get; set; } = string.Empty;

        /// <summary>
        /// 技师姓名
        /// </summary>
        [Required]

        public string MechanicName { get; set; }

        /// <summary>
        /// 技师电话
        /// </summary>
        [Required]
        [RegularExpression("^1\\d{10}$", ErrorMessage = "请输入正确手机号")]
        public string MechanicMobile { get; set; }
        /// <summary>
        /// 身份证
        /// </summary>
        [Required(ErrorMessage = "请输入身份证")]
        [RegularExpression(@"(^\d{18}$)|(^\d{15}$)", ErrorMessage = "请输入正确身份证号")]
        public string IDCard { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public SexTypes Sex { get; set; } = SexTypes.Man;

        /// <summary>
        ///  技师类型
        /// </summary>
        public MechanicTypes Type { get; set; }= MechanicTypes.InstallerAndRepairer;

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Status { get; set; } = true;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 证书起始时间
        /// </summary>
        [Required]
        public DateTime StartProofDate { get; set; }
        /// <summary>
        /// 证书结束时间
        /// </summary>
        [Required]
        public DateTime EndProofDate { get; set; }

        /// <summary>
        /// 可上保险技师。
        /// </summary>
        public bool Commercial { get; set; }

        /// <summary>
        /// 可上门维修技师。
        /// </summary>
        public bool Family { get; set; }
    }
}
