// Stand-in for REDT.MK.Device.IDevice of the machine maker's device library: a machine the
// tablet can link to (listed in DeviceControl.Devices, bound by the device rows).
namespace REDT.MK.Device
{
    public interface IDevice
    {
        /// <summary>
        /// Shown in the rows; the app appends "(xxxx)", the last four characters of Address.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Identifies the machine to the driver when connecting.
        /// </summary>
        string Address { get; }

        string DeviceUUID { get; }

        bool HaveMechChart { get; }

        /// <summary>
        /// Both true while a connect or disconnect of this device runs (row spinner).
        /// </summary>
        bool IsConnectionStateChanging { get; }

        bool IsConnectionChanging { get; }
    }
}
