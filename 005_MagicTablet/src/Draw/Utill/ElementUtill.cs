/*
 * Static helpers that flip element bitmaps, rotate and shift TouchManipulationBitmap elements by
 * post-concatenating translations and rotations onto their matrix, and rebuild element lists for a
 * canvas by re-rendering text or resizing images. CenterX, CenterY and rotate are kept beside the
 * matrix, so every matrix change here is followed by CenterAlignment, which recomputes the center
 * from the matrix translation. That center is then the pivot for the next ElementRotate, so the
 * two must stay in step.
 */
using MagicTablet.Data;
using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System.Collections.Generic;

namespace MagicTablet.Draw.Utill
{
    public static class ElementUtill
    {
        /// <summary>
        /// Returns a new bitmap of the same size with the source drawn through a mirroring scale;
        /// both flips can be applied at once because the canvas scales accumulate.
        /// </summary>
        public static SKBitmap FlipElement(SKBitmap textBitmap,bool XFlip,bool YFlip)
        {
            SKBitmap orgImage = new SKBitmap(textBitmap.Width, textBitmap.Height, false);
            using (SKCanvas canvas = new SKCanvas(orgImage))
            {
               // The new bitmap is created non-opaque, so clearing gives a transparent background
               // around the mirrored drawing.
               canvas.Clear();
                if (XFlip)
                {
                    // Scaling by -1 about the integer half-width maps x to (Width/2)*2 - x, so
                    // drawing at (0,0) lands reversed inside the same bounds.
                    canvas.Scale(-1, 1, textBitmap.Width / 2, 0);
                }
                if (YFlip)
                {
                    canvas.Scale(1, -1, 0, textBitmap.Height / 2);
                }
                canvas.DrawBitmap(textBitmap, new SKPoint(0,0));
            }
            return orgImage;
        }
        /// <summary>
        /// Rotates the element by angle degrees about its stored center, on top of its current
        /// transform, then updates rotate and the center.
        /// </summary>
        public static void ElementRotate(TouchManipulationBitmap bitmap, float angle)
        {
            SKMatrix matrix = bitmap.Matrix;

            SKMatrix move = SKMatrix.MakeTranslation(-bitmap.CenterX, -bitmap.CenterY);

            SKMatrix rotateMove = SKMatrix.MakeRotationDegrees(angle);

            SKMatrix moveToCenter = SKMatrix.MakeTranslation(bitmap.CenterX, bitmap.CenterY);

            // PostConcat makes each step apply after the existing matrix, so the sequence is:
            // current transform, move the center to the origin, rotate, move back.
            SKMatrix.PostConcat(ref matrix, move);

            SKMatrix.PostConcat(ref matrix, rotateMove);

            SKMatrix.PostConcat(ref matrix, moveToCenter);
            bitmap.Matrix = matrix;
            // Only a single 360 correction is made: 270 + 90 gives 0, 0 - 90 gives 270, but 0 +
            // 450 stays 450.
            bitmap.rotate += angle;
            if (bitmap.rotate >= 360)
            {
                bitmap.rotate -= 360;
            }
            if (bitmap.rotate < 0)
            {
                bitmap.rotate += 360;
            }
            // The rotation moves the matrix origin, so the center must be recomputed from the new
            // translation.
            CenterAlignment(bitmap);



        }

