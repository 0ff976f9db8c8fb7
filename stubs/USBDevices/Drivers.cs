// Stand-in for the USB display driver library: the two driver kinds. Both list and talk to the
// same simulated displays (see Displays.cs); constructing one touches nothing.
namespace USBDevices
{
    public class USBDeviceFTDI : IUSBDevice
    {
        public USBDeviceItem[] EnumDevices(string method = null) => Displays.Enum();
        public USBDeviceItem Open(USBDeviceItem item, string method) => Displays.Open(item);
        public void Close(USBDeviceItem device) => Displays.Purge(device);
        public void Purge(USBDeviceItem device) => Displays.Purge(device);
        public int Read(USBDeviceItem device, byte[] buffer, int count, object state = null) => Displays.Read(device, buffer, count);
        public int Write(USBDeviceItem device, byte[] data, object state = null) => Displays.Write(device, data);
    }

    public class USBDeviceAG : IUSBDevice
    {
        public USBDeviceItem[] EnumDevices(string method = null) => Displays.Enum();
        public USBDeviceItem Open(USBDeviceItem item, string method) => Displays.Open(item);
        public void Close(USBDeviceItem device) => Displays.Purge(device);
        public void Purge(USBDeviceItem device) => Displays.Purge(device);
        public int Read(USBDeviceItem device, byte[] buffer, int count, object state = null) => Displays.Read(device, buffer, count);
        public int Write(USBDeviceItem device, byte[] data, object state = null) => Displays.Write(device, data);
    }
}
