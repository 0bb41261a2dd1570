using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.IO;
using System.IO.Compression;
using Xamarin.Forms;
using static MagicTablet.Data.Constant;

namespace MagicTablet.Draw.Utill
{
    /// <summary> 이미지를 drawing하기 위한 유틸
    /// 
    /// DrawImageUitll
    /// 
    /// 2018.09 ~
    /// </summary>
    public static class DrawImageUitll
    {
        /// <summary> 이미지 사이즈 조절
        /// 
        /// ImageCommand
        /// </summary>
        /// <param name="bitmap">대상 이미지 오브젝트</param>
        /// <param name="view">캔버스 객체</param>
        /// <param name="xGap">가로조절값</param>
        /// <param name="yGap">세로조절값</param>
        public static void ImageCommand(TouchManipulationBitmap bitmap, SKCanvasView view, int xGap, int yGap)
        {
            // Any exception is swallowed, so on failure the bitmap and its transform stay
            // unchanged and the surface is not redrawn.
            try
            {
                //변경할 캔버스 크기 정보 구하기
                SKSize ChangeBitmapSize = new SKSize(bitmap.Bitmap.Width + xGap, bitmap.Bitmap.Height + yGap);
                //new bitmap
                SKBitmap newBitmap = new SKBitmap((int)ChangeBitmapSize.Width, (int)ChangeBitmapSize.Height, false);

                //변경된 크기로 복사본 그리기
                using (SKCanvas Newcanvas = new SKCanvas(newBitmap))
                {
                    Newcanvas.Clear();

                    SKRect rect3 = new SKRect(0, 0, newBitmap.Width, newBitmap.Height);

                    // Drawing from Copybitmap rather than Bitmap scales from the same source each
                    // time, so repeated resizes do not compound loss.
                    Newcanvas.DrawBitmap(bitmap.Copybitmap, rect3);
                }

                //canvas를 뒤집었었다면 뒤집기
                if (bitmap.XFlip == true || bitmap.YFlip == true)
                {
                    // The copy is unflipped, so the current flip state is reapplied after scaling;
                    // skipping this would drop a flip on every resize.
                    newBitmap = ElementUtill.FlipElement(newBitmap, bitmap.XFlip, bitmap.YFlip);
                }

                // WidthFir and HeightFir are set from the requested size, not from newBitmap,
                // before the bitmap is swapped in.
                bitmap.WidthFir = (int)ChangeBitmapSize.Width;
                bitmap.HeightFir = (int)ChangeBitmapSize.Height;
                bitmap.Bitmap = newBitmap;

                //trnans 정보 초기화
                bitmap.TransPointInit(bitmap.Matrix.TransX, bitmap.Matrix.TransY, bitmap.Matrix.TransX + newBitmap.Width / 2, bitmap.Matrix.TransY + newBitmap.Height / 2);

                // The view does not repaint by itself after the bitmap is replaced.
                view.InvalidateSurface();
            }
            catch (Exception)
            {
            }
        }

        /// <summary> 좌표 배율 조정
        /// 
        /// ChnageTempletImageGap
        /// </summary>
        /// <param name="OriginWidth">원래 크기_Width</param>
        /// <param name="OriginHeight">원래 크기_Height</param>
        /// <param name="ViewWidth">바뀔 크기_Width</param>
        /// <param name="ViewHeight">바뀔 크기_Height</param>
        /// <returns>SKPoint데이터</returns>
        public static SKPoint ChnageTempletImageGap(int OriginWidth,
            int OriginHeight, float ViewWidth, float ViewHeight)
        {
            //원본 이미지 width대비 view크기
            float xGap = (float)(ViewWidth / OriginWidth);

            //원본 이미지 Height대비 view크기
            float yGap = (float)(ViewHeight / OriginHeight);

            // The result is a pair of scale factors, not a position. For example, a 1000x500
            // original shown in a 500x500 view gives (0.5, 1.0). A zero origin width or height
            // gives infinity or NaN.
            return new SKPoint(xGap, yGap);
        }

