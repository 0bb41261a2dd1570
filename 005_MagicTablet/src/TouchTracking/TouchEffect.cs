using Xamarin.Forms;

namespace TouchTracking
{
    /// <summary>
    /// Touch tracking attached in XAML (tt:TouchEffect). The platform head registers the effect that
    /// does the tracking under EffectId and reports each touch through OnTouchAction.
    /// </summary>
    public class TouchEffect : RoutingEffect
    {
        /// <summary>
        /// Resolution group "MagicTablet", effect name "TouchEffect".
        /// </summary>
        public const string EffectId = "MagicTablet.TouchEffect";

        public event TouchActionEventHandler TouchAction;

        public TouchEffect() : base(EffectId)
        {
        }

        /// <summary>
        /// When true, the touched element keeps receiving a finger's events after it leaves the
        /// element, until the finger is lifted.
        /// </summary>
        public bool Capture { get; set; }

        /// <summary>
        /// Raises TouchAction with the element the effect is attached to as sender.
        /// </summary>
        public void OnTouchAction(Element element, TouchActionEventArgs args)
        {
            TouchAction?.Invoke(element, args);
        }
    }
}
