// Stand-in for the Android animation ticker (Forms' AndroidTicker on the Choreographer): signals Forms' animations once a
// frame on the UI thread while any animation runs, so animations run to their end.
using Xamarin.Forms.Internals;

namespace FormsHost
{
    internal sealed class FrameTicker : Ticker
    {
        readonly UiThread ui;

        public FrameTicker(UiThread ui)
        {
            this.ui = ui;
        }

        protected override void EnableTimer() => ui.StartFrames(() => SendSignals());

        protected override void DisableTimer() => ui.StopFrames();
    }
}