        /// <summary> bitmap data resize
        /// 
        /// ResizeBitmap
        /// </summary>
        /// <param name="bitmap">대상 이미지 Bitmap객체</param>
        /// <param name="width">바뀔 크기_Width</param>
        /// <param name="height">바뀔 크기_Height</param>
        /// <returns>resize된 Bitmap 객체</returns>
        public static SKBitmap ResizeBitmap(SKBitmap bitmap, float width, float height)
        {
            // Width and height are truncated to int, so 99.9 becomes 99. A zero or negative result
            // gives an unusable bitmap.
            SKBitmap transFormBmp = new SKBitmap((int)width, (int)height, false);

            using (SKCanvas Newcanvas = new SKCanvas(transFormBmp))
            {
                // Clearing makes the uncovered area transparent before the source is stretched
                // over the whole target rectangle.
                Newcanvas.Clear();

                SKRect rect3 = new SKRect(0, 0, transFormBmp.Width, transFormBmp.Height);
                // The source is stretched to fill the rectangle, so its aspect ratio is not kept.
                Newcanvas.DrawBitmap(bitmap, rect3);
            }

            // The caller owns the new bitmap, and the input bitmap is left untouched.
            return transFormBmp;
        }

        /// <summary> Base64string 到 Stream
        /// 
        /// GetBase64ToStream
        /// 
        /// 2018.09 ~
        /// </summary>
        /// <param name="Data">Base64 文字列情報</param>
        /// <returns>Stream情報数据</returns>
        public static Stream GetBase64ToStream(String Data)
        {
            // base64 정보를 바탕으로 바이너리 정보를 추출하여 bitmap 구함
            SKBitmap FirsteBitmap
                = SKBitmap.FromImage(SKImage
                .FromEncodedData(SKData.CreateCopy(Decompress(Convert.FromBase64String(Data)))));

            // bitmap 정보를 바탕으로 이미지 정보 구함
            SKBitmap FirBitmap = new SKBitmap(FirsteBitmap.Width, FirsteBitmap.Height,
                SKColorType.Bgra8888, SKAlphaType.Premul);

            // The decoded image is redrawn into a Bgra8888 premultiplied bitmap, so every result
            // has one pixel format whatever the source format was.
            using (SKCanvas FirCanvas = new SKCanvas(FirBitmap))
            {
                // The target starts transparent, so transparent areas of the source stay
                // transparent.
                FirCanvas.Clear();

                SKRect rect = new SKRect(0, 0, FirsteBitmap.Width, FirsteBitmap.Height);

                FirCanvas.DrawBitmap(FirsteBitmap, rect);
            }

            //이미지 정보를 stream을 변경하여 출력해줌
            return Utill.DrawImageUitll.BitmapToStream(FirBitmap);
        }

        /// <summary> Skiabitmap정보 구하기
        /// 
        /// GetBase64ToSkBitmap
        /// 
        /// 2018.09 ~
        /// </summary>
        /// <param name="Data">Base64 문자열</param>
        /// <returns>Skiabitmap정보 데이터</returns>
        public static SKBitmap GetBase64ToSkBitmap(String Data)
        {
            // base64 정보를 바탕으로 바이너리 정보를 추출하여 bitmap 구함
            SKBitmap FirsteBitmap
                = SKBitmap.FromImage(SKImage
                .FromEncodedData(SKData.CreateCopy(Decompress(Convert.FromBase64String(Data)))));

            // bitmap 정보를 바탕으로 이미지 정보 구함
            SKBitmap FirBitmap = new SKBitmap(FirsteBitmap.Width, FirsteBitmap.Height,
                SKColorType.Bgra8888, SKAlphaType.Premul);

            // This is the same decoding as GetBase64ToStream: the data must be base64 of
            // deflate-compressed encoded image bytes. Bad base64 makes Convert.FromBase64String
            // throw.
            using (SKCanvas FirCanvas = new SKCanvas(FirBitmap))
            {
                FirCanvas.Clear();

                SKRect rect = new SKRect(0, 0, FirsteBitmap.Width, FirsteBitmap.Height);

                FirCanvas.DrawBitmap(FirsteBitmap, rect);
            }

            // The caller owns the returned bitmap.
            return FirBitmap;
        }

        /// <summary> bitmap정보 string stream으로 변경
        /// 
        /// BitmapToStream
        /// 
        /// 2018.09 ~
        /// </summary>
        /// <param name="bitmap">대상 bitmap객체</param>
        /// <returns>Stream으로 변경해준 객체</returns>
        public static Stream BitmapToStream(SKBitmap bitmap)
        {
            // Encode is called with no arguments, so the library's default encoded format is used.
            // The stream is then read back by GetBase64ToStream's callers.
            return SKImage.FromBitmap(bitmap).Encode().AsStream();
        }