        /// <summary>
        /// Derives the visual center from where the matrix places the bitmap's origin plus half its
        /// size along the rotated axes; it holds only for rotate values of exactly 0, 90, 180, 270
        /// or 360, and leaves the center unchanged otherwise.
        /// </summary>
        public static void CenterAlignment(TouchManipulationBitmap bitmap)
        {

            if (bitmap.rotate == 0 || bitmap.rotate == 360)
            {
                bitmap.CenterX = bitmap.Matrix.TransX + bitmap.Bitmap.Width / 2;
                bitmap.CenterY = bitmap.Matrix.TransY + bitmap.Bitmap.Height / 2;
            }
            else if (bitmap.rotate == 90)
            {
                // A 90-degree turn maps (x, y) to (-y, x), so the half-size offset (w/2, h/2)
                // becomes (-h/2, w/2); for a 200x100 bitmap with translation (300, 50) the center
                // is (250, 150).
                bitmap.CenterX = bitmap.Matrix.TransX - bitmap.Bitmap.Height / 2;
                bitmap.CenterY = bitmap.Matrix.TransY + bitmap.Bitmap.Width / 2;
            }
            else if (bitmap.rotate == 180)
            {
                bitmap.CenterX = bitmap.Matrix.TransX -bitmap.Bitmap.Width / 2;
                bitmap.CenterY = bitmap.Matrix.TransY -bitmap.Bitmap.Height / 2;
            }

            else if (bitmap.rotate == 270)
            {
                bitmap.CenterX = bitmap.Matrix.TransX + bitmap.Bitmap.Height / 2;
                bitmap.CenterY = bitmap.Matrix.TransY - bitmap.Bitmap.Width / 2;
            }
        }
        /// <summary>
        /// Shifts the element so that a bitmap resized from the origin size to the changed size
        /// keeps the same center, with the shift turned to match the element's right-angle
        /// rotation.
        /// </summary>
        public static void ChnageMatrix(TouchManipulationBitmap bitmap,float originWidth,float originHeight,float ChangeWidth,float ChangeHeight)
        {
            // hieghtgab holds half the width change and Widthgap half the height change; 100x50
            // growing to 140x70 gives 20 and 10, so at rotate 0 the origin moves by (-20, -10).
            float hieghtgab = (ChangeWidth - originWidth) / 2;
            float Widthgap = (ChangeHeight - originHeight) / 2;
            float movX = 0,movY = 0;
            SKMatrix matrix = bitmap.Matrix;
            if(bitmap.rotate == 0 || bitmap.rotate == 360)
            {
                movX = hieghtgab * -1;
                movY = Widthgap * -1;
            }
            else if(bitmap.rotate == 90)
            {
                // At 90 degrees the bitmap's height runs along -x and its width along +y, so the
                // gaps swap axes and signs.
                movX = Widthgap;
                movY = hieghtgab * -1;
            }
            else if (bitmap.rotate == 180)
            {
                movX = hieghtgab;
                movY = Widthgap;
            }
            else if(bitmap.rotate == 270)
            {
                movX = Widthgap * -1;
                movY = hieghtgab ;
            }
            // Any other rotate value leaves movX and movY at zero, so the matrix is unchanged
            // apart from the center refresh.
            SKMatrix move = SKMatrix.MakeTranslation(movX,movY);
            SKMatrix.PostConcat(ref matrix, move);
            bitmap.Matrix = matrix;
            CenterAlignment(bitmap);
        }
        /// <summary>
        /// Moves the element by (startX, startY) relative to its current position, not to an
        /// absolute point, since the translation is post-concatenated.
        /// </summary>
        public static void LineUpElement(TouchManipulationBitmap SelectBitmap, float startX, float startY)
        {
            SKMatrix se = SKMatrix.MakeIdentity();
            SKMatrix.PostConcat(ref se, SKMatrix.MakeTranslation(startX, startY));
            SKMatrix bit = SelectBitmap.Matrix;
            SKMatrix.PostConcat(ref bit, se);
            SelectBitmap.Matrix = bit;
            CenterAlignment(SelectBitmap);
        }

