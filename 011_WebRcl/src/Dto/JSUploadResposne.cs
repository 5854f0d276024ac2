/*
 * Reports the outcome of an upload: a status flag, the stored name and path, direct and CDN links,
 * and a message.
 */
namespace Web.Rcl.Dto
{
    public class JSUploadResposne
    {
        public bool Status { get; set; }

        public string FileName { get; set; }

        public string OssFilePath { get; set; }

        public string OssUrl { get; set; }

        public string CdnOssUrl { get; set; }

        public string Msg { get; set; }
    }
}