        /// <summary> Data압축
        ///
        /// Compress
        /// </summary>
        /// <param name="buffer">대상 입력 정보 바이트열 배열</param>
        /// <returns>압축된 바이트열 배열</returns>
        public static Byte[] Compress(byte[] buffer)
        {
            // The result is raw deflate data with no zlib or gzip header, so it can only be read
            // by Decompress or another raw-deflate reader.
            byte[] _result;

            using (MemoryStream outStream = new MemoryStream())
            {
                using (DeflateStream outZStream
                        = new DeflateStream(outStream, CompressionMode.Compress))
                {
                    outZStream.Write(buffer, 0, buffer.Length);
                }
                // ToArray is called only after the DeflateStream is disposed, because disposing
                // flushes the final compressed block. Reading earlier gives truncated data.
                _result = outStream.ToArray();
            }
            return _result;
        }

        /// <summary> Data압축해제
        /// 
        /// Decompress
        /// </summary>
        /// <param name="buffer">대상 입력 정보 바이트열 배열</param>
        /// <returns>압축해제된 바이트열 배열</returns>
        public static Byte[] Decompress(byte[] buffer)
        {
            // outStream is outside the using blocks and is disposed by hand once its bytes are
            // copied out. It leaks if CopyTo throws.
            MemoryStream outStream = new MemoryStream();

            using (MemoryStream compStream = new MemoryStream(buffer, 0, buffer.Length))
            {
                using (DeflateStream Zstream = new DeflateStream(compStream, CompressionMode.Decompress))
                {
                    // Data that is not valid deflate makes CopyTo throw, and the exception reaches
                    // the caller.
                    Zstream.CopyTo(outStream);
                    Zstream.Close();
                }

                byte[] Results = outStream.ToArray();
                outStream.Dispose();

                return Results;
            }
        }

