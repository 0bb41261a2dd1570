/*
 * Lets the user pick a template image and then one of its sizes before moving on to a template or
 * database view. Templates and their sizes are read from App.SelectSampleDB and laid out as
 * buttons in two grids: a three-column image grid and a two-column size grid, each rebuilt by
 * first sizing rows and columns and then placing buttons row by row. Choosing a template stores
 * its name in CurrentDesignType and App.TempletSelection and reloads its sizes. Choosing a size
 * stores it and, unless edit mode is on, parses it and navigates on. In edit mode the user can add
 * or delete templates and sizes, after which the affected grid is rebuilt from the database.
 */
using MagicTablet.Data;
using MagicTablet.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectTemplateView : ContentPage
    {
        #region Property

        /// <summary>
        /// Template rows read from the database; each row's Name is its button's command parameter
        /// and the key its sizes are stored and deleted under.
        /// </summary>
        List<TempletSample> SampleList { get; set; }
        /// <summary>
        /// Sizes of the current template; entries whose text contains a dot are removed from this
        /// list in place before size buttons are built.
        /// </summary>
        List<TempletSize> SampleSizeList { get; set; }

        //이벤트 연결
        public ICommand SelectDesignTypeCommand { get; private set; }
        /// <summary>
        /// Bound to each size button; in edit mode it only selects and highlights the size,
        /// otherwise it also moves on to the next view.
        /// </summary>
        public ICommand SelectSizeCommand { get; private set; }

        /// <summary>
        /// Name of the selected template, empty when none is selected; the value "DB" is handled
        /// specially in OnNextViewClicked, which then needs no size.
        /// </summary>
        private string CurrentDesignType = "";
        /// <summary>
        /// Selected size text such as "12x20"; cleared whenever the size list is reloaded or a size
        /// is deleted.
        /// </summary>
        private string CurrentSize = "";

        /// <summary>
        /// Toggled by btn_EditMode; while true, picking a size does not navigate and the size
        /// add/delete panel is shown.
        /// </summary>
        bool EditMode = false;

        #endregion

        #region Init

        public SelectTemplateView()
        {
            InitializeComponent();
            // On iOS the status bar is hidden and slides when it changes.
            On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Slide);
            Init();
        }

        /// <summary>
        /// 언어 변경되었을경우 텍스트 변경
        /// </summary>
        public void Changelocalization()
        {
            lb_Title.Text = App.Localization.GetSelectTempletTitle();

            Lb_SubTitle1.Text = App.Localization.SelectTemplate;
            Lb_SubTitle2.Text = App.Localization.SizeSelect;
            btn_EditMode.Text = App.Localization.EditMode;
        }

        private void Init()
        {
            Changelocalization();
            // Commands are created before any button is built, because AddBtn and AddSizeBtn copy
            // the command objects into each new button; the grid itself is built later on the main
            // thread by DelayCreate.
            CommandCreate();
            DBSampleTempletRead();
            DelayCreate();
        }

        private void CommandCreate()
        {
            SelectDesignTypeCommand = new Command<string>((designType) =>
            {
                OnTempletChange(designType);

            });

            SelectSizeCommand = new Command<string>((size) =>
            {
                OnTempletSizeChange(size);

                if (!EditMode)
                {
                    OnNextViewClicked();
                }
            });

            // Removing the handlers before adding them keeps a single subscription each if this
            // method runs more than once.
            SizeAddControl.SetApplyEvent -= SizeAddControl_SetApplyEvent;
            SizeAddControl.SetCancelEvent -= SizeAddControl_SetCancelEvent;

            SizeAddControl.SetApplyEvent += SizeAddControl_SetApplyEvent;
            SizeAddControl.SetCancelEvent += SizeAddControl_SetCancelEvent;
        }

        private void OnTempletChange(string designType)
        {
            CurrentDesignType = designType;
            SelectTempletColorChange(designType);
            RefreshSize();

            // Adding a size is allowed for the new template, but its freshly loaded size list has
            // nothing selected, so size deletion stays off until OnTempletSizeChange.
            Btn_AddSize.IsEnabled = true;
            Btn_DelSize.IsEnabled = false;
            Btn_DelTemplet.IsEnabled = true;

            // Kept on App so LastSelectionInit can reselect this template when the page is created
            // again.
            App.TempletSelection = designType;
        }

        private void OnTempletSizeChange(string size)
        {
            SelectSizeColorChange(size);
            CurrentSize = size;

            Btn_DelSize.IsEnabled = true;

            App.TempletSize = size;

        }

        //Initial Select Templet
        async void LastSelectionInit()
        {
            // Only the template is reselected; OnTempletChange then reloads its sizes with none
            // selected.
            var templet =App.TempletSelection;
            var size = App.TempletSize;

            if(templet != null)
            {      
                OnTempletChange(templet);
            }
        }

        #endregion

        #region Templet

        private void DelayCreate()
        {
            //초기 Control 생성
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The first build also restores the last selection.
                await RefreshGrid(true);
            });
        }

        async Task RefreshGrid(bool isFirst)
        {
            // The delay comes before TempletSectionCreate reads Grid_Templet.Width. AddBtn only
            // queues its work on the main thread, so on the first build the later one-second wait
            // comes before SelectTempletColorChange scans the grid for those buttons.
            await Task.Delay(300);
            // The list is read again here instead of relying on DBSampleTempletRead, whose async
            // void call cannot be awaited.
            SampleList = await App.SelectSampleDB.GetSampleAsync();
            TempletSectionCreate();

            await Task.Delay(50);
            NewBtnCrate();

            if (isFirst)
            {
                await Task.Delay(1000);
                LastSelectionInit();
            }
        }

        /// <summary>
        /// DB에서 템플릿 이미지를 불러옴
        /// </summary>
        private async void DBSampleTempletRead()
        {
            SampleList = await App.SelectSampleDB.GetSampleAsync();
        }

        /// <summary>
        /// 템플릿 섹션 MXN 생성
        /// </summary>
        private void TempletSectionCreate()
        {
            // Rows, columns and buttons are rebuilt from scratch on every refresh, so removed
            // templates leave no stale cells.
            Grid_Templet.Children.Clear();
            Grid_Templet.ColumnDefinitions.Clear();
            Grid_Templet.RowDefinitions.Clear();

            Grid_Templet.RowSpacing = 30;
            Grid_Templet.ColumnSpacing = 30;


            // Square cells: with a 900-wide grid, sec = 900 / 3 - 20 = 280, and three 280 columns
            // plus two 30 gaps fill exactly 900.
            double sec = (Grid_Templet.Width / 3) - 20;

            for(int i = 0; i<3; i++)
                Grid_Templet.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(sec) });

            // Enough rows for three templates per row, e.g. 7 templates give Ceiling(7 / 3) = 3
            // rows.
            int row = (int)Math.Ceiling((double)SampleList.Count / 3);
            for (int i = 0; i < row; i++)
                Grid_Templet.RowDefinitions.Add(new RowDefinition { Height = new GridLength(sec) });
        }

        /// <summary>
        /// 템플릿 섹션 버튼 생성
        /// </summary>
        private void NewBtnCrate()
        {
            int row = 0;
            int col = 0;
            // Marks that the first cell of a new row was filled in the else branch, so the next
            // item must move past column 0.
            bool cotinue = false;

            for (int i = 0; i < SampleList.Count; i++)
            {
                // Trace with 4 templates and 2 rows: items 0 to 2 go to columns 0 to 2 of row 0;
                // item 3 finds col 3 out of range, wraps to row 1 column 0 and sets cotinue; a
                // fifth item would then shift to column 1. Items beyond the last row are not
                // placed.
                if (Grid_Templet.ColumnDefinitions.Count > col && Grid_Templet.RowDefinitions.Count > row)
                {
                    if (cotinue)
                    {
                        //Col 미는작업
                        col++;
                        cotinue = false;
                    }

                    AddBtn(SampleList[i], row, col);
                    col++;
                }
                else
                {
                    col = 0;
                    row++;

                    if (Grid_Templet.RowDefinitions.Count > row)
                    {
                        AddBtn(SampleList[i], row, col);
                        cotinue = true;
                    }
                }
            }
        }

        /// <summary>
        /// 템플릿 섹션 버튼 추가
        /// </summary>
        /// <param name="templetData"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        private void AddBtn(TempletSample templetData, int row, int col)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // BackGroundData holds the image as base64 text, turned into a stream for the
                // button's image source.
                Stream bitmap = Draw.Utill.DrawImageUitll.GetBase64ToStream(templetData.BackGroundData);

                ImageButton newBtn = new ImageButton
                {
                    Source = ImageSource.FromStream(() => bitmap),
                    CommandParameter = templetData.Name,
                    BackgroundColor = Color.White,
                    Command = SelectDesignTypeCommand,
                    Padding = 10,
                    BorderWidth = 1,
                    BorderColor = Color.FromHex("#59595B"),
                    CornerRadius = 10
                };

                // Grid.Children.Add takes the column before the row.
                Grid_Templet.Children.Add(newBtn, col, row);
            });
        }

        private void SelectTempletColorChange(string type)
        {
           // Highlights the button whose command parameter equals the selected name and scrolls it
           // into view; every other button is reset to white. Plain Buttons in the grid are
           // recoloured the same way, without scrolling.
           foreach(Xamarin.Forms.View v in Grid_Templet.Children)
           {
                if(v is ImageButton)
                {
                    ImageButton btn = v as ImageButton;

                    if(btn.CommandParameter.ToString() == type)
                    {
                        btn.BackgroundColor = Color.FromHex("#B3E0F6");

                        scr_Templet.ScrollToAsync(0,btn.Y,true);
                    }
                        
                    else
                        btn.BackgroundColor = Color.White;
                }
                else if(v is Button)
                {
                    Button btn = v as Button;

                    if (btn.CommandParameter.ToString() == type)
                        btn.BackgroundColor = Color.FromHex("#B3E0F6");
                    else
                        btn.BackgroundColor = Color.White;
                }
            }
        }

        #endregion

        #region SizeSelectSection

        /// <summary>
        /// 사이즈 섹션 MXN 생성
        /// </summary>
        private void SizeSectionCreate()
        {
            Grid_Size.Children.Clear();
            Grid_Size.ColumnDefinitions.Clear();
            Grid_Size.RowDefinitions.Clear();

            Grid_Size.ColumnSpacing = 30;
            Grid_Size.RowSpacing = 20;

            // Two columns with one 30 gap: a 600-wide grid gives sec = 600 / 2 - 18 = 282, and
            // each row is a third of that, 94, tall.
            double sec = ((Grid_Size.Width) / 2) - 18;

            Grid_Size.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(sec) });
            Grid_Size.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(sec) });

            // Counted before SizeNewBtnCrate drops dotted sizes, so rows are sized for the full
            // list, e.g. 5 sizes give 3 rows.
            int row = (int)Math.Ceiling((double)SampleSizeList.Count / 2);
            for (int i = 0; i < row; i++)
                Grid_Size.RowDefinitions.Add(new RowDefinition { Height = new GridLength(sec/3) });
        }

        /// <summary>
        /// 사이즈 섹션 버튼 생성
        /// </summary>
        private void SizeNewBtnCrate()
        {
            if (SampleSizeList == null)
                return;

            // Filters the list in place, so SampleSizeList itself loses those entries.
            RemoveSelectionSize(SampleSizeList);

            int row = 0;
            int col = 0;
            bool cotinue = false;

            // Same row-wrapping placement as NewBtnCrate, with two columns instead of three.
            for (int i = 0; i < SampleSizeList.Count; i++)
            {
                if (Grid_Size.ColumnDefinitions.Count > col && Grid_Size.RowDefinitions.Count > row)
                {
                    if (cotinue)
                    {
                        //Col 미는작업
                        col++;
                        cotinue = false;
                    }

                    AddSizeBtn(SampleSizeList[i], row, col);
                    col++;
                }
                else
                {
                    col = 0;
                    row++;

                    if (Grid_Size.RowDefinitions.Count > row)
                    {
                        AddSizeBtn(SampleSizeList[i], row, col);
                        cotinue = true;
                    }
                }
            }
        }

        /// <summary>
        /// 사이즈 이름에 .이라는 문자가 포함된건 제외
        /// </summary>
        void RemoveSelectionSize(List<TempletSize> tmpitem)
        {
            // For example "12x20" stays and "12.5x20" is removed.
            tmpitem.RemoveAll(d => d.Size.Contains("."));
        }

        /// <summary>
        /// 사이즈 섹션 버튼 추가
        /// </summary>
        /// <param name="data"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        private void AddSizeBtn(TempletSize data, int row, int col)
        {
            // Button text size follows the platform's medium named size.
            double sec = Device.GetNamedSize(NamedSize.Medium, typeof(Button));

            Button newBtn = new Button
            {
                Text = data.Size,
                FontSize = sec,
                CommandParameter = data.Size,
                BackgroundColor = Color.White,
                BorderWidth = 1,
                BorderColor = Color.FromHex("#59595B"),
                CornerRadius = 5,          
                Command = SelectSizeCommand
            };

            Grid_Size.Children.Add(newBtn, col, row);
        }

        private void SelectSizeColorChange(string size)
        {
            foreach (Xamarin.Forms.View v in Grid_Size.Children)
            {

                if (v is Button)
                {
                    Button btn = v as Button;

                    if (btn.CommandParameter.ToString() == size)
                        btn.BackgroundColor = Color.FromHex("#B3E0F6");
                    else
                        btn.BackgroundColor = Color.White;
                }
            }
        }

        #endregion

        #region Fabric

        /// <summary>
        /// 사이즈 추가 Cancel
        /// </summary>
        private void SizeAddControl_SetCancelEvent(object sender, EventArgs e)
        {
            SizeAddControl.IsVisible = false;
        }


        /// <summary>
        /// 사이즈 추가 Apply
        /// </summary>
        private async void SizeAddControl_SetApplyEvent(object sender, EventArgs e)
        {
            // The add-size control passes the entered size as the sender; any other sender just
            // closes the control and reloads the sizes.
            if(sender is string)
            {
                string size = (sender as string);

                // An empty entry shows a warning and leaves the control open.
                if(size == "")
                {
                    App.DisplayAlert(App.Localization.Waring, App.Localization.ContentEmpty, App.Localization.OK);
                    return;
                }

                //DB에 데이터 저장
                TempletSize tmpData = new TempletSize() { Name = CurrentDesignType, Size = size };
                // The new size is stored under the current template's name, so RefreshSize picks
                // it up when it reads that template's sizes.
                await App.SelectSampleDB.SaveSizeAsync(tmpData);

            }

            SizeAddControl.IsVisible = false;
            RefreshSize();
        }

        /// <summary>
        /// After Selection
        /// </summary>
        private async void OnNextViewClicked()
        {

            // A size like "12x20" splits into width 12 and height 20; an empty size gives a single
            // part and leaves the lattice values unchanged.
            var splitSize = CurrentSize.Split('x');

            // The "DB" design type may continue without a size; every other type needs one.
            if (CurrentSize == "" && CurrentDesignType != "DB")
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.NoSizeTemplate, App.Localization.OK);
                return;
            }

            //Save selection state in app properties
            App.SaveSateValues();

            // Awaited before navigating so the stored selection is written first.
            await App.Current.SavePropertiesAsync();

            if(splitSize.Length == 2 )
            {
                App.TempletLatticeWidth = float.Parse(splitSize[0]);
                App.TempletLatticeHeight = float.Parse(splitSize[1]);
            }
                 

            if (CurrentDesignType == "DB")
            {
                // The DB design type leads to the database inquiry view instead of the template
                // sample view.
                await Navigation.PushAsync(new DBInquiryTableView(true));
                return;
            }

            else
            {
                TemplateSampleView templetSampleView = new TemplateSampleView(CurrentDesignType);
                await Navigation.PushAsync(templetSampleView);
            }
        }

        #endregion

        #region Button

        /// <summary>
        /// 템플릿 추가 버튼
        /// </summary>
        private async void Btn_AddTemplet_Clicked(object sender, EventArgs e)
        {

            // A null stream means no photo was picked; the grid is still refreshed below.
            using (Stream stream = await DependencyService.Get<IPhotoLibrary>().PickPhotoAsync())
            {
                if (stream != null)
                {
                    var bitmap = SkiaSharp.SKBitmap.Decode(stream);
                    // The photo is stretched onto a 500 by 500 canvas whatever its aspect ratio,
                    // then stored as a compressed PNG in base64, the form AddBtn decodes.
                    var widthCanvas = new SkiaSharp.SKBitmap(500, 500, false);
                    using (var canvas = new SkiaSharp.SKCanvas(widthCanvas))
                    {
                        canvas.Clear();

                        var rect = new SkiaSharp.SKRect(0, 0, widthCanvas.Width, widthCanvas.Height);
                        canvas.DrawBitmap(bitmap, rect);
                    }

                    using (var image = SkiaSharp.SKImage.FromBitmap(widthCanvas))
                    {
                        string encodedstring = Convert.ToBase64String(Draw.Utill.DrawImageUitll.Compress(image.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).ToArray()));
                        // The name is the current time text plus "Sample"; it becomes the template
                        // key used for selection, sizes and deletion.
                        TempletSample sampleData = new TempletSample { Name = DateTime.Now.ToString() + "Sample", BackGroundData = encodedstring };
                        await App.SelectSampleDB.SaveSampleAsync(sampleData);
                    }
                }
            }

        

            RefreshTemplet();
        }


        /// <summary>
        /// 템플릿 리프레쉬
        /// </summary>
        private void RefreshTemplet()
        {
            // Neither call is awaited; RefreshGrid reads the list again itself after its delay.
            DBSampleTempletRead();
            RefreshGrid(false);
        }

        private async void RefreshSize()
        {
            SampleSizeList = await App.SelectSampleDB.GetSizeAsync(CurrentDesignType);
            // Clearing the size means OnNextViewClicked refuses to continue until a size from the
            // new list is picked, except for the "DB" type.
            CurrentSize = "";

            // UWP gets an extra wait before SizeSectionCreate reads Grid_Size.Width.
            if (Device.RuntimePlatform == "UWP")
                await Task.Delay(200);

            SizeSectionCreate();

            await Task.Delay(50);

            SizeNewBtnCrate();
        }

        /// <summary>
        /// 템플릿 제거
        /// </summary>
        private async void Btn_DelTemplet_Clicked(object sender, EventArgs e)
        {
            // When the user confirms, the selection is cleared and delete is disabled afterwards.
            if (CurrentDesignType != "")
            {
                //Are you want delete
                if (await App.DisplayAlertAnswer(App.Localization.Waring, App.Localization.RemoveDataNotRecover, App.Localization.OK, App.Localization.Cancel))
                {
                    await App.SelectSampleDB.DeleteSampleAsync(CurrentDesignType);
                    // Sizes are deleted by template name alone, with no size given, before the
                    // template grid is rebuilt.
                    await App.SelectSampleDB.DeleteSizeAsync(CurrentDesignType);
                    RefreshTemplet();

                    CurrentDesignType = "";
                    Btn_DelTemplet.IsEnabled = false;
                }
            }
        }

        /// <summary>
        ///  템플릿 사이즈 제거
        /// </summary>
        private async void Btn_DelSize_Clicked(object sender, EventArgs e)
        {
            if(CurrentSize !="")
            {
                //You want to Delete ?
                if (await App.DisplayAlertAnswer(App.Localization.Waring, App.Localization.RemoveDataNotRecover,App.Localization.OK, App.Localization.Cancel))
                {

                    // Deletes just this size of the current template, then reloads the size grid,
                    // which clears the highlight.
                    await App.SelectSampleDB.DeleteSizeAsync(CurrentDesignType, CurrentSize);
                    CurrentSize = "";
                    RefreshSize();
                }

            }
        }
        /// <summary>
        /// 템플릿 사이즈 추가
        /// </summary>
        private void Btn_AddSize_Clicked(object sender, EventArgs e)
        {
            // Toggles the add-size panel; its apply and cancel events hide it again.
            SizeAddControl.IsVisible = !SizeAddControl.IsVisible;
        }

        /// <summary>
        /// 템플릿 홈 버튼
        /// </summary>
        private async void Btn_Home_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopToRootAsync();
        }

        private void btn_EditMode_Clicked(object sender, EventArgs e)
        {
            EditMode = !EditMode;

            // Edit mode is shown by a green button and a visible size-update panel; leaving it
            // greys the button and hides the panel.
            if(EditMode)
            {
                btn_EditMode.BackgroundColor = Color.FromHex("#30DC5A");
                st_SizeUpdate.IsVisible = true;
            }
            else
            {
                btn_EditMode.BackgroundColor = Color.Gray;
                st_SizeUpdate.IsVisible = false;
            }
        }

        #endregion

    }
}
