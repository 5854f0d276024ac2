/*
 * Picks images and returns string pairs; allowMultiple controls whether more than one can be
 * picked.
 */
namespace Web.Rcl.Service
{
    /// <summary>
    /// 图片选择服务
    /// </summary>
    public interface IPhotoPickerService
    {
        Task<Dictionary<string, string>> GetImageStreamAsync(bool allowMultiple);

        Task<Dictionary<string, string>> GetImageStreamAsync2(bool allowMultiple);
    }
}
