// Stand-in for REDT.MK.Device.IDeviceDriver of the machine maker's device library: the platform
// link (Bluetooth serial, USB serial) under DeviceControl, fetched from DependencyService.
// SimulatedMachine is the one here.
using System;
using System.Collections.Generic;

namespace REDT.MK.Device
{
    public interface IDeviceDriver
    {
        /// <summary>
        /// Raised with each chunk of text the machine sends, on the driver's reading thread.
        /// </summary>
        event Action<string> Received;

        /// <summary>
        /// Paired Bluetooth machines and attached USB machines.
        /// </summary>
        IEnumerable<IDevice> GetBondedDevices();

        /// <summary>
        /// Bluetooth machines in range.
        /// </summary>
        IEnumerable<IDevice> Discover();

        /// <summary>
        /// Opens the link to the machine at device.Address; false when no such machine answers.
        /// </summary>
        bool Open(IDevice device);

        void Close();

        void Write(string data);
    }
}
