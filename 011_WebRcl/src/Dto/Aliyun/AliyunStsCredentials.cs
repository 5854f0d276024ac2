/*
 * Carries an Aliyun STS security token together with an access key pair and an expiration time.
 */
namespace Web.Rcl.Dto.Aliyun
{
    public class AliyunStsCredentials
    {
        public string SecurityToken { get; set; }
        public string AccessKeyId { get; set; }
        public string AccessKeySecret { get; set; }
        public DateTime Expiration { get; set; }
    }
}
