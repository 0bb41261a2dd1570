// Stand-in for REDT.MK.Device.Bluetooth.BtDevice and BtDeviceExtension of the machine maker's
// device library: a Bluetooth machine by name and address (BtDevice, as the pages rebuild the
// saved one), and the devices the driver lists (BtDeviceExtension).
namespace REDT.MK.Device.Bluetooth
{
    public class BtDevice : DeviceBase
    {
        /// <summary>
        /// The serial port profile, the service a Bluetooth serial machine offers.
        /// </summary>
        private const string SerialPortUUID = "00001101-0000-1000-8000-00805F9B34FB";

        public BtDevice(string name, string address) : base(name, address, SerialPortUUID)
        {
        }
    }

    public class BtDeviceExtension : BtDevice
    {
        public BtDeviceExtension(string name, string address) : base(name, address)
        {
        }
    }
}
