namespace Web.Rcl.Service;

/// <summary>
/// 视频播放
/// </summary>
public interface IVideoPlayerService
{
    /// <summary>
    /// Returns void, so callers get no completion signal.
    /// </summary>
    void Play(string url);
}