        /// <summary> 배경화면 사이즈 세팅
        /// 
        /// BackgroundImageReSizing
        /// </summary>
        /// <param name="imag_BackGround">대상 배경</param>
        /// <param name="BackMargin">배경화면에 들어갈 template의 margin값</param>
        /// <param name="TopMaring">조절된 Top축값</param>
        /// <param name="LeftMargin">조절된 Left축값</param>
        public static void BackgroundImageReSizing(Image imag_BackGround, int BackMargin,
            out double TopMaring, out double LeftMargin)
        {
            //타원은 긴가로축이 정답으로 제시
            float BackgroundWidth  = (float)imag_BackGround.Width - BackMargin;
            // BackMargin is subtracted once per axis, not once per side, and is added back into
            // the margins below.
            float BackgroundHeight = (float)imag_BackGround.Height - BackMargin;

            // A square area takes this branch, where Heightstd is 0 and Heightgap is 1.
            if (BackgroundWidth >= BackgroundHeight)
            {
                // 긴세로축이 정답으로 제시
                float Heightstd = BackgroundWidth - BackgroundHeight;
                // Widthstd is half the surplus width plus BackMargin. For example, 1000x600 with
                // BackMargin 0 gives Heightstd 400 and Widthstd 200, which centers a 600x600
                // square.
                float Widthstd = Heightstd / 2 + BackMargin;

                //세로축을 기준으로 가로축을 몇배확대한건지 구해줌
                float Heightgap = BackgroundWidth / (BackgroundWidth - Heightstd);

                //배경화면이 세로축이 길면서 가로가 0이되는 순서 선위배경이 있을경우 따름
                if (App.TempletLatticeWidth > App.TempletLatticeHeight)
                {
                    //배경화면의 View타입과 배경화면 templet의 margingap축 구하기 이값 활용
                    if (App.CreateMarkingType == (int)MarkingMode.RingMarking
                        || App.CreateMarkingType == (int)MarkingMode.PenMarking)
                    {
                        //세로가 배경화면의 margin_top축에서 - 되면서 나오는 값 템플릿에서 세로축과 같아짐
                        float Backstd = BackgroundHeight * (1 - (App.TempletLatticeHeight
                            / App.TempletLatticeWidth)) / 2 + BackMargin;

                        //세로가 배경화면 height축을 뺀 값
                        float Marginheight = (BackgroundHeight - (Backstd * 2)) * Heightgap;

                        //최종 배경화면에서 template부분을 뺀 값
                        float ResultMargin = (BackgroundHeight - Marginheight) / 2;

                        // Marking types 1 and 2 use the full width, with a zero left and right
                        // margin, and only inset top and bottom.
                        imag_BackGround.Margin = new Thickness(0, ResultMargin, 0, ResultMargin);
                        TopMaring = ResultMargin;
                        LeftMargin = 0;
                    }
                    else
                    {
                        // The template aspect is height/width, so a 2:1 template over 600 height
                        // gives 600*(1-0.5)/2 = 150, plus BackMargin.
                        float Backstd = BackgroundHeight * (1 - (App.TempletLatticeHeight
                            / App.TempletLatticeWidth)) / 2 + BackMargin;

                        imag_BackGround.Margin = new Thickness(Widthstd, Backstd, Widthstd, Backstd);
                        TopMaring = Backstd;
                        LeftMargin = Widthstd;
                    }
                }
                else if (App.TempletLatticeWidth < App.TempletLatticeHeight)
                {
                    //가로가 배경화면 height축을 뺀 값
                    float Marginwidth = BackgroundHeight * (1 - (App.TempletLatticeWidth
                            / App.TempletLatticeHeight)) / 2;

                    // A tall template shrinks the width further: 1:2 over height 600 adds
                    // 600*(1-0.5)/2 = 150 on each side, on top of Widthstd.
                    imag_BackGround.Margin = new Thickness(Widthstd + Marginwidth,
                        BackMargin, Widthstd + Marginwidth, BackMargin);
                    TopMaring = BackMargin;
                    LeftMargin = Widthstd + Marginwidth;
                }
                else
                {
                    // A square template fills the centered square, with BackMargin above and
                    // below.
                    imag_BackGround.Margin = new Thickness(Widthstd, BackMargin, Widthstd, BackMargin);
                    TopMaring = BackMargin;
                    LeftMargin = Widthstd;
                }
            }
            else
            {
                // 긴세로축이 정답으로 제시
                float Widthstd = (BackgroundHeight - BackgroundWidth) / 2 + BackMargin;

                //가로축이 긴경우
                if (App.TempletLatticeWidth > App.TempletLatticeHeight)
                {
                    //세로가 배경화면의 margin_top축에서 -되면서 나오는 값 템플릿에서 세로축과 같아짐
                    float Backstd = BackgroundWidth * (1 - (App.TempletLatticeHeight
                        / App.TempletLatticeWidth)) / 2 + Widthstd;

                    // In the portrait branch Widthstd holds the vertical surplus, so it is added
                    // to the top and bottom margin.
                    imag_BackGround.Margin = new Thickness(BackMargin, Backstd, BackMargin, Backstd);
                    TopMaring = Backstd;
                    LeftMargin = BackMargin;
                }
                else if (App.TempletLatticeWidth < App.TempletLatticeHeight)
                {
                    //가로가 배경화면 height축을 뺀 값
                    float Marginwidth = BackgroundWidth * (1 - (App.TempletLatticeWidth
                            / App.TempletLatticeHeight)) / 2;

                    imag_BackGround.Margin = new Thickness(Widthstd + Marginwidth,
                        BackMargin, Widthstd + Marginwidth, BackMargin);
                    TopMaring = BackMargin;
                    LeftMargin = Widthstd + Marginwidth;
                }
                else
                {
                    // A square template in a portrait area puts the surplus above and below.
                    // Widthstd here is half the extra height plus BackMargin.
                    imag_BackGround.Margin = new Thickness(BackMargin, Widthstd, BackMargin, Widthstd);
                    TopMaring = Widthstd;
                    LeftMargin = BackMargin;
                }
            }
        }

