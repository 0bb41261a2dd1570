// Stand-in for REDT.MK.Device.MachineCommand of the machine maker's device library: the beep
// commands the pages write after connecting (Beep1) and before disconnecting (Beep11), in the
// machine's "!BP<n>;" form (a job ends with "!BP1;").
namespace REDT.MK.Device
{
    public static class MachineCommand
    {
        public static readonly string Beep1 = "!BP1;";

        public static readonly string Beep11 = "!BP11;";
    }
}
