// Stand-in for REDT.MK.Device.IDeviceFilter of the machine maker's device library: which devices
// DeviceControl lists (the app implements it in Utils/DeviceNameFilter.cs).
namespace REDT.MK.Device
{
    public interface IDeviceFilter
    {
        /// <summary>
        /// The name to show for a device's broadcast name; applied before IsValid.
        /// </summary>
        string Convert(string name);

        bool IsValid(IDevice device);
    }
}