        /// <summary> 배경화면 사이즈 세팅
        /// 
        /// BackgroundImageReSizing
        /// </summary>
        /// <param name="imag_BackGround">대상 배경</param>
        /// <param name="BackMargin">배경화면에 들어갈 template의 margin값</param>
        /// <param name="TopMaring">조절된 Top축값</param>
        /// <param name="LeftMargin">조절된 Left축값</param>
        public static void BackgroundImageReSizing(Grid imag_BackGround, int BackMargin,
            out double TopMaring, out double LeftMargin)
        {
            //타원은 긴가로축이 정답으로 제시
            float BackgroundWidth = (float)imag_BackGround.Width - BackMargin;
            // This overload repeats the Image version for a Grid, so changes must be kept in
            // step between the two.
            float BackgroundHeight = (float)imag_BackGround.Height - BackMargin;

            if (BackgroundWidth >= BackgroundHeight)
            {
                // 긴세로축이 정답으로 제시
                float Heightstd = BackgroundWidth - BackgroundHeight;
                float Widthstd = Heightstd / 2 + BackMargin;

                //세로축을 기준으로 가로축을 몇배확대한건지 구해줌
                float Heightgap = BackgroundWidth / (BackgroundWidth - Heightstd);

                //배경화면이 세로축이 길면서 가로가 0이되는 순서 선위배경이 있을경우 따름
                if (App.TempletLatticeWidth > App.TempletLatticeHeight)
                {
                    //배경화면의 View타입과 배경화면 templet의 margingap축 구하기 이값 활용
                    if (App.CreateMarkingType == (int)MarkingMode.RingMarking
                        || App.CreateMarkingType == (int)MarkingMode.PenMarking)
                    {
                        //세로가 배경화면의 margin_top축에서 - 되면서 나오는 값 템플릿에서 세로축과 같아짐
                        float Backstd = BackgroundHeight * (1 - (App.TempletLatticeHeight
                            / App.TempletLatticeWidth)) / 2 + BackMargin;

                        //세로가 배경화면 height축을 뺀 값
                        float Marginheight = (BackgroundHeight - (Backstd * 2)) * Heightgap;

                        //최종 배경화면에서 template부분을 뺀 값
                        float ResultMargin = (BackgroundHeight - Marginheight) / 2;

                        // Types 1 and 2 span the full width here too, as in the Image overload.
                        imag_BackGround.Margin = new Thickness(0, ResultMargin, 0, ResultMargin);
                        TopMaring = ResultMargin;
                        LeftMargin = 0;
                    }
                    else
                    {
                        float Backstd = BackgroundHeight * (1 - (App.TempletLatticeHeight
                            / App.TempletLatticeWidth)) / 2 + BackMargin;

                        // Same margins as the Image overload, applied to the Grid.
                        imag_BackGround.Margin = new Thickness(Widthstd, Backstd, Widthstd, Backstd);
                        TopMaring = Backstd;
                        LeftMargin = Widthstd;
                    }
                }
                else if (App.TempletLatticeWidth < App.TempletLatticeHeight)
                {
                    //가로가 배경화면 height축을 뺀 값
                    float Marginwidth = BackgroundHeight * (1 - (App.TempletLatticeWidth
                            / App.TempletLatticeHeight)) / 2;

                    // Same margins as the Image overload, applied to the Grid.
                    imag_BackGround.Margin = new Thickness(Widthstd + Marginwidth,
                        BackMargin, Widthstd + Marginwidth, BackMargin);
                    TopMaring = BackMargin;
                    LeftMargin = Widthstd + Marginwidth;
                }
                else
                {
                    // Same margins as the Image overload, applied to the Grid.
                    imag_BackGround.Margin = new Thickness(Widthstd, BackMargin, Widthstd, BackMargin);
                    TopMaring = BackMargin;
                    LeftMargin = Widthstd;
                }
            }
            else
            {
                // 긴세로축이 정답으로 제시
                float Widthstd = (BackgroundHeight - BackgroundWidth) / 2 + BackMargin;
                
                //가로축이 긴경우
                if (App.TempletLatticeWidth > App.TempletLatticeHeight)
                {
                    //세로가 배경화면의 margin_top축에서 -되면서 나오는 값 템플릿에서 세로축과 같아짐
                    float Backstd = BackgroundWidth * (1 - (App.TempletLatticeHeight 
                        / App.TempletLatticeWidth)) / 2 + Widthstd;

                    // Same margins as the Image overload, applied to the Grid.
                    imag_BackGround.Margin = new Thickness(BackMargin, Backstd, BackMargin, Backstd);
                    TopMaring = Backstd;
                    LeftMargin = BackMargin;
                }
                else if (App.TempletLatticeWidth < App.TempletLatticeHeight)
                {
                    //가로가 배경화면 height축을 뺀 값
                    float Marginwidth = BackgroundWidth * (1 - (App.TempletLatticeWidth 
                            / App.TempletLatticeHeight)) / 2;

                    // Same margins as the Image overload, applied to the Grid.
                    imag_BackGround.Margin = new Thickness(Widthstd + Marginwidth, 
                        BackMargin, Widthstd + Marginwidth, BackMargin);
                    TopMaring = BackMargin;
                    LeftMargin = Widthstd + Marginwidth;
                }
                else
                {
                    // Same margins as the Image overload, applied to the Grid.
                    imag_BackGround.Margin = new Thickness(BackMargin, Widthstd, BackMargin, Widthstd);
                    TopMaring = Widthstd;
                    LeftMargin = BackMargin;
                }
            }
        }

