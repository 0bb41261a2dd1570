/*
 * Collects two positive sizes from entries, joins their raw text as "start x end" and sends that
 * string as the sender of SetApplyEvent. Cancel sends an empty string through SetCancelEvent.
 * Focusing an entry selects all of its text.
 */
using MagicTablet.Behavior;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SampleSizeControl : ContentView
    {
        public event EventHandler SetApplyEvent;
        public event EventHandler SetCancelEvent;
        public SampleSizeControl()
        {
            InitializeComponent();

            Changelocalization();
        }

        public void Changelocalization()
        {
            lb_Size.Text = App.Localization.SizeAdd;
        }

        void OnApplyClicked(object sender, EventArgs e)
        {
            String text = "";
            // A failed parse leaves the value at 0, so non-numeric input such as "abc" fails the
            // check below and shows the alert.
            float.TryParse(Txt_StartSize.Text, out float startSize);
            float.TryParse(Txt_EndSize.Text, out float endSize);
            if (Txt_StartSize.Text == "" || Txt_EndSize.Text == "" || startSize <= 0 || endSize <= 0)
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.SizeNull, App.Localization.OK);
                return;
            }
            // Uses the entered text, not the parsed floats, so "12" and "8" give "12x8".
            text = Txt_StartSize.Text + "x" + Txt_EndSize.Text;

            SetApplyEvent?.Invoke(text, e);
        }
        void OnCancelClicked(object sender, EventArgs e)
        {
            SetCancelEvent?.Invoke(string.Empty, e);
        }
        void Entry_Focused(object sender, FocusEventArgs e)
        {
            if (e.IsFocused)
            {
                // The selection is set through a call queued on the main thread instead of inside
                // the focus handler itself.
                Device.BeginInvokeOnMainThread(() =>
                {
                    Entry sd = sender as Entry;
                    sd.CursorPosition = 0;
                    sd.SelectionLength = sd.Text.Length;
                });
            }
        }
    }
}
