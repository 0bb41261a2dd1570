/*
 * Lets the user lay one of seven mask images over a picture and export the result. The picture is
 * scaled to the canvas and can be moved, scaled and rotated by touch or by the zoom buttons, while
 * a grid of buttons picks the mask. Each change updates SelectBitmap or MaskBitmap and repaints
 * the canvas. The constructor fills MaskStream and sets up the select command, and DelayCreate
 * then builds the grid, the scaled bitmap and the buttons after a short wait. Apply flattens both
 * layers, clears one colour range to transparent, resizes the result to the original size and
 * passes it to GetMaskBitmapEvent before closing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using TouchTracking;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaskImageCreateView : ContentPage
    {
        public TouchManipulationBitmap SelectBitmap { get; set; }
        public SKMatrix Matrix { get; set; }
        public TouchManipulationManager TouchManager { get; set; }
        public ICommand SelectMaskCommand { get; private set; }
        public event EventHandler GetMaskBitmapEvent;


        /// <summary>
        /// Size of the bitmap passed to the constructor. It is kept so the exported result can be
        /// resized back to it after editing the canvas-scaled copy.
        /// </summary>
        private int OriginWidth { get; set; }
        private int OriginHeight { get; set; }

        /// <summary>
        /// Mask names indexed by button: file paths on UWP, resource-name fragments on other
        /// platforms. Both SelectMaskCommand and the grid buttons index into this list.
        /// </summary>
        private readonly List<string> MaskStream = new List<string>();

        /// <summary>
        /// Ids of touches that began on the bitmap. Only these ids are forwarded on Moved, Released
        /// and Cancelled.
        /// </summary>
        private readonly List<long> touchIds = new List<long>();
        SKBitmap MaskBitmap;

        /// <summary>
        /// Set while a zoom button is held; the repeating zoom timer keeps running only while it is
        /// true.
        /// </summary>
        bool TimerFlag = false;

        public MaskImageCreateView(TouchManipulationBitmap bitmap, int idx, int dbidx)
        {
            InitializeComponent();
            Changelocalization(idx,dbidx);

            OriginWidth = bitmap.Bitmap.Width;
            OriginHeight = bitmap.Bitmap.Height;

            // The parameter is the pressed button's index into MaskStream. The decoded mask is
            // resized to the canvas width, just like the picture.
            SelectMaskCommand = new Command<int>(SelectIdx =>
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var bmp = SKBitmap.Decode(MaskStream[SelectIdx]);
                    MaskBitmap = ResizeBitmap(bmp, canvasView.CanvasSize.Width);
                }
                else
                {
                    // Outside UWP the mask is read from embedded resources, and the first resource
                    // whose name contains the entry, such as mask3.png, is decoded. If no name
                    // matches, MaskBitmap keeps its previous value.
                    var assembly = GetType().GetTypeInfo().Assembly;
                    var image = assembly.GetManifestResourceNames();

                    for (int i = 0; i < image.Length; i++)
                    {
                        if (image[i].Contains(MaskStream[SelectIdx]))
                        {
                            using (var stream = assembly.GetManifestResourceStream(image[i]))
                            {
                                SKBitmap bmp = SKBitmap.Decode(stream);
                                MaskBitmap = ResizeBitmap(bmp, canvasView.CanvasSize.Width);
                            }
                            break;
                        }
                    }
                }

                canvasView.InvalidateSurface();
            });

            this.On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);

            // MaskStream must be filled before DelayCreate runs, because NewGridDefinitions and
            // NewBtnCrate size and fill the grid from its count.
            NewCreateMaskResource();
            DelayCreate(bitmap);            
        }

        public void Changelocalization(int idx, int DBidx = 0)
        {
            lb_Title.Text = App.Localization.GetMaskImageTitle(idx, DBidx);
        }

        async void DelayCreate(TouchManipulationBitmap bitmap)
        {
            // The steps after this delay read canvasView.CanvasSize and Grid_MaskSample.Width, so
            // they run once the page has had time to be laid out.
            await Task.Delay(300);

            NewGridDefinitions();

            // A scaled copy is manipulated rather than the caller's bitmap; the caller's size is
            // kept in OriginWidth and OriginHeight.
            SelectBitmap = new TouchManipulationBitmap(ResizeBitmap(bitmap.Bitmap, canvasView.CanvasSize.Width));
            Matrix = SKMatrix.MakeIdentity();
            TouchManager = new TouchManipulationManager { Mode = TouchManipulationMode.ScaleRotate };

            canvasView.InvalidateSurface();
            NewBtnCrate();
        }

        /// <summary>
        /// Scales uniformly so the shorter side equals canvasWidth and the longer side extends past
        /// it. For example, a 400x300 bitmap on a 900-wide canvas gives cnt 3 and a 1200x900
        /// result, while a 300x400 bitmap gives 900x1200.
        /// </summary>
        SKBitmap ResizeBitmap(SKBitmap bitmap, float canvasWidth)
        {
            float width, height;
            if (bitmap.Width >= bitmap.Height)
            {
                float cnt = canvasWidth / bitmap.Height ;
                width = bitmap.Width * cnt;
                height = canvasWidth;
            }
            else
            {
                float cnt = canvasWidth / bitmap.Width;
                width = canvasWidth;
                height = bitmap.Height * cnt;
            }

            return Draw.Utill.DrawImageUitll.ResizeBitmap(bitmap, width, height);
        }

        async void OnBackButtonClicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKCanvas canvas = args.Surface.Canvas;
            canvas.Clear();

            if (SelectBitmap != null)
            {
                SelectBitmap.Paint(canvas);
            }

            // The mask is drawn after the picture so that it covers it. AspectFill of a rectangle
            // into its own size leaves it unchanged, so the mask is drawn at its own size from the
            // top-left corner.
            if (MaskBitmap != null)
            {
                SKRect sizredefault = new SKRect(0, 0, MaskBitmap.Width, MaskBitmap.Height);
                canvas.DrawBitmap(MaskBitmap, sizredefault.AspectFill(new SKSize(MaskBitmap.Width, MaskBitmap.Height)));
            }
        }

        void OnTouchEffectAction(object sender, TouchActionEventArgs args)
        {
            Point pt = new Point(args.Location.X, args.Location.Y);

            // Touch locations arrive in view units, and scaling by CanvasSize over the view size
            // gives canvas pixels. For example, a touch at x 250 on a 1000-unit-wide view with a
            // 2000-pixel canvas maps to 500.
            SKPoint convertedTouchPoint = new SKPoint((float)(canvasView.CanvasSize.Width * pt.X / canvasView.Width),
                                        (float)(canvasView.CanvasSize.Height * pt.Y / canvasView.Height));

            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    // Only a press that hits the bitmap starts tracking, so a touch that begins
                    // elsewhere is ignored until it ends.
                    if (SelectBitmap.HitTest(convertedTouchPoint))
                    {
                        touchIds.Add(args.Id);
                        SelectBitmap.ProcessTouchEvent(args.Id, args.Type, convertedTouchPoint);
                    }
                    break;

                case TouchActionType.Moved:
                    if (touchIds.Contains(args.Id))
                    {
                        SelectBitmap.ProcessTouchEvent(args.Id, args.Type, convertedTouchPoint);
                        canvasView.InvalidateSurface();
                    }
                    break;

                case TouchActionType.Released:
                case TouchActionType.Cancelled:
                    if (touchIds.Contains(args.Id))
                    {
                        SelectBitmap.ProcessTouchEvent(args.Id, args.Type, convertedTouchPoint);
                        // The id is removed only after the final event is forwarded, so the bitmap
                        // still receives the release.
                        touchIds.Remove(args.Id);
                        canvasView.InvalidateSurface();
                    }
                    break;
            }

        }

        void NewCreateMaskResource()
        {
            // Seven masks, numbered 1 to 7. UWP loads them from a path in an Images folder, while
            // other platforms match the bare name against embedded resource names.
            for (int i = 1; i <= 7; i++)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    var mask = $"Images/mask{i}.png";
                    MaskStream.Add(mask);
                }
                else
                {
                    var mask = $"mask{i}.png";
                    MaskStream.Add(mask);
                }
            }
        }

        void NewGridDefinitions()
        {
            // Each row holds two square cells, each half the grid width. The row count is the mask
            // count divided by two and rounded up, so seven masks give four rows with the last one
            // half filled.
            double cnt = Grid_MaskSample.Width / 2;
            Grid_MaskSample.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(cnt) });
            Grid_MaskSample.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(cnt) });

            int count = (int)Math.Ceiling((double)MaskStream.Count / 2);
            for (int i = 0; i < count; i++)
            {
                Grid_MaskSample.RowDefinitions.Add(new RowDefinition { Height = new GridLength(cnt) });
            }
        }

        /// <summary>
        /// Fills the grid row by row, two cells per row. With seven masks, indexes 0 and 1 go to
        /// row 0. Index 2 finds col 2 out of range, so it moves to row 1, col 0 and sets flag;
        /// index 3 then first advances col to 1. The pattern repeats until index 6 lands at row 3,
        /// col 0.
        /// </summary>
        void NewBtnCrate()
        {
            int row = 0, col = 0;
            bool flag = false;

            for (int i = 0; i < MaskStream.Count; i++)
            {
                if (Grid_MaskSample.ColumnDefinitions.Count > col && Grid_MaskSample.RowDefinitions.Count > row)
                {
                    if (flag)
                    {
                        col++;
                        flag = false;
                    }

                    AddBtn(MaskStream[i], i, row, col);
                    col++;
                }
                else
                {
                    col = 0;
                    row++;
                    if (Grid_MaskSample.RowDefinitions.Count > row)
                    {
                        AddBtn(MaskStream[i], i, row, col);
                        flag = true;
                    }
                }
            }
        }

        /// <summary>
        /// The same entry serves as the button image source and, through its index as command
        /// parameter, tells SelectMaskCommand which mask to load.
        /// </summary>
        void AddBtn(string MaskStream, int idx, int row, int col)
        {
            var ImageBtn = new ImageButton
            {
                Source = ImageSource.FromFile(MaskStream),
                Aspect = Aspect.AspectFill,
                Padding = 1,
                CommandParameter = idx,
                Command = SelectMaskCommand
            };

            Grid_MaskSample.Children.Add(ImageBtn, col, row);
        }

        /// <summary>
        /// Renders the export at the canvas's pixel size: a white background, then the picture with
        /// its current transform, then the mask at its own size. CuttingImage then clears the
        /// matching pixels.
        /// </summary>
        SKBitmap GetRefreshBitmap()
        {
            SKBitmap bitmap = new SKBitmap((int)canvasView.CanvasSize.Width, (int)canvasView.CanvasSize.Height, SKColorType.Bgra8888, SKAlphaType.Premul);

            using (SKCanvas canvas = new SKCanvas(bitmap))
            {
                canvas.Clear();
                SKPaint skPaint = new SKPaint()
                {
                    Style = SKPaintStyle.Fill,
                    Color = Color.White.ToSKColor()
                };
                canvas.DrawRect(0, 0, bitmap.Width, bitmap.Height, skPaint);

                if (SelectBitmap != null)
                {
                    SelectBitmap.Paint(canvas);
                }

                if (MaskBitmap != null)
                {
                    SKRect _SKRect = new SKRect(0, 0, MaskBitmap.Width, MaskBitmap.Height);
                    canvas.DrawBitmap(MaskBitmap, _SKRect);
                }
            }
            return CuttingImage(bitmap);
        }

        /// <summary>
        /// Scans every pixel and makes fully transparent those whose red, green and blue values
        /// fall in the narrow ranges below. The index bitmap.Width * j + i addresses row j, column
        /// i in the row-major Pixels array, which is written back in one assignment.
        /// </summary>
        SKBitmap CuttingImage(SKBitmap bitmap)
        {
            SKBitmap skBitmap = new SKBitmap(bitmap.Width,bitmap.Height, SKColorType.Bgra8888, SKAlphaType.Premul);
            using (SKCanvas canvas = new SKCanvas(skBitmap))
            {
                canvas.Clear();

                SKPaint skPaint = new SKPaint()
                {
                    Style = SKPaintStyle.Fill,
                    Color = Color.Transparent.ToSKColor()
                };
                canvas.DrawRect(0, 0, skBitmap.Width, skBitmap.Height, skPaint);

                SKRect _SKRect = new SKRect(0, 0, bitmap.Width, bitmap.Height);

                SKColor[] skColors = bitmap.Pixels;
                for (int i = 0; i < bitmap.Width; i++)
                {
                    for (int j = 0; j < bitmap.Height; j++)
                    {
                        SKColor color = bitmap.GetPixel(i, j);

                        if(color.Blue >= 85 && color.Blue <= 87 &&
                            color.Green >= 206 && color.Green <= 208 &&
                            color.Red >= 253 && color.Red <= 255)
                        {
                            skColors[bitmap.Width * j + i] = new SKColor(255, 255, 255, 0);
                        }
                    }
                }

                bitmap.Pixels = skColors;

                canvas.DrawBitmap(bitmap, _SKRect);
            }

            return bitmap;
        }



        private async void OnApplyClicked(object sender, EventArgs e)
        {
            SKBitmap orgBitmap = GetRefreshBitmap();
            // The export is at canvas size, so it is resized to the original picture's OriginWidth
            // by OriginHeight before being passed on.
            SKBitmap Mask = Services.ImageSave.ResizeImageOriginNoUse(OriginWidth, OriginHeight, orgBitmap);

            // Subscribers receive the bitmap as the sender argument.
            GetMaskBitmapEvent?.Invoke(Mask, e);

            await Navigation.PopAsync();
        }

        private async void OnClickedHomePage(object sender, EventArgs e)
        {
            await Navigation.PopToRootAsync();
        }

        /// <summary>
        /// flag chooses zoom in or zoom out. The sizes before and after the resize are passed on so
        /// the bitmap's transform can be adjusted to the new size.
        /// </summary>
        void ImageZoom(bool flag)
        {
            float oldwidth = SelectBitmap.Bitmap.Width;
            float oldheight = SelectBitmap.Bitmap.Height;
            SelectBitmap.GetBitmapGap(flag, out int gapWidth, out int gapHeight);
            Draw.Utill.DrawImageUitll.ImageCommand(SelectBitmap, canvasView, gapWidth, gapHeight);
            float newwidth = SelectBitmap.Bitmap.Width;
            float newheight = SelectBitmap.Bitmap.Height;
            Draw.Utill.ElementUtill.ChnageMatrix(SelectBitmap, oldwidth, oldheight, newwidth, newheight);

            canvasView.InvalidateSurface();
        }

        /// <summary>
        /// Pressing either zoom grid starts a repeating zoom. Release, cancel or exit resets both
        /// buttons and stops the timer by clearing TimerFlag.
        /// </summary>
        void OnTouchEffectZoom(object sender, TouchActionEventArgs args)
        {
            Grid control = sender as Grid;

            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    TimerFlag = true;
                    if(control.Id == grd_ZoomIn.Id)
                    {
                        Btn_ZoomIn.ScaleTo(0.9, 250);
                        SizeChnageTimer(true);
                    }else if(control.Id == grd_ZoomOut.Id)
                    {
                        Btn_ZoomOut.ScaleTo(0.9, 250);
                        SizeChnageTimer(false);
                    }
                    break;

                case TouchActionType.Released:
                case TouchActionType.Cancelled:
                case TouchActionType.Exited:

                    Btn_ZoomIn.ScaleTo(1, 250);
                    Btn_ZoomOut.ScaleTo(1, 250);
                    TimerFlag = false;
                    break;
            }
        }

        void SizeChnageTimer(bool SizeFlag)
        {
            // Fires every 100 ms and runs one zoom step per tick. Returning TimerFlag keeps the
            // timer going only until the touch ends.
            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 100), (Func<bool>)(() =>
            {
                ChangeSize(SizeFlag);
                return TimerFlag;
            }));
        }

        void ChangeSize(bool SizeFlag)
        {
            ImageZoom(SizeFlag);
        }

    }
}
