// Stand-in for the USB display driver library: the driver interface and the device item.
// Only the members DisplayConfigure calls are declared.
namespace USBDevices
{
    public class USBDeviceItem
    {
        public string Serial { get; set; }
    }

    public interface IUSBDevice
    {
        USBDeviceItem[] EnumDevices(string method = null);
        USBDeviceItem Open(USBDeviceItem item, string method);
        void Close(USBDeviceItem device);
        void Purge(USBDeviceItem device);
        int Read(USBDeviceItem device, byte[] buffer, int count, object state = null);
        int Write(USBDeviceItem device, byte[] data, object state = null);
    }
}
