// Stand-in for REDT.MK.Device.DeviceControl of the machine maker's device library: the one link
// between the app and a machine. It lists the driver's machines that pass the app's filter,
// connects to SelectedDevice, writes commands and hands the machine's replies to ReadCallback.
// Events and property changes are raised through the IMainThreadInvoker.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using REDT.MK.Utils;

namespace REDT.MK.Device
{
    public class DeviceControl : INotifyPropertyChanged
    {
        private readonly IDeviceDriver driver;
        private readonly IMainThreadInvoker invoker;
        private readonly IDeviceFilter filter;
        // Held while the link is opened, closed or written to, so writes from any thread never
        // meet a half-open link.
        private readonly object link = new object();
        private volatile IDevice openDevice;
        private volatile bool isConnecting;
        private bool isDiscovering;
        private IDevice selectedDevice;

        /// <summary>
        /// machineId names a machine ID; no page reads a machine's model name, so it is not kept.
        /// </summary>
        public DeviceControl(IDeviceDriver driver, IMachineID machineId, IMainThreadInvoker invoker, IDeviceFilter filter)
        {
            this.driver = driver;
            this.invoker = invoker;
            this.filter = filter;
            driver.Received += data => invoker.Invoke(() => ReadCallback?.Invoke(data));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<DeviceEventArgs> DeviceConnected;
        public event EventHandler<DeviceEventArgs> DeviceDisConnected;
        public event EventHandler<DeviceEventArgs> DeviceConnectionError;
        public event Action<string> ReadCallback;
        public event Action DiscoveryStarted;
        public event Action DiscoveryFinished;
        public event Action<IDevice> BluetoothDeviceFound;

        /// <summary>
        /// Listed machines; entries stay the same objects across LoadBondedDevices calls.
        /// </summary>
        public ObservableCollection<IDevice> Devices { get; } = new ObservableCollection<IDevice>();

        public ObservableCollection<IDevice> ConnectedDevice { get; } = new ObservableCollection<IDevice>();

        public bool IsConnected => openDevice != null;

        public bool IsConnecting => isConnecting;

        public bool IsDiscovering => isDiscovering;

        /// <summary>
        /// True when the Bluetooth adapter must be switched on (EnableBluetooth) before connecting.
        /// The simulated adapter is always on.
        /// </summary>
        public bool InvokeRequired => false;

        public IDevice SelectedDevice
        {
            get { return selectedDevice; }
            set
            {
                if (selectedDevice == value) return;
                selectedDevice = value;
                OnPropertyChanged(nameof(SelectedDevice));
            }
        }

        /// <summary>
        /// Adds the paired and attached machines that pass the filter and are not listed yet.
        /// </summary>
        public void LoadBondedDevices()
        {
            foreach (IDevice device in driver.GetBondedDevices())
            {
                List(device);
            }
        }

        /// <summary>
        /// Raises DiscoveryStarted, BluetoothDeviceFound for each listed machine in range (already
        /// in Devices), then DiscoveryFinished; IsDiscovering is true in between.
        /// </summary>
        public void StartDiscovery()
        {
            if (isDiscovering) return;
            SetDiscovering(true);
            invoker.Invoke(() =>
            {
                if (!isDiscovering) return;
                DiscoveryStarted?.Invoke();
                foreach (IDevice device in driver.Discover())
                {
                    if (!isDiscovering) return;
                    IDevice listed = List(device);
                    if (listed != null)
                    {
                        BluetoothDeviceFound?.Invoke(listed);
                    }
                }
                StopDiscovery();
            });
        }

        public void StopDiscovery()
        {
            if (!isDiscovering) return;
            SetDiscovering(false);
            invoker.Invoke(() => DiscoveryFinished?.Invoke());
        }

        /// <summary>
        /// Switches the Bluetooth adapter on, then calls onEnabled on a worker thread (callers
        /// block in it until their connect ends).
        /// </summary>
        public void EnableBluetooth(Action onEnabled)
        {
            Task.Run(onEnabled);
        }

        /// <summary>
        /// Opens SelectedDevice. Completes without a link when the machine does not answer
        /// (DeviceConnectionError); on success IsConnected is true when the task ends and
        /// DeviceConnected follows.
        /// </summary>
        public async Task ConnectAsync()
        {
            IDevice device = SelectedDevice;
            if (device == null || isConnecting || IsConnected) return;
            isConnecting = true;
            OnPropertyChanged(nameof(IsConnecting));
            SetConnectionChanging(device, true);
            bool opened;
            try
            {
                opened = await Task.Run(() =>
                {
                    lock (link)
                    {
                        if (!driver.Open(device)) return false;
                        openDevice = device;
                        return true;
                    }
                }).ConfigureAwait(false);
            }
            finally
            {
                isConnecting = false;
                OnPropertyChanged(nameof(IsConnecting));
                SetConnectionChanging(device, false);
            }
            if (opened)
            {
                OnPropertyChanged(nameof(IsConnected));
                invoker.Invoke(() =>
                {
                    ConnectedDevice.Add(device);
                    DeviceConnected?.Invoke(this, new DeviceEventArgs(device));
                });
            }
            else
            {
                invoker.Invoke(() => DeviceConnectionError?.Invoke(this, new DeviceEventArgs(device)));
            }
        }

        /// <summary>
        /// Closes the link; done when the task ends.
        /// </summary>
        public async Task DisConnectAsync()
        {
            await Task.Run(Close).ConfigureAwait(false);
        }

        /// <summary>
        /// Writes to the open link; does nothing for empty text or with no link. Any thread.
        /// </summary>
        public void Write(string data)
        {
            if (string.IsNullOrEmpty(data)) return;
            lock (link)
            {
                if (openDevice != null)
                {
                    driver.Write(data);
                }
            }
        }

        /// <summary>
        /// Releases the driver's link and stops discovery; further calls do nothing.
        /// </summary>
        public void Free()
        {
            StopDiscovery();
            Close();
        }

        private void Close()
        {
            IDevice device;
            lock (link)
            {
                device = openDevice;
                if (device == null) return;
                driver.Close();
                openDevice = null;
            }
            OnPropertyChanged(nameof(IsConnected));
            invoker.Invoke(() =>
            {
                ConnectedDevice.Remove(device);
                DeviceDisConnected?.Invoke(this, new DeviceEventArgs(device));
            });
        }

        /// <summary>
        /// Returns the Devices entry for the device's address, adding the device (named by the
        /// filter's Convert) if the filter accepts it; null when it does not.
        /// </summary>
        private IDevice List(IDevice device)
        {
            IDevice listed = Devices.FirstOrDefault(d => d.Address == device.Address);
            if (listed != null) return listed;
            device.Name = filter.Convert(device.Name);
            if (!filter.IsValid(device)) return null;
            Devices.Add(device);
            return device;
        }

        private void SetDiscovering(bool value)
        {
            isDiscovering = value;
            OnPropertyChanged(nameof(IsDiscovering));
        }

        private void SetConnectionChanging(IDevice device, bool value)
        {
            if (device is DeviceBase row)
            {
                invoker.Invoke(() => row.IsConnectionChanging = value);
            }
        }

        private void OnPropertyChanged(string name)
        {
            invoker.Invoke(() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name)));
        }
    }
}
