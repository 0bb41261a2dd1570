/*
 * Collects the settings for a piece of text to create: the input text, a font, a shape transform
 * (none, full circle, top or bottom half circle) and a bold/italic style. The constructor builds a
 * TextData, picks the first listed font as the default, makes TextData the binding context and
 * routes all four shape toggles to one handler. The create button checks that the text is not
 * blank before raising TextCreateEvent, and GetTextData then hands back the current values. The
 * font button only raises SelectFontEvent, and a chosen font comes back through FontChangeEvent.
 */
using MagicTablet.Controls;
using MagicTablet.Data;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextCreateControl : ContentView
    {
        /// <summary>
        /// 텍스트생성시 사용되는 모든 데이터
        /// </summary>
        public TextData TxtData { get; set; }

        /// <summary>
        /// 텍스트생성이벤트
        /// </summary>
        public event EventHandler TextCreateEvent;
        /// <summary>
        /// 폰트선택이벤트
        /// </summary>
        public event EventHandler SelectFontEvent;

        /// <summary>
        /// 생성자
        /// </summary>
        public TextCreateControl()
        {
            InitializeComponent();
            TxtData = new TextData();
            // The font list must be built before the next lines read FontList[0], so it needs at
            // least one entry.
            TxtData.ViewVisibleFontListCreate();

            //기본폰트 설정
            TxtData.SelectedFont = new Fonts(TxtData.FontList[0].FontName);

            BindingContext = TxtData;
            btn_FontSelect.Text = TxtData.SelectedFont.FontName;
            // The None transform starts selected, matching the first case GetTypeInfo checks.
            tg_None.Checked = true;
            tg_None.Enabled = false;

            // The four shape toggles share one handler, so the group helper can keep a single
            // selection across them.
            tg_None.CheckedEvent += Text_CheckedEvent;
            tg_Circle.CheckedEvent += Text_CheckedEvent;
            tg_CircleTop.CheckedEvent += Text_CheckedEvent;
            tg_CircleBottom.CheckedEvent += Text_CheckedEvent;

            // Public so it can be called again to reapply text when the language changes.
            Changelocalization();
        }

        /// <summary>
        /// 언어변경시
        /// </summary>
        public void Changelocalization()
        {
            txt_InputText.Placeholder = App.Localization.TextContent;
            lb_Style.Text = App.Localization.Style;
            btn_TextCreate.Text = App.Localization.Create;
            lb_Font.Text = App.Localization.Font;

        }

        /// <summary>
        /// 텍스트변형 선택한 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_CheckedEvent(object sender, EventArgs e)
        {
            var target = sender as ToggleButton;

            if (target != null)
            {
                // Only ToggleButton senders reach the group helper, which receives both the
                // container and the toggle that changed.
                OnTextCreateParameter.ChangeToggleState(st_ToggleGroup, target);
            }
        }

        /// <summary>
        /// 엔트리 언포커스
        /// </summary>
        public void TextUnFocus()
        {
            txt_InputText.Unfocus();
        }

        /// <summary>
        /// 엔트리 Focus 상태 확인
        /// </summary>
        /// <returns>Focus 여부</returns>
        public bool EntryIsFocus()
        {
            return txt_InputText.IsFocused;
        }

        /// <summary>
        /// 체크된 변형타입 받아오기
        /// </summary>
        /// <returns></returns>
        public TextCreatType GetTypeInfo()
        {
            // The first checked toggle wins, in this order; if none is checked, for example after
            // both None and Circle are cleared, the result falls through to BottomHalfCircle.
            if (tg_None.Checked)
            {
                return TextCreatType.None;
            }
            else if (tg_Circle.Checked)
            {
                return TextCreatType.Circle;
            }
            else if (tg_CircleTop.Checked)
            {
                return TextCreatType.TopHalfCirle;
            }
            else
                return TextCreatType.BottomHalfCircle;
        }

        /// <summary>
        /// 텍스트 생성 버튼클릭
        /// </summary>
        private void Btn_TextCreate_Clicked(object sender, EventArgs e)
        {
            // Null, empty or whitespace-only text such as "   " is rejected, so no event is
            // raised.
            if (string.IsNullOrWhiteSpace(TxtData.InputText))
            {
                // The red background stays until the next text change resets it.
                txt_InputText.BackgroundColor = Color.Red;
                App.DisplayAlert(App.Localization.Waring, App.Localization.ContentEmpty, App.Localization.OK);
                return;
            }

            // The sender is an empty string, not this control, so handlers cannot use sender to
            // reach the control.
            TextCreateEvent?.Invoke(string.Empty, e);
        }

        /// <summary>
        /// 텍스트 입력후 색상처리
        /// </summary>
        private void Txt_InputText_TextChanged(object sender, TextChangedEventArgs e)
        {
            txt_InputText.BackgroundColor = Color.Transparent;
        }

        /// <summary>
        /// 텍스트 정보 외부로 반환
        /// </summary>
        /// <param name="str">텍스트</param>
        /// <param name="font">폰트</param>
        /// <param name="type">변형</param>
        /// <param name="style">스타일</param>
        public void GetTextData(out string str, out Fonts font, out TextCreatType type, out TextStyle style)
        {
            str = TxtData.InputText;
            font = TxtData.SelectedFont;
            type = GetTypeInfo();
            // The style is derived from the bold and italic toggles together.
            style = OnTextCreateParameter.GetFontStyle(tg_Bold, tg_Italic);
        }

        /// <summary>
        /// 폰트버튼 이벤트 발생
        /// </summary>
        private void Btn_FontSelect_Clicked(object sender, EventArgs e)
        {
            SelectFontEvent?.Invoke(string.Empty, e);
        }

        /// <summary>
        /// 폰트변경
        /// </summary>
        /// <param name="obj"></param>
        public void FontChangeEvent(object obj)
        {
            var target = obj as Fonts;
            // A null or non-Fonts argument is ignored, leaving both the button caption and the
            // selected font unchanged.
            if (target != null)
            {
                btn_FontSelect.Text = target.FontName;
                TxtData.SelectedFont = target;
            }
        }
    }
}
