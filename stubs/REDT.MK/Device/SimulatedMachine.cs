// Stand-in for the machine maker's Android device driver and the engraving machine behind it:
// one paired Bluetooth machine and one USB machine. Everything written to a connected machine is
// appended to the log file named by MAGICTABLET_MACHINE_LOG (default: magictablet-machine.log in
// the temp folder). The machine reads its input as CRLF-ended command lines; the line holding
// "!VO;" ends a job (also without CRLF), and the machine then answers "!NP<n>,<n>;", n being the
// count of non-blank lines of that job.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using REDT.MK.Device.Bluetooth;
using REDT.MK.Device.Usb;

[assembly: Xamarin.Forms.Dependency(typeof(REDT.MK.Device.SimulatedMachine))]

namespace REDT.MK.Device
{
    public class SimulatedMachine : IDeviceDriver
    {
        public const string LogVariable = "MAGICTABLET_MACHINE_LOG";

        // Broadcast names as the machines send them; the app's filter shows them as
        // "Magic-570" and "Magic-2S".
        private readonly IDevice[] machines =
        {
            new BtDeviceExtension("MG570", "02:00:00:00:05:70"),
            new UsbDeviceExtension("MG2S", "/dev/bus/usb/001/002"),
        };
        private IDevice connected;
        private string logPath;
        // Text after the last CRLF, not yet a whole line.
        private string pending = "";
        private int jobLines;
        // Replies are delivered one after another, off the writer's thread, as a serial reader does.
        private Task reading = Task.CompletedTask;

        public event Action<string> Received;

        public IEnumerable<IDevice> GetBondedDevices()
        {
            return machines;
        }

        public IEnumerable<IDevice> Discover()
        {
            return machines.OfType<BtDeviceExtension>();
        }

        public bool Open(IDevice device)
        {
            connected = machines.FirstOrDefault(m => m.Address == device.Address);
            logPath = Environment.GetEnvironmentVariable(LogVariable);
            if (string.IsNullOrEmpty(logPath))
            {
                logPath = Path.Combine(Path.GetTempPath(), "magictablet-machine.log");
            }
            return connected != null;
        }

        public void Close()
        {
            connected = null;
            pending = "";
            jobLines = 0;
        }

        public void Write(string data)
        {
            if (connected == null) return;
            File.AppendAllText(logPath, data);
            string text = pending + data;
            int start = 0;
            int end;
            while ((end = text.IndexOf("\r\n", start)) >= 0)
            {
                ReadLine(text.Substring(start, end - start));
                start = end + 2;
            }
            pending = text.Substring(start);
            if (pending.Contains("!VO;"))
            {
                ReadLine(pending);
                pending = "";
            }
        }

        private void ReadLine(string line)
        {
            if (string.IsNullOrWhiteSpace(line)) return;
            jobLines++;
            if (line.Contains("!VO;"))
            {
                string reply = "!NP" + jobLines + "," + jobLines + ";";
                jobLines = 0;
                reading = reading.ContinueWith(_ => Received?.Invoke(reply), TaskScheduler.Default);
            }
        }
    }
}
