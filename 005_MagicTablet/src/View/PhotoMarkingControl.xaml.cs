/*
 * Shows a loaded photo beside a dithered preview of a second bitmap, with buttons that pick a
 * quality level and a reflection toggle and raise an event on OK. Init stores both bitmaps and
 * repaints the left canvas. The right canvas's paint handler resizes the back bitmap according to
 * SelectMode, optionally reflects it, dithers it through the shared MakeDithering instance and
 * draws the result. Quality and reflection clicks change state and then repaint only the right
 * canvas.
 */
using MagicTablet.Services;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Threading.Tasks;
using ToolPathLib;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoMarkingControl : ContentView
    {
        /// <summary>
        /// Drawn unchanged, aspect-fitted, on the preview canvas; null means nothing is drawn.
        /// </summary>
        SKBitmap OriginBmp { get; set; }
        /// <summary>
        /// Source for the dithered canvas; it is resized again on every repaint.
        /// </summary>
        SKBitmap BackBmp { get; set; }

        public event EventHandler ControlOkEvent;

        MakeDithering make = new MakeDithering();
        /// <summary>
        /// 0, 1 or 2, selecting shrink factors 1, 0.4 and 0.2 in ChangeSize; it starts at 1 so that
        /// it matches DrawRatio's initial 0.4.
        /// </summary>
        int SelectMode { get; set; }

        public bool isReflrection = false;
        public float DrawRatio = 0.4f;
        public PhotoMarkingControl()
        {
            InitializeComponent();

            SelectMode = 1;
        }

        public void Init(SKBitmap originBitmap, SKBitmap BackBitmap)
        {
            OriginBmp = originBitmap;
            BackBmp = BackBitmap;
            // Only the preview canvas is invalidated here.
            PreviewCanvas.InvalidateSurface();
        }
        private void OnPreviewCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            SKSurface surface = e.Surface;
            SKCanvas canvas = surface.Canvas;
            SKImageInfo info = e.Info;

            canvas.Clear();
            if (OriginBmp != null)
            {
                SKRect dest = new SKRect(0, 0, info.Width, info.Height);
                canvas.DrawBitmap(OriginBmp, dest.AspectFit(new SKSize(OriginBmp.Width, OriginBmp.Height)));
            }
        }

        /// <summary>
        /// ChangeSize contains no await, so it completes synchronously and the drawing still
        /// happens inside this paint callback.
        /// </summary>
        private async void OnChangeCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            SKSurface surface = e.Surface;
            SKCanvas canvas = surface.Canvas;
            SKImageInfo info = e.Info;

            canvas.Clear();
            if (BackBmp != null)
            {
                SKBitmap changeBmp = await ChangeSize();

                // Reflection is applied to the resized bitmap before dithering, so the dithered
                // preview shows the mirrored image.
                if(isReflrection)
                    ImageSave.ReflectionBmp(changeBmp);

                make.MakeDither(changeBmp,50);

                // AspectFill fills the whole canvas and crops any overflow, unlike the preview
                // canvas, which fits the image inside.
                SKBitmap resultBmp = make.GetBitmap();
                SKRect dest = new SKRect(0, 0, info.Width, info.Height);
                canvas.DrawBitmap(resultBmp, dest.AspectFill(new SKSize(resultBmp.Width, resultBmp.Height)));
            }
        }

        private async Task<SKBitmap> ChangeSize()
        {
            float ShrinkValue = 0;
            if (SelectMode == 0)
            {
                ShrinkValue = 1f;
            }
            else if (SelectMode == 1)
            {
                ShrinkValue = 0.4f;
            }
            else
            {
                ShrinkValue = 0.2f;
            }

            // Target size is lattice cells × 50 × shrink; for example, a width of 20 cells in mode
            // 1 gives 20 × 50 × 0.4 = 400 pixels.
            SKBitmap backBmp = ImageSave.ResizeImageOriginNoUse(App.TempletLatticeWidth * 50 * ShrinkValue, App.TempletLatticeHeight * 50 * ShrinkValue, BackBmp);
            DrawRatio = ShrinkValue;

            return backBmp;
        }

        private void btn_Reflection_Clicked(object sender, EventArgs e)
        {
            if(isReflrection)
            {
                isReflrection = false;
                btn_Reflection.BackgroundColor = Color.Gray;
            }
            else
            {
                isReflrection = true;
                btn_Reflection.BackgroundColor = Color.FromHex("#30DC5A");
            }
            ChangeCanvas.InvalidateSurface();
        }

        private void OnQualityClicked(object sender, EventArgs e)
        {
            var button = sender as Button;

            // Any button other than the high and mid buttons selects mode 2.
            if (button.Id == btn_QualityHigh.Id)
            {
                SelectMode = 0;
            }
            else if (button.Id == btn_QualityMid.Id)
            {
                SelectMode = 1;
            }
            else
            {
                SelectMode = 2;
            }

            // Every child of st_Quality is cast to Button, so the stack must hold only buttons.
            foreach (Button btn in st_Quality.Children)
            {
                if (button.Id == btn.Id)
                {
                    btn.BackgroundColor = Color.FromHex("#30DC5A");
                }
                else
                {
                    btn.BackgroundColor = Color.Gray;
                }
            }


            ChangeCanvas.InvalidateSurface();
        }

        private void btn_Ok_Clicked(object sender, EventArgs e)
        {
            if (ControlOkEvent != null)
                this.ControlOkEvent(null, null);
        }
    }
}
