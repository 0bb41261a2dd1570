// Stand-in for REDT.MK.Device.IMachineID of the machine maker's device library: machine ID to
// model name (the app implements it in Models/MelveTraMid.cs).
namespace REDT.MK.Device
{
    public interface IMachineID
    {
        string GetName(int id);

        string GetName(string id);
    }
}
