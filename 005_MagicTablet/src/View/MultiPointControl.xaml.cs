/*
 * Turns a string command invoked from the control's XAML into an event that the host page can
 * subscribe to.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiPointControl : ContentView
    {
        public ICommand SelectMultiPointCommand { get; private set; }

        public event EventHandler SelectMultiPointEvent;

        public MultiPointControl()
        {
            InitializeComponent();
            // The string arrives as the event's sender, not in EventArgs, so handlers must cast
            // sender.
            SelectMultiPointCommand = new Command<string>((string multiPoint) => { SelectMultiPointEvent?.Invoke(multiPoint, new EventArgs()); });

            // This runs after the command is assigned because the property raises no change
            // notification.
            this.BindingContext = this;
        }
    }
}
