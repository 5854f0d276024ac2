namespace Web.Rcl.Service;

public interface ICommonPopUpService
{
    /// <summary>
    /// MAUI平台弹出通用PopUp页
    /// </summary>
    /// <param name="title">标题</param>
    /// <param name="text1">内容</param>
    /// <param name="tel">电话</param>
    /// <param name="text2">描述</param>
    Task MauiPopUpCommonPopUpPageAsync(string title, string text1, string tel,string text2);


    /// <summary>
    /// The outcome reaches actionConfirmDetected as a bool. The returned Task carries no result.
    /// </summary>
    Task MauiPopUpWithCancelAsync(string title, string text1, Action<bool> actionConfirmDetected);
}
