using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

[assembly: ResolutionGroupName("MagicTablet")]
[assembly: ExportEffect(typeof(MagicTablet.Droid.TouchEffect), "TouchEffect")]
namespace MagicTablet.Droid
{
    /// <summary>
    /// The Android side of TouchTracking.TouchEffect: turns the view's touch events into
    /// TouchActionEventArgs (location in view units, relative to the view). With Capture off, a
    /// finger that leaves the view gets Exited and nothing more from this view until it comes back
    /// (Entered) or is lifted.
    /// </summary>
    public class TouchEffect : PlatformEffect
    {
        AView view;
        TouchTracking.TouchEffect formsEffect;
        // Fingers down on this view that are outside it now (Capture off only).
        readonly HashSet<int> outside = new HashSet<int>();

        protected override void OnAttached()
        {
            view = Control ?? Container;
            formsEffect = Element.Effects.OfType<TouchTracking.TouchEffect>().FirstOrDefault();
            if (view != null && formsEffect != null)
                view.Touch += OnTouch;
        }

        protected override void OnDetached()
        {
            if (view != null && formsEffect != null)
                view.Touch -= OnTouch;
        }

        void OnTouch(object sender, AView.TouchEventArgs e)
        {
            MotionEvent motion = e.Event;
            int index = motion.ActionIndex;
            int id = motion.GetPointerId(index);

            switch (motion.ActionMasked)
            {
                case MotionEventActions.Down:
                case MotionEventActions.PointerDown:
                    outside.Remove(id);
                    Raise(id, TouchTracking.TouchActionType.Pressed, motion, index, true);
                    break;
                case MotionEventActions.Move:
                    // One move event carries every finger on the view.
                    for (int i = 0; i < motion.PointerCount; i++)
                    {
                        int pointerId = motion.GetPointerId(i);
                        if (formsEffect.Capture)
                            Raise(pointerId, TouchTracking.TouchActionType.Moved, motion, i, true);
                        else if (IsInside(motion, i))
                        {
                            if (outside.Remove(pointerId))
                                Raise(pointerId, TouchTracking.TouchActionType.Entered, motion, i, true);
                            Raise(pointerId, TouchTracking.TouchActionType.Moved, motion, i, true);
                        }
                        else if (outside.Add(pointerId))
                            Raise(pointerId, TouchTracking.TouchActionType.Exited, motion, i, true);
                    }
                    break;
                case MotionEventActions.Up:
                case MotionEventActions.PointerUp:
                    if (!outside.Remove(id))
                        Raise(id, TouchTracking.TouchActionType.Released, motion, index, false);
                    break;
                case MotionEventActions.Cancel:
                    if (!outside.Remove(id))
                        Raise(id, TouchTracking.TouchActionType.Cancelled, motion, index, false);
                    break;
            }
            e.Handled = true;
        }

        bool IsInside(MotionEvent motion, int index)
        {
            float x = motion.GetX(index);
            float y = motion.GetY(index);
            return x >= 0 && y >= 0 && x < view.Width && y < view.Height;
        }

        void Raise(int id, TouchTracking.TouchActionType type, MotionEvent motion, int index, bool isInContact)
        {
            // MotionEvent coordinates are pixels relative to the view; Forms works in view units.
            var location = new Point(view.Context.FromPixels(motion.GetX(index)), view.Context.FromPixels(motion.GetY(index)));
            formsEffect.OnTouchAction(Element, new TouchTracking.TouchActionEventArgs(id, type, location, isInContact));
        }
    }
}
