/*
 * Shows a picker of sticker images in eleven categories. The category buttons run
 * SelectChnageModelCommand with an index from 0 to 10, which rebuilds grd_TemplateSample as a
 * three-per-row grid of ImageButtons from the matching name list that MakeLst builds once. Tapping
 * an image runs SelectTemplateCommand, which highlights it and stores its name in
 * selectedTemplateImage, the state shared with the create handler. On the create click that name
 * is decoded into an SKBitmap, from a file path on UWP or from an embedded resource elsewhere,
 * scaled down to at most a fifth of CanvasView's width and passed out through
 * SelectTemplateIamgeCreateEvent. The commands must exist before the first grid is built, and
 * CanvasView must be set before the create click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;

using MagicTablet.Services;


namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectTemplateBoxControl : ContentView
    {
        /// <summary>
        /// Bound to every generated ImageButton by AddBtn; its parameter is the image name string,
        /// which becomes the current selection.
        /// </summary>
        public ICommand SelectTemplateCommand { get; private set; }
        /// <summary>
        /// Bound to the eleven category buttons; its int parameter picks which list fills the grid.
        /// </summary>
        public ICommand SelectChnageModelCommand { get; private set; }

        /// <summary>
        /// Raised with the resized SKBitmap as the sender argument, so subscribers read the bitmap
        /// from sender, not from the EventArgs.
        /// </summary>
        public event EventHandler SelectTemplateIamgeCreateEvent;

        /// <summary>
        /// Only its CanvasSize is read here, to cap the width of the created bitmap; it must be
        /// assigned before the create button is clicked.
        /// </summary>
        public SKCanvasView CanvasView { get; set; }

        /// <summary>
        /// One list of image names per category, filled once in MakeLst and never changed
        /// afterwards; the category index 0 to 10 maps to these lists in declaration order.
        /// </summary>
        List<string> lst_Constellation = new List<string>();
        List<string> lst_Deco = new List<string>();
        List<string> lst_Heart = new List<string>();
        List<string> lst_Pattern = new List<string>();
        List<string> lst_Ribbon = new List<string>();
        List<string> lst_Smaile1 = new List<string>();
        List<string> lst_Smaile2 = new List<string>();
        List<string> lst_Smaile3 = new List<string>();
        List<string> lst_Smaile4 = new List<string>();
        List<string> lst_Smaile5 = new List<string>();
        List<string> lst_Smaile6 = new List<string>();

        /// <summary>
        /// Empty means no image is chosen. Otherwise it holds the same string used as the chosen
        /// ImageButton's CommandParameter, which MakeImage later uses as the file path or
        /// resource-name fragment.
        /// </summary>
        string selectedTemplateImage = "";

        public SelectTemplateBoxControl()
        {
            InitializeComponent();
            // Must run before SelectLstChange(0), because AddBtn copies SelectTemplateCommand into
            // each new ImageButton and would copy null otherwise.
            CreateCommand();
            Localization();
            MakeLst();
            SelectLstChange(0);
        }

        private void Localization()
        {
            btn_Constell.Text = App.Localization.Constellation;
            btn_Deco.Text = App.Localization.Decoration;
            btn_Heart.Text = App.Localization.Heart;
            btn_Pattern.Text = App.Localization.Pattern;
            btn_Ribbon.Text = App.Localization.Ribbon;
            // The six Smaile buttons share one localized label and differ only by the appended
            // number.
            btn_Smaile1.Text = App.Localization.Smaile + "1";
            btn_Smaile2.Text = App.Localization.Smaile + "2";
            btn_Smaile3.Text = App.Localization.Smaile + "3";
            btn_Smaile4.Text = App.Localization.Smaile + "4";
            btn_Smaile5.Text = App.Localization.Smaile + "5";
            btn_Smaile6.Text = App.Localization.Smaile + "6";
        }

        private void CreateCommand()
        {
            // Highlights first and then stores the name; the highlight matches buttons by
            // comparing CommandParameter with this same string.
            SelectTemplateCommand = new Command<string>((string SelectTemplate) =>
            {
                SelectBtnColorChange(SelectTemplate);
                selectedTemplateImage = SelectTemplate;
            });

            SelectChnageModelCommand = new Command<int>((int SelectModel) =>
            {
                SelectLstChange(SelectModel);
            });

            // The parameters are boxed ints that must line up with the index checks in
            // NewGridDefinitions and NewBtnCrate and with the list order.
            btn_Constell.Command = SelectChnageModelCommand;
            btn_Constell.CommandParameter = 0;
            btn_Deco.Command = SelectChnageModelCommand;
            btn_Deco.CommandParameter = 1;
            btn_Heart.Command = SelectChnageModelCommand;
            btn_Heart.CommandParameter = 2;
            btn_Pattern.Command = SelectChnageModelCommand;
            btn_Pattern.CommandParameter = 3;
            btn_Ribbon.Command = SelectChnageModelCommand;
            btn_Ribbon.CommandParameter = 4;
            btn_Smaile1.Command = SelectChnageModelCommand;
            btn_Smaile1.CommandParameter = 5;
            btn_Smaile2.Command = SelectChnageModelCommand;
            btn_Smaile2.CommandParameter = 6;
            btn_Smaile3.Command = SelectChnageModelCommand;
            btn_Smaile3.CommandParameter = 7;
            btn_Smaile4.Command = SelectChnageModelCommand;
            btn_Smaile4.CommandParameter = 8;
            btn_Smaile5.Command = SelectChnageModelCommand;
            btn_Smaile5.CommandParameter = 9;
            btn_Smaile6.Command = SelectChnageModelCommand;
            btn_Smaile6.CommandParameter = 10;
        }

        private void BtnSelectColorChange(int index)
        {
            // Only buttons with a CommandParameter take part, which are the eleven category
            // buttons. It is compared as a string because the parameter is stored as an object.
            foreach (Xamarin.Forms.View view in grd_SelectTemplateMore.Children)
            {
                if (view is Button button && button.CommandParameter != null)
                {
                    if (button.CommandParameter.ToString() == index.ToString())
                    {
                        button.BackgroundColor = Color.FromHex("#9FD7F2");
                        // The scroll is not awaited, so this method returns before the scroll
                        // animation ends.
                        sco_template.ScrollToAsync(0, button.Y, true);
                    }
                    else
                    {
                        button.BackgroundColor = Color.White;
                    }
                }
            }
        }

        private void SelectBtnColorChange(string type)
        {
            // After the first SelectLstChange, the grid holds only ImageButtons made by AddBtn, so
            // every one has a non-null string CommandParameter.
            foreach (Xamarin.Forms.View view in grd_TemplateSample.Children)
            {
                if (view is ImageButton imageButton)
                {
                    // Names within one list are distinct, so at most one button matches and gets
                    // the highlight.
                    if (imageButton.CommandParameter.ToString() == type)
                    {
                        imageButton.BackgroundColor = Color.FromHex("#E0F2FE");
                        sco_template.ScrollToAsync(0, imageButton.Y, true);
                    }
                    else
                    {
                        imageButton.BackgroundColor = Color.White;
                    }
                }
            }
        }

        private void MakeLst()
        {
            // On UWP the names are relative file paths under Images/<folder>/. On other platforms
            // they are bare file names, later matched against embedded resource names in
            // MakeImage.
            for (int i = 1; i <= 12; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Constellation/Constellation" + i.ToString() + ".png";
                    lst_Constellation.Add(temp);
                }
                else
                {
                    var temp = "Constellation" + i.ToString() + ".png";
                    lst_Constellation.Add(temp);
                }
            }

            for (int i = 1; i <= 37; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Decoration/Decoration" + i.ToString() + ".png";
                    lst_Deco.Add(temp);
                }
                else
                {
                    var temp = "Decoration" + i.ToString() + ".png";
                    lst_Deco.Add(temp);
                }
            }

            for (int i = 1; i <= 11; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Heart/Heart" + i.ToString() + ".png";
                    lst_Heart.Add(temp);
                }
                else
                {
                    var temp = "Heart" + i.ToString() + ".png";
                    lst_Heart.Add(temp);
                }
            }

            for (int i = 1; i <= 5; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Pattern/Pattern" + i.ToString() + ".png";
                    lst_Pattern.Add(temp);
                }
                else
                {
                    var temp = "Pattern" + i.ToString() + ".png";
                    lst_Pattern.Add(temp);
                }

            }
            for (int i = 1; i <= 9; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Ribbon/Ribbon" + i.ToString() + ".png";
                    lst_Ribbon.Add(temp);
                }
                else
                {
                    var temp = "Ribbon" + i.ToString() + ".png";
                    lst_Ribbon.Add(temp);
                }
            }

            // Category sizes are 12, 37, 11, 5, 9 and 30 for the first six lists. The Emoji lists
            // continue one number sequence, 1–30, 31–66, 67–98, 99–148 and 149–170, so the bare
            // names stay distinct across lists where the folder is dropped.
            for (int i = 1; i <= 30; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Smaile/Expression" + i.ToString() + ".png";
                    lst_Smaile1.Add(temp);
                }
                else
                {
                    var temp = "Expression" + i.ToString() + ".png";
                    lst_Smaile1.Add(temp);
                }
            }
            for (int i = 1; i <= 30; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Emoji1/emoji" + i.ToString() + ".png";
                    lst_Smaile2.Add(temp);
                }
                else
                {
                    var temp = "emoji" + i.ToString() + ".png";
                    lst_Smaile2.Add(temp);
                }
            }
            for (int i = 31; i <= 66; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Emoji2/emoji" + i.ToString() + ".png";
                    lst_Smaile3.Add(temp);
                }
                else
                {
                    var temp = "emoji" + i.ToString() + ".png";
                    lst_Smaile3.Add(temp);
                }
            }
            for (int i = 67; i <= 98; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Emoji3/emoji" + i.ToString() + ".png";
                    lst_Smaile4.Add(temp);
                }
                else
                {
                    var temp = "emoji" + i.ToString() + ".png";
                    lst_Smaile4.Add(temp);
                }
            }
            for (int i = 99; i <= 148; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Emoji4/emoji" + i.ToString() + ".png";
                    lst_Smaile5.Add(temp);
                }
                else
                {
                    var temp = "emoji" + i.ToString() + ".png";
                    lst_Smaile5.Add(temp);
                }
            }
            for (int i = 149; i <= 170; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var temp = "Images/Emoji5/emoji" + i.ToString() + ".png";
                    lst_Smaile6.Add(temp);
                }
                else
                {
                    var temp = "emoji" + i.ToString() + ".png";
                    lst_Smaile6.Add(temp);
                }
            }
        }

        /// <summary>
        /// Together with the category button color change, this is the full switch. The selection
        /// is cleared because the previous image's button is about to be removed, so the create
        /// button warns until a new image is tapped.
        /// </summary>
        private void SelectLstChange(int index)
        {
            selectedTemplateImage = "";
            // Rows must be defined before NewBtnCrate runs, since it only places a button while
            // RowDefinitions has room for its row.
            NewGridDefinitions(index);
            NewBtnCrate(index);
            BtnSelectColorChange(index);
        }

        private void NewGridDefinitions(int index)
        {
            double height = 48;
            // Clearing Children here removes every ImageButton from the previous category.
            grd_TemplateSample.RowDefinitions.Clear();
            grd_TemplateSample.Children.Clear();
            int row = 0;

            if (index == 0)
            {
                // Three images per row, rounded up; for example, Decoration has 37 names, 37 / 3.0
                // = 12.33, so 13 rows. An index outside 0 to 10 leaves row at 0, so no rows are
                // added.
                row = (int)Math.Ceiling(lst_Constellation.Count / 3.0);
            }
            else if (index == 1)
            {
                row = (int)Math.Ceiling(lst_Deco.Count / 3.0);
            }
            else if (index == 2)
            {
                row = (int)Math.Ceiling(lst_Heart.Count / 3.0);
            }
            else if (index == 3)
            {
                row = (int)Math.Ceiling(lst_Pattern.Count / 3.0);
            }
            else if (index == 4)
            {
                row = (int)Math.Ceiling(lst_Ribbon.Count / 3.0);
            }
            else if (index == 5)
            {
                row = (int)Math.Ceiling(lst_Smaile1.Count / 3.0);
            }
            else if (index == 6)
            {
                row = (int)Math.Ceiling(lst_Smaile2.Count / 3.0);
            }
            else if (index == 7)
            {
                row = (int)Math.Ceiling(lst_Smaile3.Count / 3.0);
            }
            else if (index == 8)
            {
                row = (int)Math.Ceiling(lst_Smaile4.Count / 3.0);
            }
            else if (index == 9)
            {
                row = (int)Math.Ceiling(lst_Smaile5.Count / 3.0);
            }
            else if (index == 10)
            {
                row = (int)Math.Ceiling(lst_Smaile6.Count / 3.0);
            }

            for (int i = 0; i < row; i++)
            {
                // Each row is a fixed 48 units high.
                grd_TemplateSample.RowDefinitions.Add(new RowDefinition { Height = new GridLength(height) });
            }
        }

        /// <summary>
        /// Lays the chosen list out three per row, left to right, relying on the three 48-wide
        /// columns in the XAML. A wrap happens when col reaches 3: the item goes to column 0 of the
        /// next row and wrapped is set, so the next item first skips to column 1. Without wrapped,
        /// that next item would land on column 0 again. Example with 5 items: (r0,c0) (r0,c1)
        /// (r0,c2) (r1,c0) (r1,c1).
        /// </summary>
        private void NewBtnCrate(int index)
        {
            int row = 0;
            int col = 0;
            bool wrapped = false;
            int lstcnt = 0;
            // Defaults to the Constellation list, but lstcnt stays 0 for an index outside 0 to 10,
            // so no button is added.
            List<string> lst = lst_Constellation;

            if (index == 0)
            {
                lstcnt = lst_Constellation.Count;
                lst = lst_Constellation;
            }
            else if (index == 1)
            {
                lstcnt = lst_Deco.Count;
                lst = lst_Deco;
            }
            else if (index == 2)
            {
                lstcnt = lst_Heart.Count;
                lst = lst_Heart;
            }
            else if (index == 3)
            {
                lstcnt = lst_Pattern.Count;
                lst = lst_Pattern;
            }
            else if (index == 4)
            {
                lstcnt = lst_Ribbon.Count;
                lst = lst_Ribbon;
            }
            else if (index == 5)
            {
                lstcnt = lst_Smaile1.Count;
                lst = lst_Smaile1;
            }
            else if (index == 6)
            {
                lstcnt = lst_Smaile2.Count;
                lst = lst_Smaile2;
            }
            else if (index == 7)
            {
                lstcnt = lst_Smaile3.Count;
                lst = lst_Smaile3;
            }
            else if (index == 8)
            {
                lstcnt = lst_Smaile4.Count;
                lst = lst_Smaile4;
            }
            else if (index == 9)
            {
                lstcnt = lst_Smaile5.Count;
                lst = lst_Smaile5;
            }
            else if (index == 10)
            {
                lstcnt = lst_Smaile6.Count;
                lst = lst_Smaile6;
            }


            for (int i = 0; i < lstcnt; i++)
            {
                // The column check is what detects the end of a row, so the wrap depends on the
                // number of ColumnDefinitions set in the XAML.
                if (grd_TemplateSample.ColumnDefinitions.Count > col && grd_TemplateSample.RowDefinitions.Count > row)
                {
                    if (wrapped == true)
                    {
                        col++;
                        wrapped = false;
                    }
                    AddBtn(lst[i], i, row, col);
                    col++;
                }
                else
                {
                    col = 0;
                    row++;
                    // An item is only placed if a row exists for it; since NewGridDefinitions made
                    // ceil(count / 3) rows, this holds for three columns.
                    if (grd_TemplateSample.RowDefinitions.Count > row)
                    {
                        AddBtn(lst[i], i, row, col);
                        wrapped = true;
                    }

                }

            }
        }

        private void AddBtn(string MaskStream, int idx, int row, int col)
        {
            // The ImageButton carries its image name as CommandParameter, so a tap hands that name
            // to SelectTemplateCommand.
            var templateButton = new ImageButton
            {
                BorderWidth = 1,
                BorderColor = Color.Gray,
                BackgroundColor = Color.White,
                Source = ImageSource.FromFile(MaskStream),
                Aspect = Aspect.AspectFit,
                Padding = 3,

                CommandParameter = MaskStream,
                Command = SelectTemplateCommand,
            };

            grd_TemplateSample.Children.Add(templateButton, col, row);
        }

        private void btn_TemplateImageCreate_Clicked(object sender, EventArgs e)
        {
            // An empty name means no image was tapped since the last category change.
            if (selectedTemplateImage == "")
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.NonSelectImage, App.Localization.OK);
                return;
            }
            var bitmap = MakeImage();
            if (bitmap != null)
            {
                // Only the width is capped, at a fifth of the canvas width, and the height keeps
                // the aspect ratio. For example, with a 1000-wide canvas maxsize is 200, and a
                // 400×300 bitmap gives ratio 0.5, so 200×150. A bitmap already at most 200 wide
                // keeps its size.
                var maxsize = CanvasView.CanvasSize.Width / 5;

                float ratio;
                float resizeWidth = bitmap.Width;
                float resizeHeight = bitmap.Height;
                if (maxsize < bitmap.Width)
                {
                    ratio = maxsize / bitmap.Width;
                    resizeWidth = maxsize;
                    resizeHeight = bitmap.Height * ratio;
                }

                var newBitmap = ImageSave.ResizeImageOriginNoUse(resizeWidth, resizeHeight, bitmap);
                // If MakeImage returned null, for example when no resource matched, nothing is
                // raised and no message is shown.
                SelectTemplateIamgeCreateEvent?.Invoke(newBitmap, e);
            }
        }

        private SKBitmap MakeImage()
        {

            SKBitmap image = null;

            if (Device.RuntimePlatform == Device.UWP)
            {
                // On UWP the stored name is a relative file path, decoded directly.
                image = SKBitmap.Decode(selectedTemplateImage);
            }
            else
            {
                // Elsewhere the images are embedded resources in this assembly; their full names
                // are searched for one that contains the stored bare file name.
                var assy = GetType().GetTypeInfo().Assembly;
                var arr = assy.GetManifestResourceNames();

                for (int i = 0; i < arr.Length; i++)
                {
                    // The first resource whose name contains the file name is used, and the search
                    // stops there. If none matches, image stays null.
                    if (arr[i].Contains(selectedTemplateImage))
                    {
                        // The stream is disposed right after decoding, so the returned bitmap does
                        // not depend on it.
                        using (Stream sstream = assy.GetManifestResourceStream(arr[i]))
                        {
                            image = SKBitmap.Decode(sstream);
                        }
                        break;
                    }
                }
            }
            return image;
        }
    }
}
