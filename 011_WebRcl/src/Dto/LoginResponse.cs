/*
 * Pairs a login token with the account model of the signed-in agent.
 */
using TortaBex.Application.Dto;

namespace Web.Rcl.Dto
{
    public class LoginResponse
    {
        public string Token { get; set; }

        public AgentAccountModel Account { get; set; }
    }
}
