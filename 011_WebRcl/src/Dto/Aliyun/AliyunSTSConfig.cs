/*
 * Carries settings for an Aliyun STS request: an access key pair, an endpoint, a role ARN and a
 * session name.
 */
namespace Web.Rcl.Dto.Aliyun
{
    public class AliyunSTSConfig
    {
        public string AccessKeyId { get; set; }
        public string AccessKeySecret { get; set; }
        public string Endpoint { get; set; }
        public string RoleArn { get; set; }
        public string RoleSessionName { get; set; }
    }
}
