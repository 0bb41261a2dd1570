// Stand-in for REDT.MK.Device.Usb.UsbDeviceExtension of the machine maker's device library: a
// machine on a USB serial cable. Its type name holds "Usb", which the pages test to skip the
// Bluetooth auto-connect.
namespace REDT.MK.Device.Usb
{
    public class UsbDeviceExtension : DeviceBase
    {
        public UsbDeviceExtension(string name, string address) : base(name, address, null)
        {
        }
    }
}
