/*
 * Edits a selected circular text element on a SkiaSharp canvas: its text, font, circle type (full,
 * top half or bottom half), bold and italic style, and size. SelectTextUIChange copies the
 * element's values into the bound TextData and the toggle buttons, with SelectFlag raised so that
 * the handlers fired meanwhile do not write them back. After that, each toggle, picker or font
 * change calls OnClickedApply, which writes TxtData into the element, rebuilds its bitmap,
 * repaints the canvas and raises ElementRedoUndoEvent. Holding a size button runs a 100 ms
 * repeating timer that keeps resizing and re-rendering until TimerFlag is cleared.
 */
using SkiaSharp;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Xamarin.Forms.PlatformConfiguration.iOSSpecific.SearchBar;
using Color = Xamarin.Forms.Color;
using Entry = Xamarin.Forms.Entry;
using Label = Xamarin.Forms.Label;
using SkiaSharp.Views.Forms;
using MagicTablet.Data;
using MagicTablet.Draw;
using MagicTablet.Draw.Utill;
using MagicTablet.Controls;
using MagicTablet.ViewModels;
using TouchTracking;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectTextSettingControlCircle : ContentView
    {
        /// <summary>
        /// Serves as the BindingContext, so the XAML controls read and write this object; it
        /// buffers values between the controls and the selected element.
        /// </summary>
        public TextData TxtData { get; set; }

        /// <summary>
        /// Set by the owner before any change is applied, because OnClickedApply and
        /// ChangeCircleFontsize call InvalidateSurface on it.
        /// </summary>
        public SKCanvasView CanvasView { get; set; }

        /// <summary>
        /// The element being edited; OnClickedApply and the size timer write straight into it.
        /// </summary>
        private TouchManipulationText SelectBitmap { get; set; }

        /// <summary>
        /// True while SelectTextUIChange pushes element values into the controls, so the handlers
        /// that fire in the meantime skip OnClickedApply.
        /// </summary>
        private bool SelectFlag;
        /// <summary>
        /// Returned by the size timer callback; the timer stops on the first tick after it turns
        /// false.
        /// </summary>
        private bool TimerFlag;

        /// <summary>
        /// Raised with an empty string as sender to ask the owner for a font choice; the chosen
        /// font comes back through FontChangeEvent.
        /// </summary>
        public event EventHandler FontSelectEvent;
        /// <summary>
        /// Raised with null sender and args after every applied change.
        /// </summary>
        public event EventHandler ElementRedoUndoEvent;

        public SelectTextSettingControlCircle()
        {
            InitializeComponent();

            this.TxtData = new TextData();
            this.TxtData.ViewVisibleFontListCreate();
            Changelocalization();
            BindingContext = TxtData;

            // The three circle toggles share one handler, which reads the type from whichever
            // toggle is checked.
            tg_SelectCircle.CheckedEvent += Text_CheckedEvent;
            tg_SelectCircleTop.CheckedEvent += Text_CheckedEvent;
            tg_SelectCircleBottom.CheckedEvent += Text_CheckedEvent;

            // Bold and italic share one handler that recomputes the combined style from both
            // toggles.
            tg_Bold.CheckedEvent += Style_CheckedEvent;
            tg_Italic.CheckedEvent += Style_CheckedEvent;
        }

        /// <summary>
        /// 다국어 설정
        /// </summary>
        public void Changelocalization()
        {
            this.lb_Content.Text = App.Localization.Content;
            this.lb_Font.Text = App.Localization.Font;
            this.lb_Type.Text = App.Localization.CreateType;
            this.lb_Style.Text = App.Localization.Style;
            this.lb_TextSize.Text = App.Localization.TextSize;
        }

        private void Style_CheckedEvent(object sender, EventArgs e)
        {
            // GetFontStyle merges the two toggle states into one TextStyle value.
            this.TxtData.FontStyle = OnTextCreateParameter.GetFontStyle(tg_Bold, tg_Italic);

            if (!SelectFlag)
            {
                OnClickedApply(null, null);
            }
        }

        private void Text_CheckedEvent(object sender, EventArgs e)
        {
            // Only a ToggleButton sender updates the group's selected state; the type is still
            // recomputed from the toggles either way.
            var item = sender as ToggleButton;
            if (item != null)
            {
                ToggleSelectChange(item);
            }

            // Full circle is checked first, then top half; if neither is checked, the type falls
            // through to BottomHalfCircle, including when no toggle is checked at all.
            if (tg_SelectCircle.Checked)
            {
                TxtData.SelectedType = TextCreatType.Circle;
            }
            else if (tg_SelectCircleTop.Checked)
            {
                TxtData.SelectedType = TextCreatType.TopHalfCirle;
            }
            else
            {
                TxtData.SelectedType = TextCreatType.BottomHalfCircle;
            }

            if (!SelectFlag)
            {
                OnClickedApply(null, null);
            }
        }

        /// <summary>
        /// 선택된 2d Text
        /// </summary>
        /// <param name="data"></param>
        public void SelectTextUIChange(TouchManipulationText data)
        {
            SelectFlag = true;
            SelectBitmap = data;

            if (SelectBitmap != null)
            {
                // None and Vertical elements are not circular, so the controls are left unchanged
                // for them.
                if (SelectBitmap.CreateType == TextCreatType.None || SelectBitmap.CreateType == TextCreatType.Vertical)
                {
                    return;
                }
                TxtData.InputText = SelectBitmap.InputText;
                TxtData.SelectedType = SelectBitmap.CreateType;
                TxtData.SelectedFont = SelectBitmap.Textfont;
                TxtData.FontStyle = SelectBitmap.style;

                // The font is chosen through FontSelectEvent rather than a bound control, so its
                // name is shown on the button by hand.
                btn_FontSelect.Text = SelectBitmap.Textfont.FontName;
                if (SelectBitmap.CreateType == TextCreatType.Circle)
                {
                    ToggleSelectChange(tg_SelectCircle);
                }
                else if (SelectBitmap.CreateType == TextCreatType.TopHalfCirle)
                {
                    ToggleSelectChange(tg_SelectCircleTop);
                }
                else
                {
                    ToggleSelectChange(tg_SelectCircleBottom);
                }

                // Bold and italic toggles are set from the element's style; any style handler this
                // triggers does not apply while SelectFlag is true.
                SetStyleViewChange(SelectBitmap.style);
            }

            SelectFlag = false;
        }

        /// <summary>
        /// 원형 타입 Toggle 선택 상태 변경
        /// </summary>
        /// <param name="btn"></param>
        private void ToggleSelectChange(ToggleButton btn)
        {
            SetToggleItemViewChange(st_FirstToggleGroup, btn);
        }

        /// <summary>
        /// ToggleButton 그룹 상태 설정
        /// </summary>
        /// <param name="stackView"></param>
        /// <param name="btn"></param>
        private void SetToggleItemViewChange(Grid stackView, ToggleButton btn)
        {
            OnTextCreateParameter.ChangeToggleState(stackView, btn);
        }

        /// <summary>
        /// 텍스트 스타일 변경
        /// </summary>
        private void SetStyleViewChange(TextStyle style)
        {
            OnTextCreateParameter.OnCheckTextStyle(style, out var bold, out var italic);

            tg_Bold.Checked = bold;
            tg_Italic.Checked = italic;
        }

        /// <summary>
        /// 변경 사항 입력 적용
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickedApply(object sender, EventArgs e)
        {
            // All four values are copied back on every change, even when only one of them changed.
            SelectBitmap.InputText = TxtData.InputText;
            SelectBitmap.CreateType = TxtData.SelectedType;
            SelectBitmap.Textfont = TxtData.SelectedFont;
            SelectBitmap.style = TxtData.FontStyle;

            // None uses the plain text renderer; every other type uses the circle renderer with
            // the selected type.
            if (TxtData.SelectedType == TextCreatType.None)
            {
                SelectBitmap.Bitmap = DrawText.TextCommand(SelectBitmap);
            }
            else
            {
                SelectBitmap.Bitmap = DrawCircleText.CircleTextCommand(SelectBitmap, TxtData.SelectedType);
            }

            CanvasView.InvalidateSurface();

            // Raised only after the bitmap is rebuilt and the repaint is requested.
            ElementRedoUndoEvent?.Invoke(null, null);
        }


        /// <summary>
        /// 원형 Text의 가로 세로길이에 따라 이미지 갱신
        /// </summary>
        private void ChangeCircleFontsize()
        {
            // The old bitmap size is kept so ChnageMatrix can get both the old and the new
            // dimensions, for example 200×200 before and 240×240 after, and CenterAlignment then
            // recenters the element.
            var preWidth = SelectBitmap.Bitmap.Width;
            var preHeight = SelectBitmap.Bitmap.Height;
            var rewidth = 0.0F;
            var reheight = 0.0F;

            SelectBitmap.Bitmap = DrawCircleText.CircleTextCommand(SelectBitmap, TxtData.SelectedType);
            rewidth = SelectBitmap.Bitmap.Width;
            reheight = SelectBitmap.Bitmap.Height;
            ElementUtill.ChnageMatrix(SelectBitmap, preWidth, preHeight, rewidth, reheight);
            ElementUtill.CenterAlignment(SelectBitmap);
            CanvasView.InvalidateSurface();
        }

        /// <summary>
        /// A picker change applies at once unless the controls are being loaded from an element.
        /// </summary>
        private void Pk_SelectFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!SelectFlag)
            {
                OnClickedApply(null, null);
            }
        }

        private void Btn_FontSelect_Clicked(object sender, EventArgs e)
        {
            FontSelectEvent?.Invoke(string.Empty, e);
        }

        public void FontChangeEvent(object obj)
        {
            // Objects that are not Fonts are ignored, and the button text stays as it was.
            var item = obj as Fonts;

            if (item != null)
            {
                this.btn_FontSelect.Text = item.FontName;
                TxtData.SelectedFont = item;

                if (!SelectFlag)
                {
                    OnClickedApply(null, null);
                }
            }
        }

        /// <summary>
        /// 이미지 사이즈 변경 Touch 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnTouchEffectAction(object sender, TouchActionEventArgs args)
        {
            // The sender is the touched Grid; its Id picks the up or down button.
            var item = sender as Grid;
            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    // Set before the timer starts so that the first tick's return value keeps the
                    // timer running.
                    TimerFlag = true;
                    if (item.Id == grd_SizeUp.Id)
                    {
                        // Pressed feedback: the up button shrinks to 0.8 and the down button to
                        // 0.9; every end case scales both back to 1.
                        btn_TextSizeUp.ScaleTo(0.8, 250);
                        SizeChnageTimer(true);
                    }
                    else if (item.Id == grd_SizeDown.Id)
                    {
                        btn_TextSizeDown.ScaleTo(0.9, 250);
                        SizeChnageTimer(false);
                    }
                    break;

                // Leaving the area stops resizing just like a release, so dragging off the button
                // ends the repeat.
                case TouchActionType.Exited:
                    btn_TextSizeUp.ScaleTo(1, 250);
                    btn_TextSizeDown.ScaleTo(1, 250);
                    TimerFlag = false;
                    break;

                case TouchActionType.Released:
                case TouchActionType.Cancelled:
                    btn_TextSizeUp.ScaleTo(1, 250);
                    btn_TextSizeDown.ScaleTo(1, 250);
                    TimerFlag = false;
                    break;

                case TouchActionType.Moved:

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 이미지 사이즈 변경 Timer 핸들러
        /// </summary>
        /// <param name="SizeFlag"></param>
        private void SizeChnageTimer(bool SizeFlag)
        {
            // Device.StartTimer repeats every 100 ms while the callback returns true. The first
            // step comes one interval after the press, and a step already pending still applies
            // once after release before the false return stops it. With SizeGap 2, holding for one
            // second gives about ten ticks, or +20.
            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 100), () =>
            {
                if (SizeFlag)
                {
                    SelectBitmap.ChnageFontGap += App.OptionSetting.SizeGap;
                }
                else
                {
                    SelectBitmap.ChnageFontGap -= App.OptionSetting.SizeGap;
                }

                // Every tick rebuilds the bitmap and rescales the element's matrix, not only the
                // first or last one.
                ChangeCircleFontsize();

                return TimerFlag;

            });
        }
    }
}
