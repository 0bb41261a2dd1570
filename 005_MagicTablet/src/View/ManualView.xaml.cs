/*
 * Shows a manual as one image per slide, numbered 1 to 33, with labels taken from the app's
 * localization. The constructor builds the controls, sets the label text, wires the section
 * buttons and shows the current slide. Section buttons jump to a section's first slide through one
 * shared command, while the arrow buttons step one slide at a time. Every move updates CurrentIdx
 * and rebuilds the image file name from it.
 */
#pragma warning disable
namespace MagicTablet.View {
    using System;
    using System.Windows.Input;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using MagicTablet.Data;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ManualView : global::Xamarin.Forms.ContentPage {
        /// <summary>
        /// One-based slide number that the arrow handlers keep between 1 and 33.
        /// </summary>
        private int CurrentIdx = 1;
        
        public ICommand MoveManualCommand { get; private set; }
        
        public ManualView() {
            // Runs first because the later steps write to the controls it creates.
            this.InitializeComponent();
            Changelocalization();
            CommandCreate();
            IamgeChange();
            this.BindingContext = this;
        }
        
        private void CommandCreate() {
            MoveManualCommand = new Command<int>((idx) => { CurrentIdx = idx; IamgeChange(); });
            // Each parameter is the first slide of that section, so the Pen button, for example,
            // shows slide 31.
            btn_MainMenu.Command = MoveManualCommand; btn_MainMenu.CommandParameter = 1;
            btn_MarkingProcess.Command = MoveManualCommand; btn_MarkingProcess.CommandParameter = 5;
            btn_DesignNedit.Command = MoveManualCommand; btn_DesignNedit.CommandParameter = 12;
            btn_MarkingOption.Command = MoveManualCommand; btn_MarkingOption.CommandParameter = 20;
            btn_Setting.Command = MoveManualCommand; btn_Setting.CommandParameter = 24;
            btn_Ring.Command = MoveManualCommand; btn_Ring.CommandParameter = 28;
            btn_Pen.Command = MoveManualCommand; btn_Pen.CommandParameter = 31;
        }

        private void Changelocalization()
        {
            this.lb_Title.Text = App.Localization.GetManualTitle();
            this.lb_Policy.Text = App.Localization.MainMenu;
            this.lb_MarkingProcess.Text = App.Localization.MarkingProcess;
            this.lb_DesignNedit.Text = App.Localization.DesignNedit;
            this.lb_MarkingOption.Text = App.Localization.MarkingOption;
            this.lb_Setting.Text = App.Localization.Setting;
            this.lb_Ring.Text = App.Localization.Manual_Ring;
            this.lb_Pen.Text = App.Localization.Manual_Pen;
        }

        private async void Btn_Home_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopToRootAsync();
        }

        private async void OnClickedBackPage(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        private void IamgeChange()
        {
            // Korean uses the Slide_ images and any other language uses SlideEng_. On UWP the name
            // gets an Images/ prefix, so slide 5 in Korean there loads Images/Slide_5.PNG, while
            // English elsewhere loads SlideEng_5.PNG.
            if (App.LanguageIndex == (int)LanguageOption.Korean)
            {
                if (Device.RuntimePlatform == "UWP")
                    img_Manual.Source = ImageSource.FromFile("Images/Slide_" + CurrentIdx + ".PNG");
                else
                    img_Manual.Source = ImageSource.FromFile("Slide_" + CurrentIdx + ".PNG");
            }
            else
            {
                if (Device.RuntimePlatform == "UWP")
                    img_Manual.Source = ImageSource.FromFile("Images/SlideEng_" + CurrentIdx + ".PNG");
                else
                    img_Manual.Source = ImageSource.FromFile("SlideEng_" + CurrentIdx + ".PNG");
            }
        }

        private void Btn_Left_Clicked(object sender, EventArgs e)
        {
            CurrentIdx--;
            // Pressing left on slide 1 gives 0, which resets to 1 and returns without reloading
            // the image already shown.
            if (CurrentIdx < 1)
            {
                CurrentIdx = 1;
                return;
            }
            IamgeChange();
        }
        private void Btn_Right_Clicked(object sender, EventArgs e)
        {
            CurrentIdx++;
            // Pressing right on slide 33 returns the index to 33 with no reload.
            if (CurrentIdx > 33)
            {
                CurrentIdx = 33;
                return;
            }
            IamgeChange();
        }
    }
}
