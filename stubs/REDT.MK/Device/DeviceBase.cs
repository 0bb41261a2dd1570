// Stand-in for the machine maker's device library: the IDevice members shared by its Bluetooth
// and USB devices, raising PropertyChanged so bound rows follow renames and connects.
using System.ComponentModel;

namespace REDT.MK.Device
{
    /// <summary>
    /// Holds a device's name, address and service ID; setting Name or IsConnectionChanging raises
    /// PropertyChanged, the latter for both IsConnectionChanging and IsConnectionStateChanging,
    /// which read one flag.
    /// </summary>
    public abstract class DeviceBase : IDevice, INotifyPropertyChanged
    {
        private string name;
        private bool isConnectionChanging;

        protected DeviceBase(string name, string address, string deviceUUID)
        {
            this.name = name;
            Address = address;
            DeviceUUID = deviceUUID;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
            }
        }

        public string Address { get; }

        public string DeviceUUID { get; }

        public bool HaveMechChart => false;

        public bool IsConnectionStateChanging => isConnectionChanging;

        public bool IsConnectionChanging
        {
            get { return isConnectionChanging; }
            internal set
            {
                isConnectionChanging = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsConnectionStateChanging)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsConnectionChanging)));
            }
        }
    }
}
