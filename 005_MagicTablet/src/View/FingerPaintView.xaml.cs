/*
 * Lets the user draw strokes by touch onto an offscreen bitmap, pick one of five stroke widths,
 * step back and forward through snapshots, and on save pass a cropped bitmap of the drawing to
 * subscribers before leaving the page. Touch events build one SKPath per touch id. UpdateBitmap
 * redraws every path into saveBitmap and invalidates the canvas, whose paint handler copies that
 * bitmap to the screen. SaveRedoUndo snapshots the bitmap and the path list at construction, after
 * each finished or cancelled stroke, and after a width change. Saving first computes the drawing's
 * bounds and then redraws the paths into a bitmap of that size with a 15 pixel border.
 */
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using MagicTablet.Utill;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using ToolPathLib;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerPaintView : ContentPage
    {
        /// <summary>
        /// Raised on save with the cropped SKBitmap passed as the sender argument, not the page,
        /// along with the click's EventArgs.
        /// </summary>
        public event EventHandler GetHandPaintEvent;
        /// <summary>
        /// Strokes still being drawn, keyed by touch id so each finger builds its own path; a path
        /// moves to completedPaths when its touch is released.
        /// </summary>
        private Dictionary<long, SKPath> inProgressPaths = new Dictionary<long, SKPath>();
        private List<SKPath> completedPaths = new List<SKPath>();

        /// <summary>
        /// The bitmap and path histories are pushed by SaveRedoUndo and popped by Undo and Redo
        /// together, so they must stay in step.
        /// </summary>
        private UndoRedoHistory<SKBitmap> undoRedoHistory = new UndoRedoHistory<SKBitmap>(10);
        private UndoRedoHistory<List<SKPath>> undoRedoPathHistory = new UndoRedoHistory<List<SKPath>>(10);

        /// <summary>
        /// The minimums start at Single.MaxValue and the maximums at 0, so the first path's bounds
        /// replace them; one path spanning X 40..200 gives minValueX 40 and maxValueX 200.
        /// </summary>
        private float maxValueX = 0;
        private float maxValueY = 0;
        private float minValueX = Single.MaxValue;
        private float minValueY = Single.MaxValue;

      
        /// <summary>
        /// Index 0–4 of the chosen width swatch, which OnCanvasViewPaintSize compares against to
        /// pick the highlight colour.
        /// </summary>
        private int SelectSizeIdx;

        private SKBitmap saveBitmap;

        /// <summary>
        /// One stroke style serves both on-screen drawing and export; FontSizeChange changes only
        /// its width.
        /// </summary>
        readonly SKPaint paint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            Color = SKColors.Black,
            StrokeWidth = 10,
            StrokeCap = SKStrokeCap.Round,
            StrokeJoin = SKStrokeJoin.Round,
            IsAntialias = true,
        };

        public FingerPaintView(int idx, int DBidx)
        {
            InitializeComponent();

            Changelocalization(idx, DBidx);

            On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
            // At this point saveBitmap is null, so SaveRedoUndo stores an empty bitmap; the first
            // paint pass sees IsEmpty and replaces it with one the size of the surface.
            SaveRedoUndo();
        }
        private void Changelocalization(int idx , int DBidx)
        {
            lb_Title.Text = App.Localization.GetFingerPaintTitle(idx, DBidx);
            lb_Thickness.Text = App.Localization.Thickness;
        }
        void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;


            // Create bitmap the size of the display surface
            if (saveBitmap == null || saveBitmap.IsEmpty)
            {
                saveBitmap = new SKBitmap(info.Width, info.Height);
            }
            // Or create new bitmap for a new size of display surface
            else if (saveBitmap.Width < info.Width || saveBitmap.Height < info.Height)
            {
                SKBitmap newBitmap = new SKBitmap(Math.Max(saveBitmap.Width, info.Width),
                                                  Math.Max(saveBitmap.Height, info.Height));
                using (SKCanvas newCanvas = new SKCanvas(newBitmap))
                {
                    newCanvas.Clear();
                    newCanvas.DrawBitmap(saveBitmap, 0, 0);
                }
                saveBitmap = newBitmap;
            }

            // Render the bitmap
            canvas.Clear();
            canvas.DrawBitmap(saveBitmap, 0, 0);
        }
        /// <summary>
        /// Paint handler shared by the five width swatches; each draws a horizontal sample line at
        /// its own width on a highlighted or white background.
        /// </summary>
        void OnCanvasViewPaintSize(object sender, SKPaintSurfaceEventArgs args)
        {
            int idx = 0;
            SKPaintSurfaceEventArgs e = args;
            SKCanvasView skView = sender as SKCanvasView;
            SKPaint paint = new SKPaint
            {
                Style = SKPaintStyle.Stroke,
                Color = SKColors.Black,
                StrokeWidth = 10,
                StrokeCap = SKStrokeCap.Round,
                StrokeJoin = SKStrokeJoin.Round,
                IsAntialias = true,
            };
            SKPaint myPaint1 = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                Color = SKColors.White
            };
            SKPaint myPaint2 = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                Color = SKColor.Parse("#B3E0F6")
            };
            // The swatch is identified by Id; widths 10, 16, 22, 28, 34 match 10 plus the offset
            // chosen in SizeChnageBtnClicked.
            if (skView.Id == SizeOne.Id)
            {
                paint.StrokeWidth = 10;
                idx = 0;
            }
            else if (skView.Id == SizeTwo.Id)
            {
                paint.StrokeWidth = 16;
                idx = 1;
            }
            else if (skView.Id == SizeThree.Id)
            {
                paint.StrokeWidth = 22;
                idx = 2;
            }
            else if (skView.Id == SizeFour.Id)
            {
                paint.StrokeWidth = 28;
                idx = 3;
            }
            else if (skView.Id == SizeFive.Id)
            {
                paint.StrokeWidth = 34;
                idx = 4;
            }

            SKImageInfo info = e.Info;
            SKCanvas canvas = e.Surface.Canvas;
            // The sample line is inset by a tenth of the width on each side: a 200 px wide swatch
            // draws from x 20 to x 180.
            int Margin = info.Width / 10;
            canvas.Clear();
            if ( idx == SelectSizeIdx)
            {
                canvas.DrawRect(0, 0, info.Width, info.Height, myPaint2);
            }
            else
            {
                canvas.DrawRect(0, 0, info.Width, info.Height, myPaint1);
            }
            canvas.DrawLine(new SKPoint(Margin, info.Height / 2), new SKPoint((info.Width - Margin), info.Height/2), paint);
        }
        void OnTouchEffectAction(object sender, TouchTracking.TouchActionEventArgs args)
        {
            switch (args.Type)
            {
                case TouchTracking.TouchActionType.Pressed:
                    // A repeated press for an id that already has a path is ignored.
                    if (!inProgressPaths.ContainsKey(args.Id))
                    {
                        SKPath path = new SKPath();
                        path.MoveTo(ConvertToPixel(args.Location));
                        inProgressPaths.Add(args.Id, path);
                        UpdateBitmap();
                    }
                    break;

                case TouchTracking.TouchActionType.Moved:
                    // Moves are applied only to touches whose press was recorded.
                    if (inProgressPaths.ContainsKey(args.Id))
                    {
                        inProgressPaths[args.Id].LineTo(ConvertToPixel(args.Location));
                        UpdateBitmap();
                    }
                    break;

                case TouchTracking.TouchActionType.Released:
                    if (inProgressPaths.ContainsKey(args.Id))
                    {
                        // The finished stroke is kept, redrawn, and then snapshotted so the
                        // history includes it.
                        completedPaths.Add(inProgressPaths[args.Id]);
                        inProgressPaths.Remove(args.Id);
                        UpdateBitmap();
                        SaveRedoUndo();
                    }
                    break;

                case TouchTracking.TouchActionType.Cancelled:
                    if (inProgressPaths.ContainsKey(args.Id))
                    {
                        // A cancelled stroke is dropped without ever reaching completedPaths.
                        inProgressPaths.Remove(args.Id);
                        UpdateBitmap();
                        SaveRedoUndo();
                    }
                    break;
            }
        }
        /// <summary>
        /// Scales device-independent touch coordinates to canvas pixels: with CanvasSize.Width 1080
        /// and view Width 360, X 100 becomes 300.
        /// </summary>
        SKPoint ConvertToPixel(Point pt)
        {
            return new SKPoint((float)(canvasView.CanvasSize.Width * pt.X / canvasView.Width),
                               (float)(canvasView.CanvasSize.Height * pt.Y / canvasView.Height));
        }
        void UpdateBitmap()
        {
            if (saveBitmap == null)
            {
                return;
            }

            using (SKCanvas saveBitmapCanvas = new SKCanvas(saveBitmap))
            {
                // Every call rebuilds the bitmap from scratch from the path lists using the
                // current paint, so a width change restyles all existing strokes.
                saveBitmapCanvas.Clear();

                foreach (SKPath path in completedPaths)
                {
                    saveBitmapCanvas.DrawPath(path, paint);
                }

                foreach (SKPath path in inProgressPaths.Values)
                {
                    saveBitmapCanvas.DrawPath(path, paint);
                }
            }
            // Causes OnCanvasViewPaintSurface to copy the updated bitmap to the screen.
            canvasView.InvalidateSurface();
        }
        /// <summary>
        /// Widens the stored bounds using each completed path's TightBounds; the result feeds
        /// ReTouchBitmap's size and offset.
        /// </summary>
        void MinMaxValueCaluator()
        {
            foreach (SKPath path in completedPaths)
            {
                
                if (minValueX > path.TightBounds.Left)
                    minValueX = path.TightBounds.Left;
                if (maxValueX < path.TightBounds.Right)
                    maxValueX = path.TightBounds.Right;
                if (minValueY > path.TightBounds.Top)
                    minValueY = path.TightBounds.Top;
                if (maxValueY < path.TightBounds.Bottom)
                    maxValueY = path.TightBounds.Bottom;
            }
        }
        SKBitmap ReTouchBitmap()
        {
           
            // The extra 30 is a 15 px border on each side: bounds X 100..300 give width 230, and a
            // point at X 100 maps to 15.
            int bitmapWitdh = (int)(maxValueX - minValueX) + 30;
            int bitmapHeight = (int)(maxValueY - minValueY) + 30;
            SKBitmap canvasBitmap = new SKBitmap(bitmapWitdh, bitmapHeight, SKColorType.Bgra8888, SKAlphaType.Premul);

            using (SKCanvas canvas = new SKCanvas(canvasBitmap))
            {
                canvas.Clear();
                foreach (SKPath path in completedPaths)
                {
                    SKPoint[] point = new SKPoint[path.PointCount];
                    for (int i =0; i < point.Length; i++)
                    {
                        point[i].X = (path.Points[i].X - minValueX) + 15;
                        point[i].Y = (path.Points[i].Y - minValueY) + 15;
                    }
                    // Polygon mode joins consecutive points with line segments, rebuilding each
                    // stroke from its recorded points with the shared paint.
                    canvas.DrawPoints(SKPointMode.Polygon, point, paint);
                }
            }
            return canvasBitmap;
        }


        /// <summary>
        /// Clearing does not add a history snapshot.
        /// </summary>
        void OnClearButtonClicked(object sender, EventArgs args)
        {
            completedPaths.Clear();
            inProgressPaths.Clear();
            UpdateBitmap();
            canvasView.InvalidateSurface();
        }
        async void OnSaveButtonClicked(object sender, EventArgs args)
        {
            // With no completed strokes, nothing is exported and an alert is shown instead.
            if (completedPaths.Count != 0)
            {
                // Find Bitmap Size
                MinMaxValueCaluator();

                // 해당 사이즈내에 path값 초기화 Bitmap 만들기
                SKBitmap temp = ReTouchBitmap();

                // Subscribers receive the cropped bitmap as the sender argument; the page is then
                // popped.
                GetHandPaintEvent?.Invoke(temp, args);
                await Navigation.PopAsync();
            }
            else
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.NotPaintCanvas, App.Localization.OK);
            }
        }
        async void OnCancelButtonClicked(object sender, EventArgs args)
        {
            await Navigation.PopAsync();
        }
        async void Btn_Home_Clicked(Object sender, EventArgs e)
        {
            await Navigation.PopToRootAsync();
        }
        void FontSizeChange(int width)
        {
            // Offsets 0, 6, 12, 18 and 24 give stroke widths 10 through 34; existing strokes are
            // redrawn at the new width and snapshotted.
            paint.StrokeWidth = (float)10 + width;
            UpdateBitmap();
            SaveRedoUndo();
        }
        void Btn_undo_Clicked(Object sender, EventArgs e)
        {
            Undo();
        }
        void Btn_Redo_Clicked(Object sender, EventArgs e)
        {
            Redo();
        }
        void Redo()
        {
            // Only the bitmap history is checked; the path history is popped on the assumption
            // that it moves in step.
            if(undoRedoHistory.IsCanRedo)
            {
                saveBitmap = undoRedoHistory.Redo();
                completedPaths = undoRedoPathHistory.Redo();
                canvasView.InvalidateSurface();
            }
        }
        void Undo()
        {
            if(undoRedoHistory.IsCanUndo)
            {
                saveBitmap = undoRedoHistory.Undo();
                completedPaths = undoRedoPathHistory.Undo();
                canvasView.InvalidateSurface();
            }
        }
        void SaveRedoUndo()
        {
            // Null only before the first paint pass; an empty bitmap stands in until
            // OnCanvasViewPaintSurface sizes it.
            if(saveBitmap == null)
            {
                saveBitmap = new SKBitmap();
                undoRedoHistory.AddState(saveBitmap.Copy());
            }
            else
            {
                undoRedoHistory.AddState(saveBitmap.Copy());
            }
            // A new list holding the same path objects, so later changes to completedPaths'
            // membership do not alter the stored snapshot.
            List<SKPath> paint = new List<SKPath>();
            for(int i=0;i< completedPaths.Count(); i++)
            {
                SKPath path = new SKPath();
                path = completedPaths[i];
                paint.Add(path);
            }
            undoRedoPathHistory.AddState(paint);
        }
        void SizeChnageBtnClicked(object sender, EventArgs e)
        {
            Button clickButton = sender as Button;
            int fontSize = 0;
            // Maps the pressed button to a swatch index and a width offset; if the sender matches
            // none of the buttons, index is unchanged and offset stays 0.
            if (clickButton.Id == OneBtn.Id)
            {
                SelectSizeIdx = 0;
                fontSize = 0;
            }
            else if (clickButton.Id == TwoBtn.Id)
            {
                SelectSizeIdx = 1;
                fontSize = 6;
            }
            else if (clickButton.Id == ThreeBtn.Id)
            {
                SelectSizeIdx = 2;
                fontSize = 12;
            }
            else if (clickButton.Id == FourBtn.Id)
            {
                SelectSizeIdx = 3;
                fontSize = 18;
            }
            else if (clickButton.Id == FiveBtn.Id)
            {
                SelectSizeIdx = 4;
                fontSize = 24;
            }
            // All five swatches are redrawn so both the old and the new selection update their
            // highlight.
            SizeOne.InvalidateSurface();
            SizeTwo.InvalidateSurface();
            SizeThree.InvalidateSurface();
            SizeFour.InvalidateSurface();
            SizeFive.InvalidateSurface();
            FontSizeChange(fontSize);
        }
    }
}
