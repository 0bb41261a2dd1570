// Stand-in for REDT.MK.Device.DeviceEventArgs of the machine maker's device library: the device
// of DeviceControl's connect/disconnect/error events.
using System;

namespace REDT.MK.Device
{
    public class DeviceEventArgs : EventArgs
    {
        public DeviceEventArgs(IDevice device)
        {
            Device = device;
        }

        public IDevice Device { get; }
    }
}
