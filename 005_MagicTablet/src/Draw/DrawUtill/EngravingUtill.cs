/*
 * Maps engraving and surface-measurement option values to the picture shown for each option
 * through Xamarin.Forms, and for speed, depth, clearance and hatching also to the number the
 * option stands for. Every method picks a file name with an if/else chain, then builds the
 * ImageSource by platform: Android and iOS load the bare file name, UWP prefixes "Images/", and
 * any other platform gets null. The methods share no state and can be called in any order. For an
 * unmatched option, the two image-only methods return null at once, while the out-parameter
 * methods keep their initial file name and a value of 0 and still go on to the platform branch.
 */
using MagicTablet.Data;

namespace MagicTablet.Draw.DrawUtill
{
	public static class EngravingUtill
	{
		public static Xamarin.Forms.ImageSource GetToolPathImageSource(EngravingToolPath toolPath)
		{
			// The file name is chosen first so that one platform check below serves every option.
			string url = "";
            if (toolPath == EngravingToolPath.SingleLine)
                url = "SingleLine.png";
            else if (toolPath == EngravingToolPath.Outline)
                url = "OutLine.png";
            else if (toolPath == EngravingToolPath.Hatching)
                url = "OutHatching.png";
            else if (toolPath == EngravingToolPath.OutlineHatching)
                url = "InnerHatching.png";
            else if (toolPath == EngravingToolPath.PhotoMarking)
                url = "PhotoMarking.png";
            else
            {
                // Returning here skips the platform check, so an unmatched tool path gives null on
                // every platform.
                return null;
            }

            // Android and iOS resolve the bare name, while UWP looks under an Images folder. For
            // example, OutlineHatching on UWP loads "Images/InnerHatching.png" and on iOS loads
            // "InnerHatching.png".
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android || Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                return Xamarin.Forms.ImageSource.FromFile(url);
            else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.UWP)
                return Xamarin.Forms.ImageSource.FromFile("Images/" + url);
            // Any platform other than Android, iOS or UWP gets no image, even for a known tool
            // path.
            return null;
        }

