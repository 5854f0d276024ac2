/*
 * Holds the signed-in session state: the token, the current account, the authenticated user id, a
 * login error message and two display flags.
 */
using TortaBex.Application.Dto;

namespace Web.Rcl.Base;

public class CascadingAccount
{
    /// <summary>
    /// 身份认证的TOKEN
    /// </summary>
    public string Token { get; set; }
    /// <summary>
    /// 当前登录账号
    /// </summary>
    public AgentAccountModel Account { get; set; }
    public bool IsShowProductFirst { get; set; }
    public string LoginErrorMsg { get; set; }
    public bool DisplayNavigation { get; set; }
    public Guid AuthUserId { get; set; }
}
