using Masa.Blazor.Maui.Plugin.QrCode.A12;
using Web.Rcl.Service;
using Reader2 = Masa.Blazor.Maui.Plugin.QrCode.A12.MasaBarcodeReader2;

namespace MauiAppAgent.Service;

/// <summary>
/// Opens a barcode reader over the app. The code it reads goes to the handler, when the caller gives
/// one, and is the task's result; closing the reader without a code gives an empty string.
/// </summary>
public class BarcodeScannerService : IBarcodeScannerService
{
    public Task<string> TackQrCode<T>(T actionBarcodeDetected)
    {
        var reader = new MasaBarcodeReader();
        var scanned = new TaskCompletionSource<string>();
        reader.OnBarcodeDetected += code =>
        {
            (actionBarcodeDetected as MasaBarcodeReader.BarcodeDetected)?.Invoke(code);
            scanned.TrySetResult(code);
        };
        return ShowAsync(reader, scanned);
    }

    /// <summary>The reader that also offers typing the code by hand, which it reports as "Manual".</summary>
    public Task<string> TackQrCode2<T>(T actionBarcodeDetected)
    {
        var reader = new Reader2.MasaBarcodeReader();
        var scanned = new TaskCompletionSource<string>();
        reader.OnBarcodeDetected += code =>
        {
            (actionBarcodeDetected as Reader2.BarcodeDetected)?.Invoke(code);
            scanned.TrySetResult(code);
        };
        return ShowAsync(reader, scanned);
    }

    private static async Task<string> ShowAsync(Page reader, TaskCompletionSource<string> scanned)
    {
        reader.Disappearing += (_, _) => scanned.TrySetResult(string.Empty);
        var application = Application.Current!;
        await application.Dispatcher.DispatchAsync(() => application.MainPage!.Navigation.PushModalAsync(reader));
        return await scanned.Task;
    }
}
