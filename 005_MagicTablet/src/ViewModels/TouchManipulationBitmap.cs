using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using TouchTracking;

namespace MagicTablet.ViewModels
{
    /// <summary>
    /// One element of the design canvas: a bitmap drawn through Matrix (its place, turn and size on
    /// the canvas) and moved, scaled and turned by the fingers that pressed on it.
    /// </summary>
    public class TouchManipulationBitmap
    {
        // Fingers now holding this element, by touch id.
        readonly Dictionary<long, TouchPoints> touchDictionary = new Dictionary<long, TouchPoints>();

        class TouchPoints
        {
            public SKPoint PreviousPoint;
            public SKPoint NewPoint;
        }

        public SKBitmap Bitmap { get; set; }
        // The unflipped source the bitmap is redrawn from when the element is resized.
        public SKBitmap Copybitmap { get; set; }
        public SKMatrix Matrix { get; set; }
        public TouchManipulationManager TouchManager { get; set; }
        public float Scale { get; set; }
        public float WidthFir { get; set; }
        public float HeightFir { get; set; }
        // Turn in degrees, kept in [0, 360).
        public float rotate { get; set; }
        public float StartX { get; set; }
        public float StartY { get; set; }
        // Centre of the element on the canvas.
        public float CenterX { get; set; }
        public float CenterY { get; set; }
        public bool XFlip { get; set; }
        public bool YFlip { get; set; }

        public TouchManipulationBitmap()
        {
            Scale = 1;
        }

        /// <summary>
        /// At the canvas origin with an identity matrix.
        /// </summary>
        public TouchManipulationBitmap(SKBitmap bitmap) : this(bitmap, 0, 0)
        {
        }

        /// <summary>
        /// The matrix starts as identity; callers set it to the translation of (x, y).
        /// </summary>
        public TouchManipulationBitmap(SKBitmap bitmap, float x, float y)
        {
            Bitmap = bitmap;
            Copybitmap = bitmap;
            WidthFir = bitmap.Width;
            HeightFir = bitmap.Height;
            Matrix = SKMatrix.Identity;
            Scale = 1;
            StartX = x;
            StartY = y;
            CenterX = x + bitmap.Width / 2;
            CenterY = y + bitmap.Height / 2;
            TouchManager = new TouchManipulationManager { Mode = TouchManipulationMode.ScaleRotate };
        }

        /// <summary>
        /// True when the canvas point falls on the bitmap as drawn through Matrix.
        /// </summary>
        public bool HitTest(SKPoint point)
        {
            if (!Matrix.TryInvert(out SKMatrix inverse))
                return false;

            SKPoint bitmapPoint = inverse.MapPoint(point);
            return new SKRect(0, 0, Bitmap.Width, Bitmap.Height).Contains(bitmapPoint);
        }

        /// <summary>
        /// Pressed starts tracking the finger, Moved and Released apply its move, Released and
        /// Cancelled stop tracking it. Events of fingers not tracked are ignored.
        /// </summary>
        public void ProcessTouchEvent(long id, TouchActionType type, SKPoint location)
        {
            switch (type)
            {
                case TouchActionType.Pressed:
                    touchDictionary[id] = new TouchPoints { PreviousPoint = location, NewPoint = location };
                    break;

                case TouchActionType.Moved:
                    if (touchDictionary.TryGetValue(id, out TouchPoints moved))
                    {
                        moved.NewPoint = location;
                        Manipulate(id);
                        moved.PreviousPoint = moved.NewPoint;
                    }
                    break;

                case TouchActionType.Released:
                    if (touchDictionary.TryGetValue(id, out TouchPoints released))
                    {
                        released.NewPoint = location;
                        Manipulate(id);
                        touchDictionary.Remove(id);
                    }
                    break;

                case TouchActionType.Cancelled:
                    touchDictionary.Remove(id);
                    break;
            }
        }

        /// <summary>
        /// One finger drags the element; with a second finger down, the moving finger scales and
        /// turns it about the other one. The centre, turn and scale follow the matrix.
        /// </summary>
        void Manipulate(long movingId)
        {
            TouchPoints moving = touchDictionary[movingId];
            SKMatrix touchMatrix;

            if (touchDictionary.Count == 1)
            {
                touchMatrix = TouchManager.OneFingerManipulate(moving.PreviousPoint, moving.NewPoint);
            }
            else
            {
                SKPoint pivot = touchDictionary.First(pair => pair.Key != movingId).Value.NewPoint;
                touchMatrix = TouchManager.TwoFingerManipulate(moving.PreviousPoint, moving.NewPoint, pivot);
            }

            Matrix = Matrix.PostConcat(touchMatrix);

            SKPoint center = touchMatrix.MapPoint(CenterX, CenterY);
            CenterX = center.X;
            CenterY = center.Y;

            // touchMatrix is a turn and an even scale: ScaleX = s*cos(a), SkewY = s*sin(a).
            Scale *= (float)Math.Sqrt(touchMatrix.ScaleX * touchMatrix.ScaleX + touchMatrix.SkewY * touchMatrix.SkewY);
            rotate += (float)(Math.Atan2(touchMatrix.SkewY, touchMatrix.ScaleX) * 180 / Math.PI);
            if (rotate >= 360)
                rotate -= 360;
            if (rotate < 0)
                rotate += 360;
        }

        public void Paint(SKCanvas canvas)
        {
            canvas.Save();
            SKMatrix matrix = Matrix;
            canvas.Concat(ref matrix);
            canvas.DrawBitmap(Bitmap, 0, 0);
            canvas.Restore();
        }

        /// <summary>
        /// The size change of one resize step: a tenth of the bitmap's width and height (at least
        /// one pixel), positive to grow and negative to shrink.
        /// </summary>
        public void GetBitmapGap(bool flipFlag, out int gapX, out int gapY)
        {
            int sign = flipFlag ? 1 : -1;
            gapX = sign * Math.Max(1, Bitmap.Width / 10);
            gapY = sign * Math.Max(1, Bitmap.Height / 10);
        }

        /// <summary>
        /// Resets the start point to the matrix translation and the centre after the bitmap changed.
        /// </summary>
        public void TransPointInit(float transX, float transY, float centerX, float centerY)
        {
            StartX = transX;
            StartY = transY;
            CenterX = centerX;
            CenterY = centerY;
        }

        /// <summary>
        /// Shallow copy: the bitmaps and TouchManager are shared with the original; no finger is
        /// tracked by the copy.
        /// </summary>
        public object Clone()
        {
            return new TouchManipulationBitmap
            {
                Bitmap = this.Bitmap,
                Copybitmap = this.Copybitmap,
                Scale = this.Scale,
                WidthFir = this.WidthFir,
                HeightFir = this.HeightFir,
                rotate = this.rotate,
                StartX = this.StartX,
                StartY = this.StartY,
                CenterX = this.CenterX,
                CenterY = this.CenterY,
                XFlip = this.XFlip,
                YFlip = this.YFlip,
                TouchManager = this.TouchManager,
                Matrix = this.Matrix,
            };
        }
    }
}
