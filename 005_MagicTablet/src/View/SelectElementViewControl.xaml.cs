/*
 * Provides the editing panel for the selected canvas element: size, custom width or height,
 * rotation, reflection, letter spacing and stacking order. The host must set SelectBitmap,
 * CanvasView and SettingValue before the buttons are used. Holding a button starts a 100 ms Device
 * timer that repeats the matching change while TimerFlag stays true, and releasing clears it. Text
 * elements are redrawn with DrawText or DrawCircleText, chosen by CreateType, and other elements
 * with DrawImageUitll.ImageCommand. ElementUtill.ChnageMatrix then adjusts the transform from the
 * old and new bitmap sizes, and CenterAlignment recentres the element.
 */
using System;
using MagicTablet.Data;
using MagicTablet.Draw;
using MagicTablet.Draw.Utill;
using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using TouchTracking;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectElementViewControl: ContentView
    {
        /// <summary>
        /// The element that every button acts on. The size, flip and letter-space paths return
        /// early when it is null, but the rotate handlers pass it straight to ElementUtill, and the
        /// reset handler reads its rotate value directly.
        /// </summary>
        public TouchManipulationBitmap SelectBitmap { get; set; }
        /// <summary>
        /// Invalidated after each change and passed to DrawImageUitll.ImageCommand when non-text
        /// elements are redrawn, so it must be set before any button is pressed.
        /// </summary>
        public SKCanvasView CanvasView { get; set; }
        /// <summary>
        /// Supplies the per-step amounts SizeGap and LetterGap, which the text sizing and
        /// letter-spacing paths read without a null check.
        /// </summary>
        public OptionSetting SettingValue { get; set; }

        /// <summary>
        /// Raised with a boxed int as the sender: 0 for head, 1 for front, 2 for back and 3 for
        /// end, plus the click's EventArgs.
        /// </summary>
        public event EventHandler ElementSeqChangeEvent;
        /// <summary>
        /// Raised with a null sender and null args after a completed edit: each flip or single
        /// rotate click, the rotation reset, and the release or cancel of any hold button.
        /// </summary>
        public event EventHandler ElementRedoUndoEvent;

        /// <summary>
        /// Bound as the BindingContext, so its IsSelected and IsText flags drive the XAML bindings.
        /// </summary>
        private readonly SelectedItemViewData selectedItemViewData;

        /// <summary>
        /// Shared by every repeat timer, and each timer callback returns it. Setting it false stops
        /// all running timers after their next tick.
        /// </summary>
        private bool TimerFlag;
        /// <summary>
        /// Counts the 1-degree ticks of the current rotate hold. After 10 ticks the steps grow to 5
        /// degrees, and the count resets on release, exit or cancel.
        /// </summary>
        private int _rotateCount;

        public SelectElementViewControl()
        {
            // Must run before Changelocalization, because the lb_ labels and SortControlView are
            // created by the XAML.
            InitializeComponent();
            selectedItemViewData = new SelectedItemViewData();
            BindingContext = selectedItemViewData;
            Changelocalization();
        }

        /// <summary>
        /// Public so the host can call it again after the language changes. It also refreshes the
        /// child sort control.
        /// </summary>
        public void Changelocalization()
        {
            lb_Size.Text = App.Localization.Size;
            lb_Rotation.Text = App.Localization.Rotation;
            lb_Reflextion.Text = App.Localization.Reflection;
            lb_LetterSpace.Text = App.Localization.LetterSpace;
            lb_Sequence.Text = App.Localization.Sequence;
            SortControlView.Changelocalization();
        }

        public void ScreenSizeInit()
        {
            // CanvasView must already be assigned, or the sort control receives null.
            SortControlView.View = CanvasView;
        }

        public void SortBitmapChange(TouchManipulationBitmap bmp)
        {
            SortControlView.SelectBitmap = bmp;
        }

        /// <summary>
        /// IsText is set true only when SelectBitmap already holds a text element, so assign
        /// SelectBitmap first. Selecting a non-text element leaves IsText unchanged, and only
        /// deselecting clears it.
        /// </summary>
        public void ClickElement(bool isSelect)
        {
            selectedItemViewData.IsSelected = isSelect;
            if (isSelect)
            {
                if(this.SelectBitmap is TouchManipulationText)
                {
                    selectedItemViewData.IsText = true;
                }
            }
            else
            {
                selectedItemViewData.IsText = false;
            }
        }

        public void SelectViewChange(bool flag)
        {
            // true shows the letter-space row and hides the custom size grid, and false does the
            // reverse.
            st_LetterSpace.IsVisible = flag;
            grd_ImageCustSize.IsVisible = !flag;
        }
        
        /// <summary>
        /// Redraws the element after XFlip or YFlip has been toggled so that the new flip appears
        /// in its bitmap.
        /// </summary>
        private void ElementFlip()
        {
            if (SelectBitmap == null) return;
            if(SelectBitmap is TouchManipulationText bmp)
            {
                // Text with an empty InputText is not redrawn and keeps its old bitmap.
                if(bmp.InputText != "")
                {
                    if (bmp.CreateType == TextCreatType.Horizontal || bmp.CreateType == TextCreatType.Vertical)
                    {
                        SelectBitmap.Bitmap = DrawText.TextCommand(bmp);
                    }
                    else
                    {
                        SelectBitmap.Bitmap = DrawCircleText.CircleTextCommand(bmp, bmp.CreateType);
                    }
                }
                return;
            }
            else
            {
                // Zero gaps redraw the image at its current size, so only the flip state changes.
                DrawImageUitll.ImageCommand(SelectBitmap, CanvasView, 0, 0);
            }
        }

        private void Btn_XReflectionUp_Clicked(object sender, EventArgs e)
        {
            if (SelectBitmap != null)
            {
                SelectBitmap.XFlip = !SelectBitmap.XFlip;
                ElementFlip();
            }
            // Invalidation and the undo event happen even when nothing is selected.
            CanvasView.InvalidateSurface();
            ElementRedoUndoEvent?.Invoke(null, null);
        }

        private void Btn_YReflection_Clicked(object sender, EventArgs e)
        {
            if (SelectBitmap != null)
            {
                SelectBitmap.YFlip = !SelectBitmap.YFlip;
                ElementFlip();
            }
            CanvasView.InvalidateSurface();
            ElementRedoUndoEvent?.Invoke(null, null);
        }

        private void SizeChnageTimer(bool SizeFlag)
        {
            // Device.StartTimer first fires after 100 ms, and the callback changes the size before
            // it checks TimerFlag. A tap shorter than 100 ms therefore still applies exactly one
            // step.
            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 100), () =>
            {
                ChangeSize(SizeFlag);

                return TimerFlag;
            });
        }

        private void SizeCustomTimer(int index)
        {
            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 100), () =>
            {
                ImageCustomSizeChange(index);
                return TimerFlag;
            });
        }
        
        /// <summary>
        /// index comes from OnTouchEffectAction: 0 is width down, 1 is width up, 2 is height down
        /// and 3 is height up.
        /// </summary>
        private void ImageCustomSizeChange(int index)
        {
            if (SelectBitmap == null) return;
            // Sizes are captured before the redraw so that ChnageMatrix can compensate for the
            // change. Bitmap must be non-null here.
            float beforeWidth = SelectBitmap.Bitmap.Width;
            float beforeHeight = SelectBitmap.Bitmap.Height;
            float afterWidth = 0;
            float afterHeight = 0;
            bool FlipFlag = false;

            if(!(SelectBitmap is TouchManipulationText))
            {
                // Indexes 0 and 2 shrink and 1 and 3 grow. This flag plays the same role as
                // SizeFlag in ChangeSize.
                if (index == 0 || index == 2) FlipFlag = false;
                else FlipFlag = true;
                SelectBitmap.GetBitmapGap(FlipFlag, out int gapX, out int gapY);
                // Only one axis gap is applied, so width steps use gapX with a zero height gap,
                // and height steps use gapY with a zero width gap.
                if (index == 0 || index == 1)
                {
                    //가로
                    DrawImageUitll.ImageCommand(SelectBitmap, CanvasView, gapX, 0);
                }
                else
                {
                    //세로
                    DrawImageUitll.ImageCommand(SelectBitmap, CanvasView, 0, gapY);
                }
                afterWidth = SelectBitmap.Bitmap.Width;
                afterHeight = SelectBitmap.Bitmap.Height;
            }

            // ChnageMatrix must run before CenterAlignment, because centring uses the corrected
            // matrix.
            ElementUtill.ChnageMatrix(SelectBitmap, beforeWidth, beforeHeight, afterWidth, afterHeight);
            ElementUtill.CenterAlignment(SelectBitmap);

            CanvasView.InvalidateSurface();
        }

        /// <summary>
        /// SizeFlag true enlarges the element and false shrinks it, by one step per call.
        /// </summary>
        private void ChangeSize(bool SizeFlag)
        {
            if (SelectBitmap == null) return;

            float beforeWidth = SelectBitmap.Bitmap.Width;
            float beforeHeight = SelectBitmap.Bitmap.Height;
            // These default to the old size, so empty text produces no size change for
            // ChnageMatrix.
            float afterWidth = beforeWidth;
            float afterHeight = beforeHeight;

            if(SelectBitmap is TouchManipulationText bmp)
            {
                if (bmp.InputText != "")
                {
                    if (SizeFlag)
                    {
                        // For example, with SizeGap 2 each tick adds 2 when growing and subtracts
                        // 2 when shrinking.
                        bmp.SetSizeValue(SettingValue.SizeGap);
                    }
                    else
                    {
                        bmp.SetSizeValue(-1 * (SettingValue.SizeGap));
                    }

                    if (bmp.CreateType == TextCreatType.Horizontal || bmp.CreateType == TextCreatType.Vertical)
                    {

                        bmp.Bitmap = DrawText.TextCommand(bmp);
                    }
                    else
                    {
                        bmp.Bitmap = DrawCircleText.CircleTextCommand(bmp, bmp.CreateType);
                    }

                    afterWidth = bmp.Bitmap.Width;
                    afterHeight = bmp.Bitmap.Height;
                }
                               
            }
            else
            {
                // A non-text element applies both gaps, scaling width and height together.
                SelectBitmap.GetBitmapGap(SizeFlag, out int gapX, out int gapY);
                
                DrawImageUitll.ImageCommand(SelectBitmap, CanvasView, gapX, gapY);
                afterWidth = SelectBitmap.Bitmap.Width;
                afterHeight = SelectBitmap.Bitmap.Height;
            }
            

            ElementUtill.ChnageMatrix(SelectBitmap, beforeWidth, beforeHeight, afterWidth, afterHeight);
            ElementUtill.CenterAlignment(SelectBitmap);

            CanvasView.InvalidateSurface();
        }

        private void Btn_90RotateUp_Clicked(object sender, EventArgs e)
        {
            // One click rotates by +10 degrees, and Btn_90RotateDown_Clicked rotates by -10.
            ElementUtill.ElementRotate(SelectBitmap, 10);

            CanvasView.InvalidateSurface();
            ElementRedoUndoEvent?.Invoke(null, null);
        }

        private void Btn_90RotateDown_Clicked(object sender, EventArgs e)
        {
            ElementUtill.ElementRotate(SelectBitmap, -10);
            CanvasView.InvalidateSurface();
            ElementRedoUndoEvent?.Invoke(null, null);
        }

        private void RotateTimer(bool isRight)
        {
            // Repeats RotateStart every 100 ms while TimerFlag stays true. As with the size
            // timers, a short tap gives one tick.
            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 100), () =>
            {
                 RotateStart(isRight);
                 return TimerFlag;
            });
        }

        /// <summary>
        /// The first 10 ticks, about one second of holding, rotate 1 degree each, and later ticks
        /// rotate 5. For example, 15 ticks give 10×1 + 5×5 = 35 degrees.
        /// </summary>
        private void RotateStart(bool isRight)
        {
            if (_rotateCount >= 10)
            {
                if (isRight)
                {
                    ElementUtill.ElementRotate(SelectBitmap, 5);
                }
                else
                {
                    ElementUtill.ElementRotate(SelectBitmap, -5);
                }
            }
            else
            {
                _rotateCount++;
                if (isRight)
                {
                    ElementUtill.ElementRotate(SelectBitmap, 1);
                }
                else
                {
                    ElementUtill.ElementRotate(SelectBitmap, -1);
                }
            }

            CanvasView.InvalidateSurface();
        }

        private void Btn_ZeroRotateDown_Clicked(object sender, EventArgs e)
        {
            // Adds the amount that brings the total rotation to 360. For example, rotate 30 gives
            // 330.
            var degree = 360 - SelectBitmap.rotate;
            ElementUtill.ElementRotate(SelectBitmap, degree);
            CanvasView.InvalidateSurface();
            ElementRedoUndoEvent?.Invoke(null, null);
        }

        private void LetterSpaceChnageTimer(bool SpaceFlag)
        {
            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 100), () =>
            {
                LetterSpaceChange(SpaceFlag);
                return TimerFlag;
            });
        }

        /// <summary>
        /// Applies only to text elements with a bitmap. The direction flag, LetterGap and
        /// CreateType go to SetLetterSpace, and then the text is redrawn and the matrix adjusted as
        /// in ChangeSize.
        /// </summary>
        private void LetterSpaceChange(bool SpaceFlag)
        {
            if (SelectBitmap == null)
                return;

            if (SelectBitmap.Bitmap != null)
            {
                if(SelectBitmap is TouchManipulationText bmp)
                {
                    var BeforeWidth = bmp.Bitmap.Width;
                    var BeforeHeight = bmp.Bitmap.Height;

                    bmp.SetLetterSpace(SpaceFlag, SettingValue.LetterGap, bmp.CreateType);

                    if (bmp.CreateType == TextCreatType.Horizontal || bmp.CreateType == TextCreatType.Vertical)
                    {
                        bmp.Bitmap = DrawText.TextCommand(bmp);
                    }
                    else
                    {
                        bmp.Bitmap = DrawCircleText.CircleTextCommand(bmp, bmp.CreateType);
                    }

                    var AfterWidth = bmp.Bitmap.Width;
                    var AfterHeight = bmp.Bitmap.Height;

                    ElementUtill.ChnageMatrix(SelectBitmap, BeforeWidth, BeforeHeight, AfterWidth, AfterHeight);
                    ElementUtill.CenterAlignment(bmp);

                    CanvasView.InvalidateSurface();
                }
            }
        }

        /// <summary>
        /// Handles press-and-hold on the button grids, matching the sender by Id. A press starts a
        /// repeating timer, and exit, release or cancel stops it. Moved events are ignored.
        /// </summary>
        private void OnTouchEffectAction(object sender, TouchActionEventArgs args)
        {
            var senderView = sender as Grid;

            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    // Set before the timer starts so that the first tick returns true and the
                    // repeat continues.
                    TimerFlag = true;
                    if (senderView.Id == grd_SizeUp.Id)
                    {
                        btn_SizeUp.ScaleTo(0.8, 250);
                        SizeChnageTimer(true);
                    }
                    else if(senderView.Id == grd_SizeDown.Id)
                    {
                        btn_SizeDown.ScaleTo(0.9, 250);
                        SizeChnageTimer(false);
                    }
                    else if(senderView.Id == grd_LetterUp.Id)
                    {
                        btn_LatterSpaceUp.ScaleTo(0.9, 250);
                        LetterSpaceChnageTimer(true);
                    }
                    else if(senderView.Id == grd_LetterDown.Id)
                    {
                        btn_LatterSpaceDown.ScaleTo(0.9, 250);
                        LetterSpaceChnageTimer(false);
                    }
                    else if(senderView.Id == grd_SizeCustomWdDown.Id)
                    {
                        btnCustomWidthMinor.ScaleTo(0.9, 250);
                        SizeCustomTimer(0);
                    }
                    else if(senderView.Id == grd_SizeCustomWdUp.Id)
                    {
                        btnCustomWidthPlus.ScaleTo(0.9, 250);
                        SizeCustomTimer(1);
                    }
                    else if(senderView.Id == grd_SizeCustomHeUp.Id)
                    {
                        btnCustomHeighthUp.ScaleTo(0.9, 250);
                        SizeCustomTimer(3);
                    }
                    else if(senderView.Id == grd_SizeCustomHdDown.Id)
                    {
                        btnCustomHeighthDown.ScaleTo(0.9, 250);
                        SizeCustomTimer(2);
                    }
                    else if(senderView.Id == grd_rotatePlus.Id)
                    {
                        btn_90RotateUp.ScaleTo(0.9, 250);
                        RotateTimer(true);
                    }
                    else if(senderView.Id == grd_rotateMinor.Id)
                    {
                        btn_90RotateUp.ScaleTo(0.9, 250);
                        RotateTimer(false);
                    }
                    break;
                // Leaving the grid stops the repeat and restores button scale, but it raises no
                // undo event.
                case TouchActionType.Exited:
                    btn_SizeUp.ScaleTo(1, 250);
                    btn_SizeDown.ScaleTo(1, 250);
                    btn_LatterSpaceUp.ScaleTo(1, 250);
                    btn_LatterSpaceDown.ScaleTo(1, 250);
                    btnCustomWidthMinor.ScaleTo(1, 250);
                    btnCustomWidthPlus.ScaleTo(1, 250);
                    btnCustomHeighthUp.ScaleTo(1, 250);
                    btnCustomHeighthDown.ScaleTo(1, 250);
                    btn_90RotateUp.ScaleTo(1, 250);
                    TimerFlag = false;
                    _rotateCount = 0;
                    break;
                // Release or cancel also raises ElementRedoUndoEvent, so a whole hold counts as
                // one undo step.
                case TouchActionType.Released:
                case TouchActionType.Cancelled:
                    btn_SizeUp.ScaleTo(1, 250);
                    btn_SizeDown.ScaleTo(1, 250);
                    btn_LatterSpaceUp.ScaleTo(1, 250);
                    btn_LatterSpaceDown.ScaleTo(1, 250);
                    btnCustomWidthMinor.ScaleTo(1, 250);
                    btnCustomWidthPlus.ScaleTo(1, 250);
                    btnCustomHeighthUp.ScaleTo(1, 250);
                    btnCustomHeighthDown.ScaleTo(1, 250);
                    btn_90RotateUp.ScaleTo(1, 250);
                    TimerFlag = false;
                    _rotateCount = 0;

                    ElementRedoUndoEvent?.Invoke(null, null);
                    break;
                case TouchActionType.Moved:
                default:
                    return;
            }
        }

        private void Btn_HeadElement_Clicked(object sender, EventArgs e)
        {
            // The boxed int sender tells the host which reorder was requested, and 0 here is the
            // head position.
            ElementSeqChangeEvent?.Invoke(0, e);
        }

        private void Btn_FrontElement_Clicked(object sender, EventArgs e)
        {
            ElementSeqChangeEvent?.Invoke(1, e);
        }

        private void Btn_BackElement_Clicked(object sender, EventArgs e)
        {
            ElementSeqChangeEvent?.Invoke(2, e);
        }

        private void Btn_EndElement_Clicked(object sender, EventArgs e)
        {
            ElementSeqChangeEvent?.Invoke(3, e);
        }
    }
}