        /// <summary>
        /// Appends to BitmapCollection one rebuilt element per entry of ResizeList, scaled from the
        /// origin canvas size to the current canvas, with each entry's flip and rotation reapplied.
        /// </summary>
        public static void NewTempletElement(List<TouchManipulationBitmap> ResizeList, List<TouchManipulationBitmap> BitmapCollection, SKCanvasView canvasView, float originCanvasWidth, float originCanvasHeight)
        {
            for (int i = 0; i < ResizeList.Count; i++)
            {
                if (ResizeList[i] as TouchManipulationText != null)
                {
                    TouchManipulationText textelement = ResizeList[i] as TouchManipulationText;
                    TouchManipulationText CircleTextelement;
                    if (textelement.CreateType == TextCreatType.Horizontal || textelement.CreateType == TextCreatType.Vertical)
                    {
                        CircleTextelement = DrawText.CreateTempletText(textelement, canvasView, originCanvasWidth, originCanvasHeight);
                    }
                    else
                    {
                        CircleTextelement = DrawCircleText.CreateTempletCirCleText(textelement, canvasView, originCanvasHeight);
                    }
                    if (textelement.XFlip || textelement.YFlip)
                    {
                        CircleTextelement.Bitmap = ElementUtill.FlipElement(CircleTextelement.Bitmap, textelement.XFlip, textelement.YFlip);
                    }
                    ElementRotate(CircleTextelement,ResizeList[i].rotate);
                    BitmapCollection.Add(CircleTextelement);

                }
                else
                {
                    // ChnageTempletImageGap supplies the scale factors in X and Y used to size the
                    // image for the current canvas.
                    SKPoint drawImgGap = DrawImageUitll.ChnageTempletImageGap(App.TempletWidth, App.TempletHeight, canvasView.CanvasSize.Width, canvasView.CanvasSize.Height);
                    float changWidth = canvasView.CanvasSize.Width / originCanvasWidth;
                    float changHeight = canvasView.CanvasSize.Height / originCanvasHeight;
                    int setBitamp_X = 0;
                    // On a landscape origin canvas the Y factor sizes both dimensions, keeping the
                    // image's aspect ratio; otherwise width and height are scaled separately.
                    if (originCanvasWidth > originCanvasHeight)
                    {
                        setBitamp_X = (int)(ResizeList[i].Bitmap.Width * drawImgGap.Y);

                    }
                    else
                    {
                        setBitamp_X = (int)(ResizeList[i].Bitmap.Width * drawImgGap.X);
                    }



                    int setBitamp_y = (int)(ResizeList[i].Bitmap.Height * drawImgGap.Y);

                    // The center is scaled by the ratio of current to origin canvas size, e.g.
                    // origin 1000x500, current 2000x1000 and center (300, 200) give (600, 400).
                    float setCenter_X = ResizeList[i].CenterX * changWidth;
                    float setCenter_Y = ResizeList[i].CenterY * changHeight;
                    SKBitmap bitmap = DrawImageUitll.ResizeBitmap(ResizeList[i].Bitmap, setBitamp_X, setBitamp_y);
                    float bitmapLeft = setCenter_X - bitmap.Width / 2;
                    float bitmapTop = setCenter_Y - bitmap.Height / 2;


                    TouchManipulationBitmap resizeBitmap = new TouchManipulationBitmap(bitmap, bitmapLeft, bitmapTop);
                    // The matrix is rebuilt as a pure translation to the new top-left, so the flip
                    // and rotation below are the only transforms carried over.
                    resizeBitmap.Matrix = SKMatrix.MakeTranslation(bitmapLeft, bitmapTop);

                    if (ResizeList[i].XFlip || ResizeList[i].YFlip)
                    {
                        resizeBitmap.Bitmap = ElementUtill.FlipElement(resizeBitmap.Bitmap, ResizeList[i].XFlip, ResizeList[i].YFlip);
                    }
                    ElementRotate(resizeBitmap,ResizeList[i].rotate);
                    BitmapCollection.Add(resizeBitmap);

                }


            }

        }

