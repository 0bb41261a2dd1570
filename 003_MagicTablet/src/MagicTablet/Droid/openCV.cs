/*
 * Offers OpenCV image operations to shared code through the Xamarin.Forms dependency service. Each
 * public method decodes the stream into an Android bitmap and copies it into a Mat. It then traces
 * contours, reduces dark strokes to a skeleton, or resizes the image. Contour methods pass their
 * result image to MakeContour, which converts the points to Xamarin.Forms points. Image methods
 * return JPEG bytes through mat2InputStream. No method awaits, so each one runs synchronously on
 * the caller's thread.
 */
using Android.Graphics;
using Org.Opencv.Android;
using Org.Opencv.Core;
using Org.Opencv.Imgproc;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using ToolPathLib;
using Point = Xamarin.Forms.Point;

[assembly: Xamarin.Forms.Dependency(typeof(MagicTablet.Droid.OpenCV))]
namespace MagicTablet.Droid
{
    public class OpenCV : IOpenCV
    {
        public async Task<Point[][]> GetOutLineAsync(Stream resource)
        {
            Bitmap bmp = BitmapFactory.DecodeStream(resource);
            Mat img1 = new Mat();
            Mat img2 = new Mat();
            Org.Opencv.Android.Utils.BitmapToMat(bmp, img1);

            Mat gray = new Mat();
            Imgproc.CvtColor(img1, gray, Imgproc.ColorBgra2gray);

            // With a 1×1 cross kernel, the closing step below leaves the grayscale image
            // unchanged.
            Mat outLine = Imgproc.GetStructuringElement(Imgproc.MorphCross, new Org.Opencv.Core.Size(1, 1));
            Imgproc.MorphologyEx(gray, img2, Imgproc.MorphClose, outLine);

            Point[][] points = MakeContour(img2);
            img1.Release();
            img2.Release();
            return points;
        }
        public async Task<Stream> SingleLineMake(Stream resource)
        {
            bool done = false;
            Bitmap bmp = BitmapFactory.DecodeStream(resource);
            Mat img1 = new Mat();
            Org.Opencv.Android.Utils.BitmapToMat(bmp, img1);

            Mat gray = new Mat();
            Imgproc.CvtColor(img1, gray, Imgproc.ColorBgra2gray);

            Mat thin = new Mat();
            // Inverted threshold: pixels at or below 100 become 255 and brighter pixels become 0,
            // so dark strokes become the foreground to thin.
            double thresh = Imgproc.Threshold(gray, thin, 100, 255, Imgproc.ThreshBinaryInv);

            Mat structuring = Imgproc.GetStructuringElement(Imgproc.MorphRect, new Org.Opencv.Core.Size(3, 3));
            Mat temp = new Mat();
            Mat eroded = new Mat();
            Mat skel = new Mat(thin.Rows(), thin.Cols(), CvType.Cv8uc1, new Scalar(0));

            int area = img1.Cols() * img1.Rows();
            // Morphological skeleton: each pass finds the pixels that an opening (erode, then
            // dilate) would remove, adds them to skel, and carries on with the eroded image.
            while (!done)
            {
                Imgproc.Erode(thin, eroded, structuring);
                Imgproc.Dilate(eroded, temp, structuring);
                Core.Subtract(thin, temp, temp);
                Core.Bitwise_or(skel, temp, skel);
                eroded.CopyTo(thin);

                // count_binary equals area only when no foreground pixel is left. For example, a
                // 640×480 image gives area 307200, and the loop stops once CountNonZero returns 0.
                int count_binary = area - Core.CountNonZero(thin);
                if (count_binary == area)
                {
                    done = true;
                }
            }

            return mat2InputStream(skel);
        }
        public async Task<Stream> GetResizeBitmap(Stream resource, int width, int height)
        {
            Bitmap bmp = BitmapFactory.DecodeStream(resource);
            Mat raw = new Mat();
            Org.Opencv.Android.Utils.BitmapToMat(bmp, raw);
            // Converting RGBA to BGR drops alpha and gives the channel order that the encoder
            // expects.
            Imgproc.CvtColor(raw, raw, Imgproc.ColorRgba2bgr);
            Mat output = new Mat();
            // Bicubic resize to exactly width×height. The zero scale factors mean the size
            // argument alone decides the output size.
            Imgproc.Resize(raw, output, new Org.Opencv.Core.Size(width, height), 0, 0, Imgproc.InterCubic);
            return mat2InputStream(output);
        }
        private static MemoryStream mat2InputStream(Mat mat)
        {
            MatOfByte matOfByte = new MatOfByte();
            // Encodes the image as JPEG and copies the bytes into a new MemoryStream positioned at
            // 0.
            Org.Opencv.Imgcodecs.Imgcodecs.Imencode(".jpg", mat, matOfByte);
            return new MemoryStream(matOfByte.ToArray());
        }
        public async Task<Point[][]> GetContoursAsync(Stream resource)
        {
            Bitmap bmp = BitmapFactory.DecodeStream(resource);
            Mat img1 = new Mat();
            Mat img2 = new Mat();
            Org.Opencv.Android.Utils.BitmapToMat(bmp, img1);


            // Canny with hysteresis thresholds 50 and 200 produces a binary edge map for contour
            // tracing.
            Imgproc.Canny(img1, img2, 50, 200);
            Point[][] points = MakeContour(img2);
            img1.Release();
            return points;

        }

        private Point[][] MakeContour(Mat src)
        {
            Android.Runtime.JavaList<MatOfPoint> contours = new Android.Runtime.JavaList<MatOfPoint>();

            Mat hierarchy = new Mat();
            // RetrList returns every contour without nesting relations. TC89 KCOS approximation
            // keeps fewer points than the full chain.
            Imgproc.FindContours(src, contours, hierarchy, Imgproc.RetrList, Imgproc.ChainApproxTc89Kcos);

            Point[][] rtn = new Point[contours.Count][];
            int cidx = 0;
            foreach (MatOfPoint contour in contours)
            {
                Org.Opencv.Core.Point[] points = contour.ToArray();
                rtn[cidx] = new Point[points.Length];
                for (int i = 0; i < points.Length; i++)
                {

                    // Xamarin.Forms Point is a struct, so setting X and Y on the array element
                    // updates the stored value in place.
                    rtn[cidx][i].X = points[i].X;
                    rtn[cidx][i].Y = points[i].Y;
                }
                cidx++;
            }
            return rtn;
        }
    }
}
