// Stand-in for Masa.Blazor.Maui.Plugin.Bluetooth. The phone's Bluetooth and the purifiers in range
// are a device: the host or a test sets Enabled and puts purifiers in DevicesInRange; a purifier
// answers a command through its Answer (none: it stays silent).
namespace Masa.Blazor.Maui.Plugin.Bluetooth;

public static class MasaMauiBluetoothService
{
    public static bool Enabled { get; set; } = true;

    public static List<BluetoothDevice> DevicesInRange { get; } = new();

    public static Task<PermissionStatus> CheckAndRequestBluetoothPermission() => Task.FromResult(PermissionStatus.Granted);

    public static void Initialize()
    {
    }

    public static bool IsEnabled() => Enabled;

    /// <summary>The purifiers in range, or only those whose name is deviceName.</summary>
    public static Task<IReadOnlyCollection<BluetoothDevice>> ScanForDevicesAsync(string deviceName = "")
    {
        if (!Enabled)
        {
            throw new InvalidOperationException("Bluetooth is off.");
        }
        lock (DevicesInRange)
        {
            IReadOnlyCollection<BluetoothDevice> found = DevicesInRange
                .Where(d => deviceName == "" || d.Name == deviceName).ToList();
            return Task.FromResult(found);
        }
    }

    public static BluetoothDevice GetBluetoothDevice(string deviceName)
    {
        lock (DevicesInRange)
        {
            return DevicesInRange.FirstOrDefault(d => d.Name == deviceName);
        }
    }

    /// <summary>
    /// Connects, writes data to the purifier and reports each of its notifications to
    /// valueChangedHandler.
    /// </summary>
    public static Task SendDataAsync(string deviceName, Guid serviceUuid, Guid? characteristicUuid, byte[] dataBytes,
        EventHandler<GattCharacteristicValueChangedEventArgs> valueChangedHandler)
    {
        var device = GetBluetoothDevice(deviceName) ?? throw new InvalidOperationException($"{deviceName} is not in range.");
        device.Gatt.IsConnected = true;
        var answer = device.Answer?.Invoke(serviceUuid, dataBytes);
        if (answer != null)
        {
            valueChangedHandler?.Invoke(device, new GattCharacteristicValueChangedEventArgs { Value = answer });
        }
        return Task.CompletedTask;
    }
}

public class BluetoothDevice
{
    public BluetoothDevice(string name)
    {
        Name = name;
        LocalName = name;
    }

    public string Name { get; }

    /// <summary>The name that the purifier advertises.</summary>
    public string LocalName { get; }

    public RemoteGattServer Gatt { get; } = new();

    /// <summary>What the purifier notifies for bytes written to a service; null: no answer.</summary>
    public Func<Guid, byte[], byte[]> Answer { get; set; }

    /// <summary>
    /// How a purifier answers a command frame of the IoT server's stand-in (0xA5, command, type, length,
    /// data): 0x5A, command, type, 0 when done; nothing for other bytes.
    /// </summary>
    public static byte[] PurifierAnswer(Guid service, byte[] frame) =>
        frame.Length >= 4 && frame[0] == 0xA5 && frame.Length == 4 + frame[3] ? [0x5A, frame[1], frame[2], 0x00] : null;
}

public class RemoteGattServer
{
    public bool IsConnected { get; internal set; }

    public void Disconnect() => IsConnected = false;
}

public class GattCharacteristicValueChangedEventArgs : EventArgs
{
    public byte[] Value { get; init; }
}
