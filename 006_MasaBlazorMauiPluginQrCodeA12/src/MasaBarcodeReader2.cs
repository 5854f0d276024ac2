using Application = Microsoft.Maui.Controls.Application;

namespace Masa.Blazor.Maui.Plugin.QrCode.A12.MasaBarcodeReader2;

public delegate void BarcodeDetected(string barcodeResult);

/// <summary>
/// The barcode reader with one more way out: "手动输入" closes it and reports "Manual", so that the
/// caller asks for the code by hand.
/// </summary>
public class MasaBarcodeReader : A12.MasaBarcodeReader
{
    public new event BarcodeDetected OnBarcodeDetected;

    public MasaBarcodeReader()
    {
        base.OnBarcodeDetected += result => OnBarcodeDetected?.Invoke(result);
        var manual = new Button { Text = "手动输入", Background = Colors.Transparent, FontSize = 18, TextColor = Colors.White };
        manual.Clicked += (_, _) =>
        {
            OnBarcodeDetected?.Invoke("Manual");
            Application.Current.MainPage.Navigation.PopModalAsync(true);
        };
        ((Grid)Content).Add(manual);
    }
}
