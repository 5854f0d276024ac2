// Stand-in for BarcodeScanner.Mobile.Maui. The camera is a device: CameraView raises OnDetected
// for a code that the host's camera stand-in sees. Decoding a picture is real, through ZXing.Net.
using SkiaSharp;
using ZXing;

namespace BarcodeScanner.Mobile;

public class CameraView : View
{
    public event EventHandler<OnDetectedEventArg> OnDetected;

    public bool TorchOn { get; set; }
    public bool VibrationOnDetected { get; set; }
    public int ScanInterval { get; set; }
    public bool IsScanning { get; set; } = true;

    /// <summary>The camera saw these codes; nothing is reported while scanning is off.</summary>
    public void Detected(params string[] displayValues)
    {
        if (IsScanning)
        {
            OnDetected?.Invoke(this, new OnDetectedEventArg
            {
                BarcodeResults = displayValues.Select(v => new BarcodeResult { DisplayValue = v }).ToList()
            });
        }
    }
}

public class OnDetectedEventArg : EventArgs
{
    public List<BarcodeResult> BarcodeResults { get; set; }
}

public class BarcodeResult
{
    public string DisplayValue { get; set; }
}

[Flags]
public enum BarcodeFormats
{
    All = 0xFFFF
}

public static class Methods
{
    /// <summary>The app asks only for All, which is what ZXing tries by default.</summary>
    public static void SetSupportBarcodeFormat(BarcodeFormats formats)
    {
    }

    /// <summary>Every code that ZXing finds in the picture; an empty list when it finds none.</summary>
    public static Task<List<BarcodeResult>> ScanFromImage(byte[] imageArray)
    {
        using var bitmap = SKBitmap.Decode(imageArray) ?? throw new ArgumentException("Not a picture.", nameof(imageArray));
        using var rgba = bitmap.Copy(SKColorType.Rgba8888);
        var source = new RGBLuminanceSource(rgba.Bytes, rgba.Width, rgba.Height, RGBLuminanceSource.BitmapFormat.RGBA32);
        var reader = new BarcodeReaderGeneric { Options = { TryHarder = true } };
        var results = reader.DecodeMultiple(source) ?? [];
        return Task.FromResult(results.Select(r => new BarcodeResult { DisplayValue = r.Text }).ToList());
    }
}

public static class BarcodeScannerHandlerExtensions
{
    /// <summary>No native camera here, so there is no handler to add; the host draws CameraView.</summary>
    public static IMauiHandlersCollection AddBarcodeScannerHandler(this IMauiHandlersCollection handlers) => handlers;
}
