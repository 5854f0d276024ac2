/*
 * Holds two optional tokens, both null until assigned.
 */
namespace TortaBex.Application.Dto.Phone
{
    public class AuthTokenInfo
    {
        public string? AccessToken { get; set; } = null;
        public string? JwtToken { get; set; } = null;
    }
}
