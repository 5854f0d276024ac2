namespace Web.Rcl.Service;

/// <summary>
/// 扫描服务
/// </summary>
public interface IBarcodeScannerService
{
    /// <summary>
    /// 扫描条码并返回结果
    /// </summary>
    Task<string> TackQrCode<T>(T actionBarcodeDetected);
    /// <summary>
    /// Same signature as TackQrCode. T is unconstrained either way.
    /// </summary>
    Task<string> TackQrCode2<T>(T actionBarcodeDetected);
}
