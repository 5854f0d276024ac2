/*
 * Holds an access token together with the refresh token issued with it.
 */
namespace Web.Rcl.Dto
{
    public class TokenResponse
    {
        public string Token { get; set; }

        public string RefreshToken { get; set; }
    }
}