        /// <summary> bitmap 회전시키기
        /// 
        /// ImageRotate
        /// </summary>
        /// <param name="bitmap">대상 이미지 Bitmpa</param>
        /// <param name="angle">대상 각도</param>
        /// <returns>회전된 bitmap객체</returns>
        public static SKBitmap ImageRotate(SKBitmap bitmap, double angle)
        {
            // Degrees are converted to radians only for the bounding-box math, while the canvas
            // itself rotates in degrees.
            double Redus = (Math.PI * angle) / 180;

            float sin = (float)Math.Abs(Math.Sin(Redus));
            float cos = (float)Math.Abs(Math.Cos(Redus));
            int w = bitmap.Width;
            int h = bitmap.Height;
            // The output is sized to the rotated bounding box. For example, 100x50 at 90 degrees
            // gives 50x100, and at 45 degrees about 106x106. The cast truncates, so edges can lose
            // a pixel.
            int neww = (int)(cos * w + sin * h);
            int newh = (int)(cos * h + sin * w);

            SKBitmap outputBitmap = new SKBitmap(neww,newh, false);

            using (SKCanvas targetGraphics = new SKCanvas(outputBitmap))
            {
                //translate하고 회전
                targetGraphics.Translate(neww / 2, newh / 2);
                targetGraphics.RotateDegrees((float)angle);
                targetGraphics.Translate(-w / 2, -h / 2);

                //그려줌
                targetGraphics.DrawBitmap(bitmap, new SKPoint(0, 0));
            }
            return outputBitmap;
        }

        /// <summary> 이미지 FLIP시켜주기
        ///         
        /// IamgeFlip
        ///         
        /// 2019.02
        /// </summary>
        /// <param name="textBitmap">대상 bitmap 오브젝트</param>
        /// <returns>좌우반전된 bitmap 객체</returns>
        public static SKBitmap IamgeFlip(SKBitmap textBitmap)
        {
            // The output has the same size as the input, and only a horizontal mirror is done;
            // there is no vertical flip.
            SKBitmap OutPutBitmap = new SKBitmap(textBitmap.Width, textBitmap.Height, false);

            using (SKCanvas FlipCanvas = new SKCanvas(OutPutBitmap))
            {
                FlipCanvas.Clear();

                // Scale -1 about x = Width/2 mirrors in place. Integer division makes odd widths
                // shift by half a pixel.
                FlipCanvas.Scale(-1, 1, textBitmap.Width / 2, 0);

                FlipCanvas.DrawBitmap(textBitmap, new SKPoint(0, 0));
            }
            return OutPutBitmap;
        }

        /// <summary> drawing했을 경우 중앙 위치 계산기
        /// 
        /// CenterCalculator
        /// </summary>
        /// <param name="canvasView">대상 canvas view객체</param>
        /// <param name="bitmap">대상 bitmap 객체</param>
        /// <returns>조정된 SKPoint객체</returns>
        public static SKPoint CenterCalculator(SKCanvasView canvasView, SKBitmap bitmap)
        {
            // The half-sizes are subtracted, then truncated to whole pixels. A bitmap larger than
            // the canvas gives negative offsets.
            float adjustedX
                = (int)(canvasView.CanvasSize.Width / 2 - bitmap.Width / 2);

            float adjustedY
                = (int)(canvasView.CanvasSize.Height / 2 - bitmap.Height / 2);

            return new SKPoint(adjustedX, adjustedY);
        }
    }
}
