/*
 * Scans barcodes on a MAUI page, either live from the camera view or from a photo the user picks,
 * and reports the first decoded value through OnBarcodeDetected. Both paths raise the event on the
 * UI dispatcher, set _hasResult and then pop the page off the modal navigation stack. Only the
 * live camera path checks _hasResult, so later camera detections are ignored once a value has been
 * sent. Errors in the photo path are written to the console, and the page stays open.
 */
using BarcodeScanner.Mobile;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Application = Microsoft.Maui.Controls.Application;

namespace Masa.Blazor.Maui.Plugin.QrCode.A12;

public partial class MasaBarcodeReader : ContentPage
{
    public delegate void BarcodeDetected(string barcodeResult);

    public event BarcodeDetected OnBarcodeDetected;

    /// <summary>
    /// Becomes true after a value has been sent to a subscriber and is never reset for this page
    /// instance.
    /// </summary>
    private bool _hasResult;

    public MasaBarcodeReader()
    {
        InitializeComponent();
        Methods.SetSupportBarcodeFormat(BarcodeFormats.All);

        this.On<iOS>().SetUseSafeArea(true);
    }

    private void FlashlightButton_Clicked(object sender, EventArgs e)
    {
        Camera.TorchOn = !Camera.TorchOn;
    }

    private void CameraView_OnDetected(object sender, OnDetectedEventArg e)
    {
        var codeResults = e.BarcodeResults;
        string result = string.Empty;
        // Only the first code's display value is used when several codes are in view.
        result = codeResults[0].DisplayValue;
        // 如果没有发送返回值，点击多个二维码时会多次发送值
        if (!_hasResult)
        {
            // If no handler is subscribed, nothing is sent, the flag stays false and the page
            // stays open.
            Dispatcher.Dispatch(async () =>
            {
                if (OnBarcodeDetected is not null)
                {
                    OnBarcodeDetected.Invoke(result);
                    Camera.IsScanning = true;
                    _hasResult = true;
                    CloseReader();
                }
            });
        }
    }

    void CloseReader()
    {
        // The returned task is not awaited, so callers continue before the pop animation finishes.
        Application.Current.MainPage.Navigation.PopModalAsync(true);
    }

    private void ReturnToBlazor_Clicked(object sender, EventArgs e)
    {
        CloseReader();
    }

    /// <summary>
    /// Starts the photo-pick scan on a thread-pool task and discards it; ScanQRCode dispatches its
    /// UI work back to the main thread.
    /// </summary>
    private void TorchButton_Clicked(object sender, EventArgs e)
    {
        // 调用扫描方法
        _ = Task.Run(async () =>
        {
            await ScanQRCode();
        });
    }

    async Task ScanQRCode()
    {
        try
        {
            await Dispatcher.DispatchAsync(async () =>
            {
                if (MediaPicker.Default.IsCaptureSupported)
                {
                    var photoResult = await MediaPicker.Default.PickPhotoAsync();
                    // MediaPicker returns null when the user cancels, which ends the scan quietly.
                    if (photoResult is not null)
                    {
                        var inputData = await photoResult.OpenReadAsync();
                        // 读取全部数据
                        using var memoryStream = new MemoryStream();
                        await inputData.CopyToAsync(memoryStream);

                        var scannerResult = await ScanQRCodeFromImage(memoryStream.ToArray());

                        if (!string.IsNullOrEmpty(scannerResult))
                        {
                            Dispatcher.Dispatch(() =>
                            {
                                if (OnBarcodeDetected is not null)
                                {
                                    OnBarcodeDetected.Invoke(scannerResult);
                                    _hasResult = true;
                                    // 关闭扫描界面
                                    CloseReader();
                                }
                            });

                            Console.WriteLine("扫描到的二维码内容：" + scannerResult);
                        }
                        else
                        {
                            Console.WriteLine("未找到二维码");
                        }
                    }
                }
            });
        }
        catch (Exception ex)
        {
            Console.WriteLine("发生错误: " + ex.Message);
        }
    }

    /// <summary>
    /// Returns the first result's display value, or null when nothing is found or decoding throws;
    /// the caller treats null and empty alike.
    /// </summary>
    async Task<string> ScanQRCodeFromImage(byte[] imageData)
    {
        try
        {
            // 识别二维码
            var barcodeResult = await Methods.ScanFromImage(imageData);

            if (barcodeResult is not null && barcodeResult.Count > 0)
            {
                return barcodeResult[0].DisplayValue;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("解码二维码发生错误: " + ex.Message);
        }

        return null;
    }
}
