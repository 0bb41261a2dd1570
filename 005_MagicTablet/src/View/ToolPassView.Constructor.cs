/*
 * Builds the page by loading its layout declared in XAML.
 */
using MagicTablet.Data;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    public partial class ToolPassView : ContentPage
	{
		public ToolPassView ()
		{
			// Named XAML elements stay unset until this call runs.
			InitializeComponent ();
		}
	}
}
