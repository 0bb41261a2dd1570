/*
 * Shows a page of saved drawing templates of one design type as a three-column grid of preview
 * tiles, with the first cell always holding a blank default tile. Init loads the list from
 * App.TemplateDB, sizes the grid with NewGridDefinitions and fills it with SampleTempletCreate.
 * Selecting a tile opens a DrawCanvasView, and the edit toggle decides whether that view opens in
 * edit mode. Deleting a tile, or returning from a canvas opened from a saved sample or from the
 * new-template button, calls Init again, which clears the grid and rebuilds it from the database.
 */
using MagicTablet.Data;
using MagicTablet.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TemplateSampleView : ContentPage
    {
        /// <summary>
        /// Rows loaded for curType by the most recent Init; SampleTempletCreate reads it to place
        /// tiles.
        /// </summary>
        List<TemplateSampleData> data;
        readonly string curType;
        /// <summary>
        /// Read only when a saved sample is opened, so toggling it changes nothing for canvases
        /// already open.
        /// </summary>
        bool isEditMode;

        public TemplateSampleView(string designType)
        {
            InitializeComponent();

            //iOS 상단바 제거 허용
            this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetPrefersStatusBarHidden(Xamarin.Forms.PlatformConfiguration.iOSSpecific.StatusBarHiddenMode.True);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetPreferredStatusBarUpdateAnimation(this, Xamarin.Forms.PlatformConfiguration.iOSSpecific.UIStatusBarAnimation.Fade);

            // curType is set before Init because tile controls and new canvases read it.
            curType = designType;
            Changelocalization();
            // Init is async void, so the constructor returns before the templates are loaded and
            // the grid is built.
            Init(designType);
        }

        public void Changelocalization()
        {
            lb_Title.Text = App.Localization.GetTemplateSampleTitle();
            lb_Account1.Text = App.Localization.Account1;
            lb_Account2.Text = App.Localization.Account2;
            lb_Account3.Text = App.Localization.Account3;

            Lb_SubTitle.Text = App.Localization.DesignSample;
            btn_IsEdit.Text = App.Localization.EditMode;
        }
         
        async void Init(string designType)
        {
            LoadingActivity(true);
            // The short delays yield before the grid is cleared and again before
            // NewGridDefinitions reads the grid's Width.
            await Task.Delay(1);
            Grd_SampleView.Children.Clear();
            Grd_SampleView.RowDefinitions.Clear();
            Grd_SampleView.ColumnDefinitions.Clear();
            data = await App.TemplateDB.GetTempleListAsync(designType, false);

            await Task.Delay(50);
            NewGridDefinitions(data.Count);
            SampleTempletCreate();

            LoadingActivity(false);
        }
         
        /// <summary>
        /// Builds three equal columns and enough rows for every template plus the default tile.
        /// Example: a Width of 960 gives tiles of 960/3 - 30 = 290, and 4 templates give 5 cells,
        /// so ceil(5/3) = 2 rows.
        /// </summary>
        void NewGridDefinitions(int dataCount)
        {
            Grd_SampleView.RowSpacing = 30;
            Grd_SampleView.ColumnSpacing = 30;
            double templetSize = (Grd_SampleView.Width / 3) - 30;
            //Sample 과,기본화면(+1 처리)
            dataCount++;
            int rowCount = (int)Math.Ceiling((double)(dataCount / 3.0));

            Grd_SampleView.ColumnDefinitions.Add(new ColumnDefinition { Width = templetSize });
            Grd_SampleView.ColumnDefinitions.Add(new ColumnDefinition { Width = templetSize });
            Grd_SampleView.ColumnDefinitions.Add(new ColumnDefinition { Width = templetSize });
            // After the increment dataCount is at least 1, so rowCount is at least 1 and the
            // branch that adds one row does not run.
            if (rowCount == 0)
            {
                Grd_SampleView.RowDefinitions.Add(new RowDefinition { Height = new GridLength(templetSize) });
            }
            else
            {
                for (int i = 0; i < rowCount; i++)
                {
                    Grd_SampleView.RowDefinitions.Add(new RowDefinition { Height = new GridLength(templetSize) });
                }
            }
        }

        /// <summary>
        /// Places templates in row-major order, starting after the default tile at (0,0). Example
        /// with 4 templates and 2 rows: they go to (1,0) and (2,0), then (0,1) on the wrap, then
        /// (1,1).
        /// </summary>
        void SampleTempletCreate()
        {
            NewTempletControl(null, 0, 0); //null 일 경우, 기본 샘플은 생성
            if (data.Count != 0)
            {
                // The first template's TotalData is passed to LoadNSave.AppSizeInsert only when at
                // least one template exists.
                Data.LoadNSave.AppSizeInsert(data[0].TotalData);
            }

            //위치화 (기존 행과 열의 크기 보다 커졌을 경우)
            int curRow = 0; //tempGrd Cell 위치
            int curCol = 1; //tempGrd Cell 위치
            // After a wrap, curCol stays at 0 even though that cell is now filled, so this flag
            // moves the next template one column right.
            bool nextRowCellFlag = false;
            for (int i = 0; i < data.Count; i++)
            {
                if (Grd_SampleView.ColumnDefinitions.Count > curCol && Grd_SampleView.RowDefinitions.Count > curRow) // if xaml component count is more than currentCount
                {
                    if (nextRowCellFlag)
                    {
                        curCol++;
                        nextRowCellFlag = false;
                    }
                    NewTempletControl(data[i], curCol, curRow); // add new GridCell
                    curCol++; // next cell
                }
                else
                {
                    // This branch wraps to the first column of the next row. A template is dropped
                    // only when no row is left, which the row count from NewGridDefinitions
                    // prevents.
                    curCol = 0;
                    curRow++;
                    if (Grd_SampleView.RowDefinitions.Count > curRow)
                    {
                        NewTempletControl(data[i], curCol, curRow); // first cell of the next row
                        nextRowCellFlag = true;
                    }
                }
            }
        }

        void NewTempletControl(TemplateSampleData data, int colCount, int rowCount)
        {
            // A null data value marks the blank default tile. A non-null value shows a saved
            // sample.
            bool designType = true; //디자인 형태
            if (data != null)
            {
                designType = false;
            }
            TempletPrevealControl newCntrl = new TempletPrevealControl(curType, data, designType);
            // Removing each handler before adding it keeps at most one subscription per handler on
            // the control.
            newCntrl.DeleteSampleEvent -= DeleteSampleDataOnClicked;
            newCntrl.DeleteSampleEvent += DeleteSampleDataOnClicked;
            newCntrl.SelectSampleEvent -= SelectSampleDataOnClicked;
            newCntrl.SelectSampleEvent += SelectSampleDataOnClicked;
            this.Grd_SampleView.Children.Add(newCntrl, colCount, rowCount);
        }
         
        void SelectSampleDataOnClicked(object sender, EventArgs e) 
        {
            // The tile control raises its events with its TemplateSampleData as sender. A null
            // sender means the default tile.
            TemplateSampleData sample = sender as TemplateSampleData;

            if (sample!=null)
                NewCanvasView(sample);
            else
            {
                NewCanvasView(null);
            }

        }
        async void NewCanvasView(TemplateSampleData sample)
        {
            LoadingActivity(true);
            await Task.Delay(1);
            if(sample!=null)
            {
                // Opens the saved sample using its stored canvas size and the current edit-mode
                // flag. The grid is rebuilt when that view is popped.
                DrawCanvasView courseView = new DrawCanvasView(sample.DesignTemplate, sample.TemplateName, sample.CanvasWidth, sample.CnavasHeight, isEditMode, sample);
                
                    courseView.DidFinishPoping += () =>
                    {
                        ItemRefresh();
                    };
                await Navigation.PushAsync(courseView);

            }
            else
            {
                // The default tile opens an empty canvas of curType with zero size and no refresh
                // hook, so the grid is not reloaded when this view closes.
                DrawCanvasView newView = new DrawCanvasView(curType,"",0,0,false,null);
                await Navigation.PushAsync(newView);
            }
            LoadingActivity(false);
        }
         
        void DeleteSampleDataOnClicked(object sender, EventArgs e) // sample delete
        {
            TemplateSampleData sample = sender as TemplateSampleData;
            if (sample != null)
                DeleteData(sample);
        }

        async void DeleteData(TemplateSampleData sample)
        {
            bool ans = await App.DisplayAlertAnswer(App.Localization.Waring, App.Localization.RemoveDataNotRecover, App.Localization.OK, App.Localization.Cancel);
            if(ans)
            {
                // The template's drawings are deleted by name before its list entry, and the grid
                // is rebuilt only after both deletions finish. Nothing is deleted unless the user
                // confirms the warning.
                await App.TemplateDB.DeleteDrawsAsync(sample.TemplateName);
                await App.TemplateDB.DeleteTempleListAsync(sample);
                Init(curType);
            }
        }
         
        void OnNewTempletClicked(object sender, EventArgs e) // TempletCreate
        {
            NewTempletCreate();
        }

        async void NewTempletCreate()
        {
            LoadingActivity(true);
            await Task.Delay(1);
            // Opens a canvas for creating a new template of curType. The grid is reloaded when it
            // is popped so the new template appears.
            DrawCanvasView newView = new DrawCanvasView(curType,true);
           
                newView.DidFinishPoping += () =>
                {
                    ItemRefresh();
                };
            await Navigation.PushAsync(newView);
            LoadingActivity(false);
        }

        void ItemRefresh()
        {
                Init(curType);
        }

        async void OnBackClicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        /// <summary>
        /// Shows or hides the spinner and its overlay together. Each async path turns it on at the
        /// start and off at the end.
        /// </summary>
        void LoadingActivity(bool flag)
        {
            AI_Pro.IsVisible = flag;
            AI_Pro.IsRunning = flag;
            Grd_Activity.IsVisible = flag;
        }

        async void Home_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopToRootAsync();
        }

        void btn_IsEdit_Clicked(object sender, EventArgs e)
        {
            // The button colour mirrors the flag: green while edit mode is on, gray while it is
            // off.
            isEditMode = !isEditMode;
            if(isEditMode)
                btn_IsEdit.BackgroundColor = Color.FromHex("#30DC5A");
            else
            {
                btn_IsEdit.BackgroundColor = Color.Gray;
            }
        }
    }
}
