// Stand-in of the Android head's OpenCV service (003 openCV.cs) for the stand-in host: the same four
// operations, handed to OpenCvSharp. Its native runtime exists for x64 Linux only, so the host
// registers this service only there.
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using OpenCvSharp;
using ToolPathLib;

namespace FormsHost
{
    public class OpenCvService : IOpenCV
    {
        public Task<Xamarin.Forms.Point[][]> GetOutLineAsync(Stream resource)
        {
            using (Mat gray = Decode(resource, ImreadModes.Grayscale))
            using (Mat closed = new Mat())
            using (Mat outLine = Cv2.GetStructuringElement(MorphShapes.Cross, new Size(1, 1)))
            {
                Cv2.MorphologyEx(gray, closed, MorphTypes.Close, outLine);
                return Task.FromResult(MakeContour(closed));
            }
        }

        public Task<Stream> SingleLineMake(Stream resource)
        {
            using (Mat gray = Decode(resource, ImreadModes.Grayscale))
            using (Mat thin = new Mat())
            using (Mat structuring = Cv2.GetStructuringElement(MorphShapes.Rect, new Size(3, 3)))
            using (Mat temp = new Mat())
            using (Mat eroded = new Mat())
            using (Mat skel = new Mat(gray.Rows, gray.Cols, MatType.CV_8UC1, Scalar.All(0)))
            {
                Cv2.Threshold(gray, thin, 100, 255, ThresholdTypes.BinaryInv);
                // Morphological skeleton: add what an opening strips, erode once, until nothing is left.
                while (Cv2.CountNonZero(thin) != 0)
                {
                    Cv2.Erode(thin, eroded, structuring);
                    Cv2.Dilate(eroded, temp, structuring);
                    Cv2.Subtract(thin, temp, temp);
                    Cv2.BitwiseOr(skel, temp, skel);
                    eroded.CopyTo(thin);
                }
                return Task.FromResult(Encode(skel));
            }
        }

        public Task<Stream> GetResizeBitmap(Stream resource, int width, int height)
        {
            using (Mat raw = Decode(resource, ImreadModes.Unchanged))
            using (Mat output = new Mat())
            {
                Cv2.Resize(raw, output, new Size(width, height), 0, 0, InterpolationFlags.Cubic);
                return Task.FromResult(Encode(output));
            }
        }

        public Task<Xamarin.Forms.Point[][]> GetContoursAsync(Stream resource)
        {
            using (Mat img = Decode(resource, ImreadModes.Color))
            using (Mat edges = new Mat())
            {
                Cv2.Canny(img, edges, 50, 200);
                return Task.FromResult(MakeContour(edges));
            }
        }

        private static Mat Decode(Stream resource, ImreadModes mode)
        {
            using (var memory = new MemoryStream())
            {
                resource.CopyTo(memory);
                return Cv2.ImDecode(memory.ToArray(), mode);
            }
        }

        // JPEG, as the Android service returns.
        private static Stream Encode(Mat mat)
        {
            return new MemoryStream(mat.ImEncode(".jpg"));
        }

        private static Xamarin.Forms.Point[][] MakeContour(Mat src)
        {
            Cv2.FindContours(src, out Point[][] contours, out HierarchyIndex[] hierarchy, RetrievalModes.List, ContourApproximationModes.ApproxTC89KCOS);
            return contours.Select(c => c.Select(p => new Xamarin.Forms.Point(p.X, p.Y)).ToArray()).ToArray();
        }
    }
}
