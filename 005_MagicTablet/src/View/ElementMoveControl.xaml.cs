/*
 * Moves the selected bitmap on a SkiaSharp canvas by 2 units every 100 ms while one of four
 * direction grids is held down. A press on a grid shrinks its button and starts a repeating timer.
 * Exited, Released and Cancelled restore all four buttons and clear TimerFlag, which stops the
 * timer. Released and Cancelled also raise ElementRedoUndoEvent. SelectBitmap and View must be set
 * before a press, because each tick uses both.
 */
using MagicTablet.Draw.Utill;
using System;

using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    /// <summary>
    /// Tablet / Paint브러쉬 움직이게 해주는 컨트롤
    /// </summary>
    public partial class ElementMoveControl : ContentView
    {
        /// <summary>
        /// Pressed sets this to true, and Exited, Released or Cancelled set it to false; the repeat
        /// timer keeps running only while it is true.
        /// </summary>
        bool TimerFlag;

        /// <summary>
        /// Counts started repeat timers; a timer whose count is no longer current stops.
        /// </summary>
        int TimerGeneration;

        public ViewModels.TouchManipulationBitmap SelectBitmap { get; set; }
        public SKCanvasView View { get; set; }

        public event EventHandler ElementRedoUndoEvent;

        public ElementMoveControl()
        {
            InitializeComponent();
        }

        void SizeChnageTimer(int MoveIndex)
        {
            // Raising the generation first makes any timer from an earlier press stale, so only
            // the newest timer moves the element. For example, a press starts generation 1 and a
            // second press starts generation 2, so timer 1 returns false on its next tick.
            int generation = ++this.TimerGeneration;
            // Ticks come 100 ms apart, so a held button moves the element 2 units per tick, about
            // 20 units per second.
            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 100), () =>
            {
                if (generation != this.TimerGeneration)
                    return false;
                ElementMove(MoveIndex);
                // Returning false stops the timer. Each press starts a new timer, and an older
                // timer stops on its next tick without moving.
                return this.TimerFlag;
            });
        }

        /// <summary>
        /// Maps the index to a 2-unit offset: 0 is up (negative y), 1 is left, 2 is right, and any
        /// other value is down. It then shifts SelectBitmap and redraws.
        /// </summary>
        void ElementMove(int idx)
        {
            float p_x = 0;
            float p_y = 0;

            switch (idx)
            {
                // 상
                case 0:
                    p_y -= 2.0f;
                    break;

                //좌
                case 1:
                    p_x -= 2.0f;
                    break;

                //우
                case 2:
                    p_x += 2.0f;
                    break;

                //하
                default:
                    p_y += 2.0f;
                    break;
            }

            ElementUtill.LineUpElement(SelectBitmap, p_x, p_y);
            // Forces the canvas to repaint so the new position shows.
            View.InvalidateSurface();
        }

        void OnTouchEffectAction(object sender, TouchTracking.TouchActionEventArgs args)
        {
            // The sender is matched by Id against the four direction grids, and a grid that
            // matches none starts no timer.
            Grid Sender = sender as Grid;

            switch (args.Type)
            {
                case TouchTracking.TouchActionType.Pressed:
                    // This is set before the timer starts so that the first tick's return value
                    // keeps the timer running.
                    TimerFlag = true;
                    if (Sender.Id == this.grd_Up.Id)
                    {
                        Btn_Up.ScaleTo(0.9, 250, null);
                        SizeChnageTimer(0);
                        break;
                    }

                    if (Sender.Id == this.grd_Left.Id)
                    {
                        Btn_Left.ScaleTo(0.9, 250, null);
                        SizeChnageTimer(1);
                        break;
                    }

                    if (Sender.Id == this.grd_Right.Id)
                    {
                        Btn_Right.ScaleTo(0.9, 250, null);
                        SizeChnageTimer(2);
                        break;
                    }


                    if (Sender.Id == this.grd_Down.Id)
                    {
                        Btn_Down.ScaleTo(0.9, 250, null);
                        SizeChnageTimer(3);
                        break;
                    }
                    break;

                // Exited restores the buttons and stops the timer but raises no event, unlike
                // Released and Cancelled.
                case TouchTracking.TouchActionType.Exited:
                    Btn_Up.ScaleTo(1, 250, null);
                    Btn_Left.ScaleTo(1, 250, null);
                    Btn_Right.ScaleTo(1, 250, null);
                    Btn_Down.ScaleTo(1, 250, null);
                    TimerFlag = false;
                    break;

                case TouchTracking.TouchActionType.Released:
                    Btn_Up.ScaleTo(1, 250, null);
                    Btn_Left.ScaleTo(1, 250, null);
                    Btn_Right.ScaleTo(1, 250, null);
                    Btn_Down.ScaleTo(1, 250, null);
                    TimerFlag = false;
                    // Tells listeners that a move gesture has ended, passing a null sender and
                    // null args.
                    ElementRedoUndoEvent?.Invoke(null, null);
                    break;

                case TouchTracking.TouchActionType.Cancelled:
                    Btn_Up.ScaleTo(1, 250, null);
                    Btn_Left.ScaleTo(1, 250, null);
                    Btn_Right.ScaleTo(1, 250, null);
                    Btn_Down.ScaleTo(1, 250, null);
                    TimerFlag = false;
                    ElementRedoUndoEvent?.Invoke(null, null);
                    break;
            }
        }

    }
}
