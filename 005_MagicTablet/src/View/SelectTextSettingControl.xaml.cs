/*
 * Edits a text element already placed on a SkiaSharp canvas. SelectTextUIChange copies the
 * element's text, layout type, font and style into TxtData, which is the binding context, and into
 * the toggles while SelectFlag is set. While the flag is set, change handlers skip write-back.
 * Later toggle, picker or font changes call OnClickedApply, which writes TxtData into the element,
 * rebuilds its bitmap, redraws CanvasView and raises ElementRedoUndoEvent. Both CanvasView and a
 * loaded element are dereferenced there, so they must be set before any edit.
 */
using MagicTablet.Data;
using MagicTablet.Draw;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectTextSettingControl : ContentView
    {
        /// <summary>
        /// True only while SelectTextUIChange pushes element values into the controls, so handlers
        /// fired by those changes don't apply them back.
        /// </summary>
        private bool SelectFlag = false;
        public event EventHandler FontSelectEvent;
        public TextData TxtData { get; set; }
        public SkiaSharp.Views.Forms.SKCanvasView CanvasView { get; set; }
        public event EventHandler ElementRedoUndoEvent;
        private ViewModels.TouchManipulationText SelectBitmap { get; set; }

        /// <summary>
        /// Localized labels are set and the binding context attached before the toggle handlers are
        /// subscribed; the two layout toggles share one handler, and bold and italic share another.
        /// </summary>
        public SelectTextSettingControl()
        {
            InitializeComponent();
            TxtData = new TextData();
            TxtData.ViewVisibleFontListCreate();
            Changelocalization();
            BindingContext = TxtData;
            tg_SelectNone.CheckedEvent += Text_CheckedEvent;
            tg_SelectVertical.CheckedEvent += Text_CheckedEvent;
            tg_Bold.CheckedEvent += Style_CheckedEvent;
            tg_Italic.CheckedEvent += Style_CheckedEvent;
        }
        private void Style_CheckedEvent(object sender, EventArgs e)
        {
            // Bold and italic toggle states are merged into one TextStyle value.
            TxtData.FontStyle = OnTextCreateParameter.GetFontStyle(tg_Bold, tg_Italic);
            //ｷｬﾝﾊﾟｽ再描画
            if (!SelectFlag) { OnClickedApply(null, null); }
        }
        private void Text_CheckedEvent(object sender, EventArgs e)
        {
            Controls.ToggleButton tg = sender as Controls.ToggleButton;
            if (tg != null)
            {
                ToggleSelectChange(tg);
            }

            // Only None and Vertical are mapped; if neither toggle is checked, SelectedType keeps
            // its previous value.
            if (tg_SelectNone.Checked) { TxtData.SelectedType = TextCreatType.None; }
            else if (tg_SelectVertical.Checked) { TxtData.SelectedType = TextCreatType.Vertical; }

            //ｷｬﾝﾊﾟｽ再描画
            if (!SelectFlag) { OnClickedApply(null, null); }
        }
        public void SelectTextUIChange(ViewModels.TouchManipulationText data )
        {
            SelectFlag = true;
            SelectBitmap = data;
            if (SelectBitmap != null)
            {
                // Circle-type layouts return here without loading any values into the panel.
                if(SelectBitmap.CreateType == TextCreatType.Circle ||
                    SelectBitmap.CreateType == TextCreatType.BottomHalfCircle ||
                    SelectBitmap.CreateType == TextCreatType.TopHalfCirle )
                {
                    return;
                }
                TxtData.InputText = SelectBitmap.InputText;
                TxtData.SelectedType = SelectBitmap.CreateType;
                TxtData.SelectedFont = SelectBitmap.Textfont;
                TxtData.FontStyle = SelectBitmap.style;
                btn_FontSelect.Text = SelectBitmap.Textfont.FontName;
                // Any handlers raised by these control changes see SelectFlag set and skip
                // OnClickedApply.
                if (SelectBitmap.CreateType == TextCreatType.None)
                {
                    ToggleSelectChange(tg_SelectNone);
                }
                else if (SelectBitmap.CreateType == TextCreatType.Vertical)
                {
                    ToggleSelectChange(tg_SelectVertical);
                }
                SetStyleViewChange(SelectBitmap.style);
            }
            SelectFlag = false;
        }

        public void Changelocalization()
        {
            lb_Content.Text = App.Localization.Content;
            lb_Font.Text = App.Localization.Font;
            lb_Type.Text = App.Localization.CreateType;
            lb_Style.Text = App.Localization.Style;
        }
        private void ToggleSelectChange(Controls.ToggleButton btn)
        {
            SetToggleItemViewChange(st_FirstToggleGroup, btn);
        }
        private void SetToggleItemViewChange(Grid stackView, Controls.ToggleButton btn)
        {
            OnTextCreateParameter.ChangeToggleState(stackView, btn);
        }
        private void SetStyleViewChange(TextStyle style)
        {
            bool bold = false;
            bool italic = false;
            // The reverse of GetFontStyle: one TextStyle is split into separate bold and italic
            // flags for the toggles.
            OnTextCreateParameter.OnCheckTextStyle(style, out bold, out italic);
            tg_Bold.Checked = bold;
            tg_Italic.Checked = italic;
        }
        /// <summary>
        /// The order matters because DrawText.TextCommand renders from the element's fields, so
        /// they must be updated first; the redraw and undo/redo notification then reflect the new
        /// bitmap.
        /// </summary>
        private void OnClickedApply(object sender, EventArgs e)
        {
            SelectBitmap.InputText = TxtData.InputText;
            SelectBitmap.CreateType = TxtData.SelectedType;
            SelectBitmap.Textfont = TxtData.SelectedFont;
            SelectBitmap.style = TxtData.FontStyle;
            SelectBitmap.Bitmap = DrawText.TextCommand(SelectBitmap);
            //ｷｬﾝﾊﾟｽ再描画
            CanvasView.InvalidateSurface();
            ElementRedoUndoEvent?.Invoke(null, null);
        }

        private void Pk_SelectFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picker's new index is not read here; only TxtData's current values are applied.
            if (!SelectFlag) { OnClickedApply(null, null); }
        }

        private void Btn_FontSelect_Clicked(object sender, EventArgs e)
        {
            // Passes an empty string as sender together with the click's event args.
            FontSelectEvent?.Invoke(string.Empty, e);
        }
        public void FontChangeEvent(object obj)
        {
            // A null value or one that is not Fonts is ignored, leaving the button text and the
            // element unchanged.
            var font = obj as Fonts;
            if (font != null)
            {
                btn_FontSelect.Text = font.FontName;
                TxtData.SelectedFont = font;
                //ｷｬﾝﾊﾟｽ再描画
                if (!SelectFlag) { OnClickedApply(null, null); }
            }
        }
    }
}
