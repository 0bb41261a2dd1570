// Stand-in for REDT.MK.NameScopeExtension of the machine maker's device library: the attached
// property XamlEx.SearchXamlName reads a child's name from.
using Xamarin.Forms;

namespace REDT.MK
{
    public class NameScopeExtension
    {
        public static readonly BindableProperty XamlnsProperty =
            BindableProperty.CreateAttached("Xamlns", typeof(NameScopeExtension), typeof(NameScopeExtension), null);

        public string Name { get; set; }
    }
}
