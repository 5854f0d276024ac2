/*
 * Carries an OAuth-style token reply whose snake_case names match the wire keys, with Error
 * holding any error text.
 */
namespace Web.Rcl.Dto
{
    public class AuthTokenResponse
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
        public string scope { get; set; }
        public string Error { get; set; }
    }
}
