/*
 * Builds an image-only toggle. The constructor puts one Image in Content and adds a tap
 * recognizer. Every change to Checked or to either image source runs UpdateImage, so the image
 * shown follows Checked. OnTapped writes Checked through the bindable property before raising
 * CheckedEvent.
 */
using System;
using Xamarin.Forms;

namespace MagicTablet.Controls
{
    /// <summary>
    /// Image button with two states: it shows CheckedImage or UnCheckedImage, and a tap flips Checked
    /// while Enabled and raises CheckedEvent (a change by code raises nothing: the handlers set the
    /// partner toggles).
    /// </summary>
    public class ToggleButton : ContentView
    {
        /// <summary>
        /// Two-way, so a binding on Checked receives the tapped value; the default false selects
        /// UnCheckedImage.
        /// </summary>
        public static readonly BindableProperty CheckedProperty =
            BindableProperty.Create(nameof(Checked), typeof(bool), typeof(ToggleButton), false, BindingMode.TwoWay,
                propertyChanged: OnCheckedChanged);

        public static readonly BindableProperty CheckedImageProperty =
            BindableProperty.Create(nameof(CheckedImage), typeof(ImageSource), typeof(ToggleButton), null,
                propertyChanged: OnImageChanged);

        public static readonly BindableProperty UnCheckedImageProperty =
            BindableProperty.Create(nameof(UnCheckedImage), typeof(ImageSource), typeof(ToggleButton), null,
                propertyChanged: OnImageChanged);

        /// <summary>
        /// Read only in OnTapped; it changes nothing about the image or the state.
        /// </summary>
        public static readonly BindableProperty AnimateProperty =
            BindableProperty.Create(nameof(Animate), typeof(bool), typeof(ToggleButton), false);

        public static readonly BindableProperty EnabledProperty =
            BindableProperty.Create(nameof(Enabled), typeof(bool), typeof(ToggleButton), true);

        /// <summary>
        /// Raised only from OnTapped, after Checked has flipped, so handlers read the new value
        /// from Checked.
        /// </summary>
        public event EventHandler CheckedEvent;

        readonly Image image;

        public ToggleButton()
        {
            image = new Image { Aspect = Aspect.AspectFit };
            Content = image;

            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += OnTapped;
            GestureRecognizers.Add(tap);
        }

        public bool Checked
        {
            get => (bool)GetValue(CheckedProperty);
            set => SetValue(CheckedProperty, value);
        }

        public ImageSource CheckedImage
        {
            get => (ImageSource)GetValue(CheckedImageProperty);
            set => SetValue(CheckedImageProperty, value);
        }

        public ImageSource UnCheckedImage
        {
            get => (ImageSource)GetValue(UnCheckedImageProperty);
            set => SetValue(UnCheckedImageProperty, value);
        }

        /// <summary>
        /// When true, a tap makes the button pulse.
        /// </summary>
        public bool Animate
        {
            get => (bool)GetValue(AnimateProperty);
            set => SetValue(AnimateProperty, value);
        }

        /// <summary>
        /// When false, taps are ignored; Checked can still be set by code.
        /// </summary>
        public bool Enabled
        {
            get => (bool)GetValue(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        async void OnTapped(object sender, EventArgs e)
        {
            if (!Enabled)
                return;

            // The flip always changes the value, so OnCheckedChanged runs and the image switches
            // before the handlers see the event.
            Checked = !Checked;
            CheckedEvent?.Invoke(this, EventArgs.Empty);

            // The pulse is awaited after the event is raised, so it never delays handlers: 100 ms
            // down to 0.8 scale, then 100 ms back to 1.
            if (Animate)
            {
                await this.ScaleTo(0.8, 100);
                await this.ScaleTo(1, 100);
            }
        }

        /// <summary>
        /// Property-changed callbacks are static, so the instance comes from bindable.
        /// </summary>
        static void OnCheckedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ToggleButton button = (ToggleButton)bindable;
            button.UpdateImage();
        }

        static void OnImageChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ToggleButton)bindable).UpdateImage();
        }

        /// <summary>
        /// A null image for the current state leaves the Image empty.
        /// </summary>
        void UpdateImage()
        {
            image.Source = Checked ? CheckedImage : UnCheckedImage;
        }
    }
}