        public static Xamarin.Forms.ImageSource GetSurfaceImageSource(SurfaceMeasurement toolPath)
        {
            string url = "";
            // Each of the six measurement options has its own numbered picture. For example, All
            // loads "Surface6.png", or "Images/Surface6.png" on UWP.
            if (toolPath == SurfaceMeasurement.Outline)
                url = "Surface1.png";
            else if (toolPath == SurfaceMeasurement.Height)
                url = "Surface2.png";
            else if (toolPath == SurfaceMeasurement.RemoveMeasuringPoint)
                url = "Surface3.png";
            else if (toolPath == SurfaceMeasurement.HorizonSlope)
                url = "Surface4.png";
            else if (toolPath == SurfaceMeasurement.VerticalSlope)
                url = "Surface5.png";
            else if (toolPath == SurfaceMeasurement.All)
                url = "Surface6.png";
            else
            {
                return null;
            }

            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android || Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                return Xamarin.Forms.ImageSource.FromFile(url);
            else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.UWP)
                return Xamarin.Forms.ImageSource.FromFile("Images/" + url);
            return null;
        }

        /// <summary>
        /// Both out parameters are assigned in every platform branch, as C# requires before the
        /// method returns. For example, Speed26 on UWP gives "Images/speed26.png" and a speed of
        /// 26.
        /// </summary>
        public static void GetSpeedData(EngravingSpeed speedType, out Xamarin.Forms.ImageSource imgSource,out int speed)
        {
            string url = "";
            int tmpSpeed = 0;
            // The speed number is set together with the file name, so the image and the value
            // always come from the same branch.
            if (speedType == EngravingSpeed.Speed15)
            {
                url = "speed15.png"; tmpSpeed = 15;
            }
            else if (speedType == EngravingSpeed.Speed20)
            {
                url = "speed20.png"; tmpSpeed = 20;
            }
            else if (speedType == EngravingSpeed.Speed26)
            {
                url = "speed26.png"; tmpSpeed = 26;
            }
            else if (speedType == EngravingSpeed.Speed32)
            {
                url = "speed32.png"; tmpSpeed = 32;
            }

            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android || Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {
                imgSource = Xamarin.Forms.ImageSource.FromFile(url);
                speed = tmpSpeed;
            }
            else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.UWP)
            {
                imgSource = Xamarin.Forms.ImageSource.FromFile("Images/" + url);
                speed = tmpSpeed;
            }
            else
            {
                // On an unrecognised platform the speed is also forced to 0, even when the speed
                // option matched.
                imgSource = null;
                speed = 0;
            }
        }
        /// <summary>
        /// The picture files are numbered in option order, not by depth. For example, Depth8 gives
        /// "depth3.png" and 0.8f, and Depth12 gives "depth4.png" and 1.2f.
        /// </summary>
        public static void GetDepthData(EngravingDepth DepthType, out Xamarin.Forms.ImageSource imgSource, out float depth)
        {
            string url = "";
            float tmpDepth = 0;
            if (DepthType == EngravingDepth.Depth2)
            {
                url = "depth1.png"; tmpDepth = 0.2f;
            }
            else if (DepthType == EngravingDepth.Depth5)
            {
                url = "depth2.png"; tmpDepth = 0.5f;
            }
            else if (DepthType == EngravingDepth.Depth8)
            {
                url = "depth3.png"; tmpDepth = 0.8f;
            }
            else if (DepthType == EngravingDepth.Depth12)
            {
                url = "depth4.png"; tmpDepth = 1.2f;
            }

            // The platform branches match the other methods, so the depth is 0 and the image null
            // only when the platform is not Android, iOS or UWP.
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android || Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {
                imgSource = Xamarin.Forms.ImageSource.FromFile(url);
                depth = tmpDepth;
            }
            else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.UWP)
            {
                imgSource = Xamarin.Forms.ImageSource.FromFile("Images/" + url);
                depth = tmpDepth;
            }
            else
            {
                imgSource = null;
                depth = 0;
            }
        }
        /// <summary>
        /// Clearance values run from 0.5f to 5. For example, Clear30 gives "zclear3.png" and 3, and
        /// Clear50 gives "zclear4.png" and 5.
        /// </summary>
        public static void GetZClearData(EngravingClearance ZClearType, out Xamarin.Forms.ImageSource imgSource, out float zclear)
        {
            string url = "";
            float tmZclear = 0;
            if (ZClearType == EngravingClearance.Clear05)
            {
                url = "zclear1.png"; tmZclear = 0.5f;
            }
            else if (ZClearType == EngravingClearance.Clear15)
            {
                url = "zclear2.png"; tmZclear = 1.5f;
            }
            else if (ZClearType == EngravingClearance.Clear30)
            {
                url = "zclear3.png"; tmZclear = 3;
            }
            else if (ZClearType == EngravingClearance.Clear50)
            {
                url = "zclear4.png"; tmZclear = 5;
            }

            // The clearance is copied out only on Android, iOS and UWP; other platforms get 0.
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android || Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {
                imgSource = Xamarin.Forms.ImageSource.FromFile(url);
                zclear = tmZclear;
            }
            else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.UWP)
            {
                imgSource = Xamarin.Forms.ImageSource.FromFile("Images/" + url);
                zclear = tmZclear;
            }
            else
            {
                imgSource = null;
                zclear = 0;
            }
        }
        /// <summary>
        /// The zclear out parameter here receives the hatching interval. For example, Interval10
        /// gives "hatching3.png" and 0.1f, and Interval5 gives "hatching1.png" and 0.05f.
        /// </summary>
        public static void GetHatchingData(HatchingInterval hatchingType, out Xamarin.Forms.ImageSource imgSource, out float zclear)
        {
            string url = "";
            float tmZclear = 0;
            if (hatchingType == HatchingInterval.Interval5)
            {
                url = "hatching1.png"; tmZclear = 0.05f;
            }
            else if (hatchingType == HatchingInterval.Interval7)
            {
                url = "hatching2.png"; tmZclear = 0.07f;
            }
            else if (hatchingType == HatchingInterval.Interval10)
            {
                url = "hatching3.png"; tmZclear = 0.1f;
            }
            else if (hatchingType == HatchingInterval.Interval20)
            {
                url = "hatching4.png"; tmZclear = 0.2f;
            }

            // As in the other methods, only Android, iOS and UWP receive an image and the
            // interval, with UWP reading from the Images folder.
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android || Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {
                imgSource = Xamarin.Forms.ImageSource.FromFile(url);
                zclear = tmZclear;
            }
            else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.UWP)
            {
                imgSource = Xamarin.Forms.ImageSource.FromFile("Images/" + url);
                zclear = tmZclear;
            }
            else
            {
                imgSource = null;
                zclear = 0;
            }
        }
        
    }
}
