// Stand-in for REDT.MK.Droid.Activity.IActivity of the machine maker's device library: the
// Android activity contract MainActivity implements. Its Resumed/ActivityResult events fed the
// Android driver (adapter and USB permission results); the simulated machine needs neither, so
// nothing is called through it.
namespace REDT.MK.Droid.Activity
{
    public interface IActivity
    {
    }
}