        /// <summary>
        /// Rebuilds elements for the canvas without reapplying rotation or flips: text elements get
        /// a freshly rendered bitmap, images are rescaled and repositioned.
        /// </summary>
        public static void NewCreateElement(List<TouchManipulationBitmap> ResizeList, List<TouchManipulationBitmap> BitmapCollection, SKCanvasView canvasView)
        {
            for (int i = 0; i < ResizeList.Count; i++)
            {


                if (ResizeList[i] as TouchManipulationText != null)
                {
                    TouchManipulationText textelement = ResizeList[i] as TouchManipulationText;
                    SKBitmap TextBtamp;
                    if (textelement.CreateType == TextCreatType.Horizontal || textelement.CreateType == TextCreatType.Vertical)
                    {
                        TextBtamp = DrawText.TextCommand(textelement);

                    }
                    else
                    {
                        TextBtamp = DrawCircleText.CircleTextCommand(textelement, textelement.CreateType);
                    }

                    // The source text element itself receives the new bitmap and is added, not a
                    // copy, so the same object then appears in both lists.
                    textelement.Bitmap = TextBtamp;
                    BitmapCollection.Add(textelement);
                }
                else
                {
                    // Position and size are scaled by the X and Y factors independently, and the
                    // center is derived from the scaled top-left plus half the integer size.
                    SKPoint drawImgGap = DrawImageUitll.ChnageTempletImageGap(App.TempletWidth, App.TempletHeight, canvasView.CanvasSize.Width, canvasView.CanvasSize.Height);
                    float setImgx = ResizeList[i].StartX * drawImgGap.X;
                    float setImgy = ResizeList[i].StartY * drawImgGap.Y;
                    int setimgWidth = (int)(ResizeList[i].Bitmap.Width * drawImgGap.X);
                    int setimgHeight = (int)(ResizeList[i].Bitmap.Height * drawImgGap.Y);
                    TouchManipulationBitmap resizeBitmap = new TouchManipulationBitmap(DrawImageUitll.ResizeBitmap(ResizeList[i].Bitmap, setimgWidth, setimgHeight), setImgx, setImgy)
                    { CenterX = setImgx + setimgWidth / 2, CenterY = setImgy + setimgHeight / 2, Matrix = SKMatrix.MakeTranslation(setImgx, setImgy) };

                    BitmapCollection.Add(resizeBitmap);
                }


            }

        }
        /// <summary>
        /// Rebuilds elements for the canvas like NewCreateElement, but reapplies each source
        /// element's rotation, and creates circular text from the element's fields with isTemplet
        /// passed through; flips are not reapplied.
        /// </summary>
        public static void NewCreateTempletElement(List<TouchManipulationBitmap> ResizeList, List<TouchManipulationBitmap> BitmapCollection, SKCanvasView canvasView, float originWidth, float originHeight,bool isTemplet = false)
        {
            for (int i = 0; i < ResizeList.Count; i++)
            {
                if (ResizeList[i] as TouchManipulationText !=null)
                {
                    TouchManipulationText textelement = ResizeList[i] as TouchManipulationText;
                    TouchManipulationText CircleTextelement;
                    
                    if (textelement.CreateType == TextCreatType.Horizontal || textelement.CreateType == TextCreatType.Vertical)
                    {
                        
                        CircleTextelement = DrawText.CreateTempletText(textelement, canvasView, originWidth, originHeight);
                    }
                    else
                    {
                      
                        // Circular text is rebuilt from the text, radius, font size, font, type
                        // and style rather than from the element object.
                        CircleTextelement = DrawCircleText.CreateCirCleText(textelement.InputText, (float)textelement.Radius,
                            (float)textelement.FontSize, textelement.Textfont, textelement.CreateType, canvasView,textelement.style,isTemplet);
                    }
                    ElementRotate(CircleTextelement,ResizeList[i].rotate);
                    BitmapCollection.Add(CircleTextelement);
                    
                }
                else
                {
                    SKPoint drawImgGap = DrawImageUitll.ChnageTempletImageGap(App.TempletWidth, App.TempletHeight, canvasView.CanvasSize.Width, canvasView.CanvasSize.Height);
                    float setImgx = ResizeList[i].StartX * drawImgGap.X;
                    float setImgy = ResizeList[i].StartY * drawImgGap.Y;
                    int setimgWidth = (int)(ResizeList[i].Bitmap.Width * drawImgGap.X);
                    int setimgHeight = (int)(ResizeList[i].Bitmap.Height * drawImgGap.Y);
                    TouchManipulationBitmap resizeBitmap = new TouchManipulationBitmap(DrawImageUitll.ResizeBitmap(ResizeList[i].Bitmap, setimgWidth, setimgHeight), setImgx, setImgy)
                    { CenterX = setImgx + setimgWidth / 2, CenterY = setImgy + setimgHeight / 2, Matrix = SKMatrix.MakeTranslation(setImgx, setImgy) };
                    // The rotation pivots about the center set explicitly in the initializer
                    // above.
                    ElementRotate(resizeBitmap,ResizeList[i].rotate);
                    BitmapCollection.Add(resizeBitmap);
                }


            }

        }

    }
}
