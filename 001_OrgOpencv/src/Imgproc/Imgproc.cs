/*
 * Exposes the Java class org/opencv/imgproc/Imgproc to C# as named int constants and static
 * wrapper methods that forward each call to Java through JNI. The constants carry the numeric
 * codes that callers pass as the mode, flag and conversion arguments of the wrappers, such as a
 * COLOR_ code to CvtColor or a MORPH_ operation to MorphologyEx. On its first call, each wrapper
 * looks up its Java method ID against the class handle that class_ref caches in java_class_handle,
 * and stores that ID in its own static id_ field. It then packs the arguments into a
 * stack-allocated JValue array in Java parameter order, makes the static call, and keeps each
 * managed object argument alive until the call returns. The wrappers that take a list or return an
 * object also handle the JNI local reference involved.
 */
using System;
using Android.Runtime;
using Org.Opencv.Core;

namespace Org.Opencv.Imgproc
{
	[global::Android.Runtime.RegisterAttribute ("org/opencv/imgproc/Imgproc", DoNotGenerateAcw=true)]
	public partial class Imgproc : Java.Lang.Object {
		/// <summary>
		/// AdaptiveThreshMeanC is 0 and AdaptiveThreshGaussianC is 1. Each Register attribute in
		/// this block names the Java static field that the C# constant corresponds to. The C#
		/// spelling may therefore differ from the Java name, while the wrappers still pass only the
		/// bare int value on to Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("ADAPTIVE_THRESH_GAUSSIAN_C")]
		public const int AdaptiveThreshGaussianC = (int) 1;
		[global::Android.Runtime.RegisterAttribute("ADAPTIVE_THRESH_MEAN_C")]
		public const int AdaptiveThreshMeanC = (int) 0;
		/// <summary>
		/// CclDefault is -1, below the 0 of CclWu and the 1 of CclGrana, so the default choice
		/// never shares a number with either named value.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CCL_DEFAULT")]
		public const int CclDefault = (int) -1;
		[global::Android.Runtime.RegisterAttribute("CCL_GRANA")]
		public const int CclGrana = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CCL_WU")]
		public const int CclWu = (int) 0;
		/// <summary>
		/// The CC_STAT_ entries are listed by name, but their values run from 0 to 4 with no gaps:
		/// Left 0, Top 1, Width 2, Height 3, Area 4. CcStatMax is 5, one past the last, so it
		/// equals the number of statistics; in OpenCV's connected-component calls that is the
		/// column count of the stats Mat.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CC_STAT_AREA")]
		public const int CcStatArea = (int) 4;
		[global::Android.Runtime.RegisterAttribute("CC_STAT_HEIGHT")]
		public const int CcStatHeight = (int) 3;
		[global::Android.Runtime.RegisterAttribute("CC_STAT_LEFT")]
		public const int CcStatLeft = (int) 0;
		[global::Android.Runtime.RegisterAttribute("CC_STAT_MAX")]
		public const int CcStatMax = (int) 5;
		[global::Android.Runtime.RegisterAttribute("CC_STAT_TOP")]
		public const int CcStatTop = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CC_STAT_WIDTH")]
		public const int CcStatWidth = (int) 2;
		/// <summary>
		/// The chain approximation values start at 1, not 0: None 1, Simple 2, TC89_L1 3, TC89_KCOS
		/// 4. An int of 0 passed where one of these is expected matches none of them.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CHAIN_APPROX_NONE")]
		public const int ChainApproxNone = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CHAIN_APPROX_SIMPLE")]
		public const int ChainApproxSimple = (int) 2;
		[global::Android.Runtime.RegisterAttribute("CHAIN_APPROX_TC89_KCOS")]
		public const int ChainApproxTc89Kcos = (int) 4;
		[global::Android.Runtime.RegisterAttribute("CHAIN_APPROX_TC89_L1")]
		public const int ChainApproxTc89L1 = (int) 3;
		/// <summary>
		/// The colormap values are listed by name, not by number, and cover 0 to 12 with no gaps:
		/// Autumn 0, Bone 1, Jet 2, Winter 3, Rainbow 4, Ocean 5, Summer 6, Spring 7, Cool 8, Hsv
		/// 9, Pink 10, Hot 11, Parula 12.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLORMAP_AUTUMN")]
		public const int ColormapAutumn = (int) 0;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_BONE")]
		public const int ColormapBone = (int) 1;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_COOL")]
		public const int ColormapCool = (int) 8;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_HOT")]
		public const int ColormapHot = (int) 11;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_HSV")]
		public const int ColormapHsv = (int) 9;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_JET")]
		public const int ColormapJet = (int) 2;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_OCEAN")]
		public const int ColormapOcean = (int) 5;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_PARULA")]
		public const int ColormapParula = (int) 12;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_PINK")]
		public const int ColormapPink = (int) 10;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_RAINBOW")]
		public const int ColormapRainbow = (int) 4;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_SPRING")]
		public const int ColormapSpring = (int) 7;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_SUMMER")]
		public const int ColormapSummer = (int) 6;
		[global::Android.Runtime.RegisterAttribute("COLORMAP_WINTER")]
		public const int ColormapWinter = (int) 3;
		/// <summary>
		/// The COLOR_ codes are ordered by Java name, not by value, and several names share one
		/// value: Bgr2rgb and Rgb2bgr are both 4, Bgr2bgra and Rgb2rgba are both 0, and Bgr2rgba
		/// and Rgb2bgra are both 2. A C# switch cannot list two such names as separate case labels,
		/// because duplicate case values do not compile.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2BGR555")]
		public const int ColorBgr2bgr555 = (int) 22;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2BGR565")]
		public const int ColorBgr2bgr565 = (int) 12;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2BGRA")]
		public const int ColorBgr2bgra = (int) 0;
		/// <summary>
		/// Unlike the channel swaps, the gray conversions keep a separate value for each source
		/// layout: Bgr2gray 6, Rgb2gray 7, Bgra2gray 10, Rgba2gray 11.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2GRAY")]
		public const int ColorBgr2gray = (int) 6;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2HLS")]
		public const int ColorBgr2hls = (int) 52;
		/// <summary>
		/// Each _FULL variant has its own value, apart from its plain form: Bgr2hsv is 40 and
		/// Bgr2hsvFull is 66, Bgr2hls is 52 and Bgr2hlsFull is 68.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2HLS_FULL")]
		public const int ColorBgr2hlsFull = (int) 68;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2HSV")]
		public const int ColorBgr2hsv = (int) 40;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2HSV_FULL")]
		public const int ColorBgr2hsvFull = (int) 66;
		/// <summary>
		/// Names whose Java form mixes case, such as COLOR_BGR2Lab, keep an upper-case prefix and
		/// the mixed-case tail in C# (COLORBGR2Lab). They sit beside the ColorBgr2... names in a
		/// different style, and callers must spell them exactly as declared.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2Lab")]
		public const int COLORBGR2Lab = (int) 44;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2Luv")]
		public const int COLORBGR2Luv = (int) 50;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2RGB")]
		public const int ColorBgr2rgb = (int) 4;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2RGBA")]
		public const int ColorBgr2rgba = (int) 2;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2XYZ")]
		public const int ColorBgr2xyz = (int) 32;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2YCrCb")]
		public const int COLORBGR2YCrCb = (int) 36;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2YUV")]
		public const int ColorBgr2yuv = (int) 82;
		/// <summary>
		/// The I420 and IYUV names are aliases: Bgr2yuvI420 and Bgr2yuvIyuv are both 128, and the
		/// same holds for the Bgra (130), Rgb (127) and Rgba (129) forms. Only the YV12 forms get
		/// values of their own: 132, 134, 131 and 133.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2YUV_I420")]
		public const int ColorBgr2yuvI420 = (int) 128;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2YUV_IYUV")]
		public const int ColorBgr2yuvIyuv = (int) 128;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR2YUV_YV12")]
		public const int ColorBgr2yuvYv12 = (int) 132;
		/// <summary>
		/// The 555 and 565 conversions differ by target: BGR565 to BGR is 14 and to RGB is 15, and
		/// BGR555 to BGR is 24 and to RGB is 25. The two packed formats to gray are 21 and 31.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5552BGR")]
		public const int ColorBgr5552bgr = (int) 24;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5552BGRA")]
		public const int ColorBgr5552bgra = (int) 28;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5552GRAY")]
		public const int ColorBgr5552gray = (int) 31;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5552RGB")]
		public const int ColorBgr5552rgb = (int) 25;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5552RGBA")]
		public const int ColorBgr5552rgba = (int) 29;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5652BGR")]
		public const int ColorBgr5652bgr = (int) 14;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5652BGRA")]
		public const int ColorBgr5652bgra = (int) 18;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5652GRAY")]
		public const int ColorBgr5652gray = (int) 21;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5652RGB")]
		public const int ColorBgr5652rgb = (int) 15;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGR5652RGBA")]
		public const int ColorBgr5652rgba = (int) 19;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGRA2BGR")]
		public const int ColorBgra2bgr = (int) 1;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGRA2BGR555")]
		public const int ColorBgra2bgr555 = (int) 26;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGRA2BGR565")]
		public const int ColorBgra2bgr565 = (int) 16;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGRA2GRAY")]
		public const int ColorBgra2gray = (int) 10;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGRA2RGB")]
		public const int ColorBgra2rgb = (int) 3;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGRA2RGBA")]
		public const int ColorBgra2rgba = (int) 5;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGRA2YUV_I420")]
		public const int ColorBgra2yuvI420 = (int) 130;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGRA2YUV_IYUV")]
		public const int ColorBgra2yuvIyuv = (int) 130;
		[global::Android.Runtime.RegisterAttribute("COLOR_BGRA2YUV_YV12")]
		public const int ColorBgra2yuvYv12 = (int) 134;
		/// <summary>
		/// Each Bayer pattern's conversion to BGR shares its value with its partner pattern's
		/// conversion to RGB, pairing BG with RG and GB with GR. BayerBG2BGR and BayerRG2RGB are
		/// both 46, BayerGB2BGR and BayerGR2RGB 47, BayerRG2BGR and BayerBG2RGB 48, and BayerGR2BGR
		/// and BayerGB2RGB 49. The same pairing holds for the VNG forms (62 to 65), the EA forms
		/// (135 to 138) and the four-channel forms (139 to 142).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerBG2BGR")]
		public const int COLORBayerBG2BGR = (int) 46;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerBG2BGRA")]
		public const int COLORBayerBG2BGRA = (int) 139;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerBG2BGR_EA")]
		public const int COLORBayerBG2BGREA = (int) 135;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerBG2BGR_VNG")]
		public const int COLORBayerBG2BGRVNG = (int) 62;
		/// <summary>
		/// The Bayer to gray codes break that pairing: BG 86, GB 87, RG 88 and GR 89 are four
		/// distinct values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerBG2GRAY")]
		public const int COLORBayerBG2GRAY = (int) 86;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerBG2RGB")]
		public const int COLORBayerBG2RGB = (int) 48;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerBG2RGBA")]
		public const int COLORBayerBG2RGBA = (int) 141;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerBG2RGB_EA")]
		public const int COLORBayerBG2RGBEA = (int) 137;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerBG2RGB_VNG")]
		public const int COLORBayerBG2RGBVNG = (int) 64;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGB2BGR")]
		public const int COLORBayerGB2BGR = (int) 47;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGB2BGRA")]
		public const int COLORBayerGB2BGRA = (int) 140;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGB2BGR_EA")]
		public const int COLORBayerGB2BGREA = (int) 136;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGB2BGR_VNG")]
		public const int COLORBayerGB2BGRVNG = (int) 63;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGB2GRAY")]
		public const int COLORBayerGB2GRAY = (int) 87;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGB2RGB")]
		public const int COLORBayerGB2RGB = (int) 49;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGB2RGBA")]
		public const int COLORBayerGB2RGBA = (int) 142;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGB2RGB_EA")]
		public const int COLORBayerGB2RGBEA = (int) 138;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGB2RGB_VNG")]
		public const int COLORBayerGB2RGBVNG = (int) 65;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGR2BGR")]
		public const int COLORBayerGR2BGR = (int) 49;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGR2BGRA")]
		public const int COLORBayerGR2BGRA = (int) 142;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGR2BGR_EA")]
		public const int COLORBayerGR2BGREA = (int) 138;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGR2BGR_VNG")]
		public const int COLORBayerGR2BGRVNG = (int) 65;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGR2GRAY")]
		public const int COLORBayerGR2GRAY = (int) 89;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGR2RGB")]
		public const int COLORBayerGR2RGB = (int) 47;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGR2RGBA")]
		public const int COLORBayerGR2RGBA = (int) 140;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGR2RGB_EA")]
		public const int COLORBayerGR2RGBEA = (int) 136;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerGR2RGB_VNG")]
		public const int COLORBayerGR2RGBVNG = (int) 63;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerRG2BGR")]
		public const int COLORBayerRG2BGR = (int) 48;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerRG2BGRA")]
		public const int COLORBayerRG2BGRA = (int) 141;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerRG2BGR_EA")]
		public const int COLORBayerRG2BGREA = (int) 137;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerRG2BGR_VNG")]
		public const int COLORBayerRG2BGRVNG = (int) 64;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerRG2GRAY")]
		public const int COLORBayerRG2GRAY = (int) 88;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerRG2RGB")]
		public const int COLORBayerRG2RGB = (int) 46;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerRG2RGBA")]
		public const int COLORBayerRG2RGBA = (int) 139;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerRG2RGB_EA")]
		public const int COLORBayerRG2RGBEA = (int) 135;
		[global::Android.Runtime.RegisterAttribute("COLOR_BayerRG2RGB_VNG")]
		public const int COLORBayerRG2RGBVNG = (int) 62;
		/// <summary>
		/// ColorColorcvtMax, 143, is one more than the largest conversion code declared here (142,
		/// shared by BayerGB2RGBA and BayerGR2BGRA), so every other COLOR_ value in this class is
		/// below it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_COLORCVT_MAX")]
		public const int ColorColorcvtMax = (int) 143;
		/// <summary>
		/// The gray expansions share values across channel order: Gray2bgr and Gray2rgb are both 8,
		/// and Gray2bgra and Gray2rgba are both 9. Java receives the same number whichever name the
		/// caller picks.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_GRAY2BGR")]
		public const int ColorGray2bgr = (int) 8;
		[global::Android.Runtime.RegisterAttribute("COLOR_GRAY2BGR555")]
		public const int ColorGray2bgr555 = (int) 30;
		[global::Android.Runtime.RegisterAttribute("COLOR_GRAY2BGR565")]
		public const int ColorGray2bgr565 = (int) 20;
		[global::Android.Runtime.RegisterAttribute("COLOR_GRAY2BGRA")]
		public const int ColorGray2bgra = (int) 9;
		[global::Android.Runtime.RegisterAttribute("COLOR_GRAY2RGB")]
		public const int ColorGray2rgb = (int) 8;
		[global::Android.Runtime.RegisterAttribute("COLOR_GRAY2RGBA")]
		public const int ColorGray2rgba = (int) 9;
		/// <summary>
		/// Conversions out of HLS split by target order and by _FULL: Hls2bgr 60, Hls2rgb 61,
		/// Hls2bgrFull 72, Hls2rgbFull 73.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_HLS2BGR")]
		public const int ColorHls2bgr = (int) 60;
		[global::Android.Runtime.RegisterAttribute("COLOR_HLS2BGR_FULL")]
		public const int ColorHls2bgrFull = (int) 72;
		[global::Android.Runtime.RegisterAttribute("COLOR_HLS2RGB")]
		public const int ColorHls2rgb = (int) 61;
		[global::Android.Runtime.RegisterAttribute("COLOR_HLS2RGB_FULL")]
		public const int ColorHls2rgbFull = (int) 73;
		/// <summary>
		/// Conversions out of HSV follow the same split: Hsv2bgr 54, Hsv2rgb 55, Hsv2bgrFull 70,
		/// Hsv2rgbFull 71.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_HSV2BGR")]
		public const int ColorHsv2bgr = (int) 54;
		[global::Android.Runtime.RegisterAttribute("COLOR_HSV2BGR_FULL")]
		public const int ColorHsv2bgrFull = (int) 70;
		[global::Android.Runtime.RegisterAttribute("COLOR_HSV2RGB")]
		public const int ColorHsv2rgb = (int) 55;
		[global::Android.Runtime.RegisterAttribute("COLOR_HSV2RGB_FULL")]
		public const int ColorHsv2rgbFull = (int) 71;
		/// <summary>
		/// The LBGR and LRGB names form their own block, apart from the plain BGR2Lab 44 and
		/// RGB2Lab 45. LBGR2Lab is 74, LRGB2Lab 75, LBGR2Luv 76 and LRGB2Luv 77, and the reverse
		/// codes run from Lab2LBGR 78 to Luv2LRGB 81.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_LBGR2Lab")]
		public const int COLORLBGR2Lab = (int) 74;
		[global::Android.Runtime.RegisterAttribute("COLOR_LBGR2Luv")]
		public const int COLORLBGR2Luv = (int) 76;
		[global::Android.Runtime.RegisterAttribute("COLOR_LRGB2Lab")]
		public const int COLORLRGB2Lab = (int) 75;
		[global::Android.Runtime.RegisterAttribute("COLOR_LRGB2Luv")]
		public const int COLORLRGB2Luv = (int) 77;
		[global::Android.Runtime.RegisterAttribute("COLOR_Lab2BGR")]
		public const int COLORLab2BGR = (int) 56;
		[global::Android.Runtime.RegisterAttribute("COLOR_Lab2LBGR")]
		public const int COLORLab2LBGR = (int) 78;
		[global::Android.Runtime.RegisterAttribute("COLOR_Lab2LRGB")]
		public const int COLORLab2LRGB = (int) 79;
		[global::Android.Runtime.RegisterAttribute("COLOR_Lab2RGB")]
		public const int COLORLab2RGB = (int) 57;
		[global::Android.Runtime.RegisterAttribute("COLOR_Luv2BGR")]
		public const int COLORLuv2BGR = (int) 58;
		[global::Android.Runtime.RegisterAttribute("COLOR_Luv2LBGR")]
		public const int COLORLuv2LBGR = (int) 80;
		[global::Android.Runtime.RegisterAttribute("COLOR_Luv2LRGB")]
		public const int COLORLuv2LRGB = (int) 81;
		[global::Android.Runtime.RegisterAttribute("COLOR_Luv2RGB")]
		public const int COLORLuv2RGB = (int) 59;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2BGR")]
		public const int ColorRgb2bgr = (int) 4;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2BGR555")]
		public const int ColorRgb2bgr555 = (int) 23;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2BGR565")]
		public const int ColorRgb2bgr565 = (int) 13;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2BGRA")]
		public const int ColorRgb2bgra = (int) 2;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2GRAY")]
		public const int ColorRgb2gray = (int) 7;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2HLS")]
		public const int ColorRgb2hls = (int) 53;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2HLS_FULL")]
		public const int ColorRgb2hlsFull = (int) 69;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2HSV")]
		public const int ColorRgb2hsv = (int) 41;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2HSV_FULL")]
		public const int ColorRgb2hsvFull = (int) 67;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2Lab")]
		public const int COLORRGB2Lab = (int) 45;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2Luv")]
		public const int COLORRGB2Luv = (int) 51;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2RGBA")]
		public const int ColorRgb2rgba = (int) 0;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2XYZ")]
		public const int ColorRgb2xyz = (int) 33;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2YCrCb")]
		public const int COLORRGB2YCrCb = (int) 37;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2YUV")]
		public const int ColorRgb2yuv = (int) 83;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2YUV_I420")]
		public const int ColorRgb2yuvI420 = (int) 127;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2YUV_IYUV")]
		public const int ColorRgb2yuvIyuv = (int) 127;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGB2YUV_YV12")]
		public const int ColorRgb2yuvYv12 = (int) 131;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2BGR")]
		public const int ColorRgba2bgr = (int) 3;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2BGR555")]
		public const int ColorRgba2bgr555 = (int) 27;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2BGR565")]
		public const int ColorRgba2bgr565 = (int) 17;
		/// <summary>
		/// Rgba2bgra and Bgra2rgba are both 5, and Rgba2rgb and Bgra2bgr are both 1, so Java
		/// receives the same number for either name of each pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2BGRA")]
		public const int ColorRgba2bgra = (int) 5;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2GRAY")]
		public const int ColorRgba2gray = (int) 11;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2RGB")]
		public const int ColorRgba2rgb = (int) 1;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2YUV_I420")]
		public const int ColorRgba2yuvI420 = (int) 129;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2YUV_IYUV")]
		public const int ColorRgba2yuvIyuv = (int) 129;
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2YUV_YV12")]
		public const int ColorRgba2yuvYv12 = (int) 133;
		/// <summary>
		/// COLORRGBA2mRGBA is 125 and COLORMRGBA2RGBA is 126. The CV_-prefixed CVRGBA2mRGBA and
		/// CVMRGBA2RGBA further down repeat these two values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_RGBA2mRGBA")]
		public const int COLORRGBA2mRGBA = (int) 125;
		[global::Android.Runtime.RegisterAttribute("COLOR_XYZ2BGR")]
		public const int ColorXyz2bgr = (int) 34;
		[global::Android.Runtime.RegisterAttribute("COLOR_XYZ2RGB")]
		public const int ColorXyz2rgb = (int) 35;
		[global::Android.Runtime.RegisterAttribute("COLOR_YCrCb2BGR")]
		public const int COLORYCrCb2BGR = (int) 38;
		[global::Android.Runtime.RegisterAttribute("COLOR_YCrCb2RGB")]
		public const int COLORYCrCb2RGB = (int) 39;
		/// <summary>
		/// Conversions out of YUV sit two above those into it: Bgr2yuv is 82 and Yuv2bgr is 84,
		/// while Rgb2yuv is 83 and Yuv2rgb is 85.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR")]
		public const int ColorYuv2bgr = (int) 84;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_I420")]
		public const int ColorYuv2bgraI420 = (int) 105;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_IYUV")]
		public const int ColorYuv2bgraIyuv = (int) 105;
		/// <summary>
		/// NV12 and NV21 stay distinct for every target: 91 and 93 to BGR, 95 and 97 to BGRA, 90
		/// and 92 to RGB, and 94 and 96 to RGBA.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_NV12")]
		public const int ColorYuv2bgraNv12 = (int) 95;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_NV21")]
		public const int ColorYuv2bgraNv21 = (int) 97;
		/// <summary>
		/// UYNV, UYVY and Y422 share one value per target: 112 for BGRA, 108 for BGR, 111 for RGBA
		/// and 107 for RGB. YUNV, YUY2 and YUYV likewise share 120, 116, 119 and 115. YVYU stands
		/// alone at 122, 118, 121 and 117.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_UYNV")]
		public const int ColorYuv2bgraUynv = (int) 112;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_UYVY")]
		public const int ColorYuv2bgraUyvy = (int) 112;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_Y422")]
		public const int ColorYuv2bgraY422 = (int) 112;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_YUNV")]
		public const int ColorYuv2bgraYunv = (int) 120;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_YUY2")]
		public const int ColorYuv2bgraYuy2 = (int) 120;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_YUYV")]
		public const int ColorYuv2bgraYuyv = (int) 120;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_YV12")]
		public const int ColorYuv2bgraYv12 = (int) 103;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGRA_YVYU")]
		public const int ColorYuv2bgraYvyu = (int) 122;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_I420")]
		public const int ColorYuv2bgrI420 = (int) 101;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_IYUV")]
		public const int ColorYuv2bgrIyuv = (int) 101;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_NV12")]
		public const int ColorYuv2bgrNv12 = (int) 91;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_NV21")]
		public const int ColorYuv2bgrNv21 = (int) 93;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_UYNV")]
		public const int ColorYuv2bgrUynv = (int) 108;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_UYVY")]
		public const int ColorYuv2bgrUyvy = (int) 108;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_Y422")]
		public const int ColorYuv2bgrY422 = (int) 108;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_YUNV")]
		public const int ColorYuv2bgrYunv = (int) 116;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_YUY2")]
		public const int ColorYuv2bgrYuy2 = (int) 116;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_YUYV")]
		public const int ColorYuv2bgrYuyv = (int) 116;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_YV12")]
		public const int ColorYuv2bgrYv12 = (int) 99;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2BGR_YVYU")]
		public const int ColorYuv2bgrYvyu = (int) 118;
		/// <summary>
		/// The gray codes for 420, I420, IYUV, NV12, NV21 and YV12 are all 106. The packed layouts
		/// get other values: 123 for UYNV, UYVY and Y422, and 124 for YUNV, YUY2, YUYV and YVYU.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_420")]
		public const int ColorYuv2gray420 = (int) 106;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_I420")]
		public const int ColorYuv2grayI420 = (int) 106;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_IYUV")]
		public const int ColorYuv2grayIyuv = (int) 106;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_NV12")]
		public const int ColorYuv2grayNv12 = (int) 106;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_NV21")]
		public const int ColorYuv2grayNv21 = (int) 106;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_UYNV")]
		public const int ColorYuv2grayUynv = (int) 123;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_UYVY")]
		public const int ColorYuv2grayUyvy = (int) 123;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_Y422")]
		public const int ColorYuv2grayY422 = (int) 123;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_YUNV")]
		public const int ColorYuv2grayYunv = (int) 124;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_YUY2")]
		public const int ColorYuv2grayYuy2 = (int) 124;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_YUYV")]
		public const int ColorYuv2grayYuyv = (int) 124;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_YV12")]
		public const int ColorYuv2grayYv12 = (int) 106;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2GRAY_YVYU")]
		public const int ColorYuv2grayYvyu = (int) 124;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB")]
		public const int ColorYuv2rgb = (int) 85;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_I420")]
		public const int ColorYuv2rgbaI420 = (int) 104;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_IYUV")]
		public const int ColorYuv2rgbaIyuv = (int) 104;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_NV12")]
		public const int ColorYuv2rgbaNv12 = (int) 94;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_NV21")]
		public const int ColorYuv2rgbaNv21 = (int) 96;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_UYNV")]
		public const int ColorYuv2rgbaUynv = (int) 111;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_UYVY")]
		public const int ColorYuv2rgbaUyvy = (int) 111;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_Y422")]
		public const int ColorYuv2rgbaY422 = (int) 111;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_YUNV")]
		public const int ColorYuv2rgbaYunv = (int) 119;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_YUY2")]
		public const int ColorYuv2rgbaYuy2 = (int) 119;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_YUYV")]
		public const int ColorYuv2rgbaYuyv = (int) 119;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_YV12")]
		public const int ColorYuv2rgbaYv12 = (int) 102;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGBA_YVYU")]
		public const int ColorYuv2rgbaYvyu = (int) 121;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_I420")]
		public const int ColorYuv2rgbI420 = (int) 100;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_IYUV")]
		public const int ColorYuv2rgbIyuv = (int) 100;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_NV12")]
		public const int ColorYuv2rgbNv12 = (int) 90;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_NV21")]
		public const int ColorYuv2rgbNv21 = (int) 92;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_UYNV")]
		public const int ColorYuv2rgbUynv = (int) 107;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_UYVY")]
		public const int ColorYuv2rgbUyvy = (int) 107;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_Y422")]
		public const int ColorYuv2rgbY422 = (int) 107;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_YUNV")]
		public const int ColorYuv2rgbYunv = (int) 115;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_YUY2")]
		public const int ColorYuv2rgbYuy2 = (int) 115;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_YUYV")]
		public const int ColorYuv2rgbYuyv = (int) 115;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_YV12")]
		public const int ColorYuv2rgbYv12 = (int) 98;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV2RGB_YVYU")]
		public const int ColorYuv2rgbYvyu = (int) 117;
		/// <summary>
		/// The YUV420p names repeat the YV12 values; for example, YUV420p2BGR is 99 like
		/// Yuv2bgrYv12, and YUV420p2RGBA is 102 like Yuv2rgbaYv12. The YUV420sp names repeat the
		/// NV21 values; for example, YUV420sp2BGR is 93 like Yuv2bgrNv21. Both gray forms are 106.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420p2BGR")]
		public const int COLORYUV420p2BGR = (int) 99;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420p2BGRA")]
		public const int COLORYUV420p2BGRA = (int) 103;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420p2GRAY")]
		public const int COLORYUV420p2GRAY = (int) 106;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420p2RGB")]
		public const int COLORYUV420p2RGB = (int) 98;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420p2RGBA")]
		public const int COLORYUV420p2RGBA = (int) 102;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420sp2BGR")]
		public const int COLORYUV420sp2BGR = (int) 93;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420sp2BGRA")]
		public const int COLORYUV420sp2BGRA = (int) 97;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420sp2GRAY")]
		public const int COLORYUV420sp2GRAY = (int) 106;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420sp2RGB")]
		public const int COLORYUV420sp2RGB = (int) 92;
		[global::Android.Runtime.RegisterAttribute("COLOR_YUV420sp2RGBA")]
		public const int COLORYUV420sp2RGBA = (int) 96;
		[global::Android.Runtime.RegisterAttribute("COLOR_mRGBA2RGBA")]
		public const int COLORMRGBA2RGBA = (int) 126;
		/// <summary>
		/// ContoursMatchI1 to I3 are 1 to 3, with no 0. The CV_CONTOURS_MATCH_ names below carry
		/// the same three values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CONTOURS_MATCH_I1")]
		public const int ContoursMatchI1 = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CONTOURS_MATCH_I2")]
		public const int ContoursMatchI2 = (int) 2;
		[global::Android.Runtime.RegisterAttribute("CONTOURS_MATCH_I3")]
		public const int ContoursMatchI3 = (int) 3;
		/// <summary>
		/// The CV_ smoothing kinds are BlurNoScale 0, Blur 1, Gaussian 2, Median 3 and Bilateral 4.
		/// CVGAUSSIAN5x5 is 7, not next to CvGaussian.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_BILATERAL")]
		public const int CvBilateral = (int) 4;
		[global::Android.Runtime.RegisterAttribute("CV_BLUR")]
		public const int CvBlur = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CV_BLUR_NO_SCALE")]
		public const int CvBlurNoScale = (int) 0;
		/// <summary>
		/// 0x80000000 is too large for an int literal, so unchecked reinterprets its bits, and the
		/// value becomes int.MinValue, -2147483648. Only the sign bit is set, so the value shares
		/// no bit with any non-negative int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_CANNY_L2_GRADIENT")]
		public const int CvCannyL2Gradient = unchecked((int) (0x80000000));
		[global::Android.Runtime.RegisterAttribute("CV_CHAIN_CODE")]
		public const int CvChainCode = (int) 0;
		/// <summary>
		/// CvClockwise is 1 and CvCounterClockwise, further down, is 2; neither direction uses 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_CLOCKWISE")]
		public const int CvClockwise = (int) 1;
		/// <summary>
		/// The CV_COMP_ values equal the HISTCMP_ ones below, value for value. In both sets
		/// Bhattacharyya and Hellinger are both 3, so either name selects the same comparison.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_COMP_BHATTACHARYYA")]
		public const int CvCompBhattacharyya = (int) 3;
		[global::Android.Runtime.RegisterAttribute("CV_COMP_CHISQR")]
		public const int CvCompChisqr = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CV_COMP_CHISQR_ALT")]
		public const int CvCompChisqrAlt = (int) 4;
		[global::Android.Runtime.RegisterAttribute("CV_COMP_CORREL")]
		public const int CvCompCorrel = (int) 0;
		[global::Android.Runtime.RegisterAttribute("CV_COMP_HELLINGER")]
		public const int CvCompHellinger = (int) 3;
		[global::Android.Runtime.RegisterAttribute("CV_COMP_INTERSECT")]
		public const int CvCompIntersect = (int) 2;
		[global::Android.Runtime.RegisterAttribute("CV_COMP_KL_DIV")]
		public const int CvCompKlDiv = (int) 5;
		[global::Android.Runtime.RegisterAttribute("CV_CONTOURS_MATCH_I1")]
		public const int CvContoursMatchI1 = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CV_CONTOURS_MATCH_I2")]
		public const int CvContoursMatchI2 = (int) 2;
		[global::Android.Runtime.RegisterAttribute("CV_CONTOURS_MATCH_I3")]
		public const int CvContoursMatchI3 = (int) 3;
		[global::Android.Runtime.RegisterAttribute("CV_COUNTER_CLOCKWISE")]
		public const int CvCounterClockwise = (int) 2;
		/// <summary>
		/// The CV_DIST_ values repeat the DIST_ ones below, including User at -1 and the label
		/// values Ccomp 0 and Pixel 1.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_DIST_C")]
		public const int CvDistC = (int) 3;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_FAIR")]
		public const int CvDistFair = (int) 5;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_HUBER")]
		public const int CvDistHuber = (int) 7;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_L1")]
		public const int CvDistL1 = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_L12")]
		public const int CvDistL12 = (int) 4;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_L2")]
		public const int CvDistL2 = (int) 2;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_LABEL_CCOMP")]
		public const int CvDistLabelCcomp = (int) 0;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_LABEL_PIXEL")]
		public const int CvDistLabelPixel = (int) 1;
		/// <summary>
		/// The mask values match the digits in their names, 3 and 5, and the precise mask is 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_DIST_MASK_3")]
		public const int CvDistMask3 = (int) 3;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_MASK_5")]
		public const int CvDistMask5 = (int) 5;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_MASK_PRECISE")]
		public const int CvDistMaskPrecise = (int) 0;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_USER")]
		public const int CvDistUser = (int) -1;
		[global::Android.Runtime.RegisterAttribute("CV_DIST_WELSCH")]
		public const int CvDistWelsch = (int) 6;
		[global::Android.Runtime.RegisterAttribute("CV_GAUSSIAN")]
		public const int CvGaussian = (int) 2;
		[global::Android.Runtime.RegisterAttribute("CV_GAUSSIAN_5x5")]
		public const int CVGAUSSIAN5x5 = (int) 7;
		/// <summary>
		/// The CV_HOUGH_ values equal the HOUGH_ ones: Standard 0, Probabilistic 1, MultiScale 2,
		/// Gradient 3.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_HOUGH_GRADIENT")]
		public const int CvHoughGradient = (int) 3;
		[global::Android.Runtime.RegisterAttribute("CV_HOUGH_MULTI_SCALE")]
		public const int CvHoughMultiScale = (int) 2;
		[global::Android.Runtime.RegisterAttribute("CV_HOUGH_PROBABILISTIC")]
		public const int CvHoughProbabilistic = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CV_HOUGH_STANDARD")]
		public const int CvHoughStandard = (int) 0;
		[global::Android.Runtime.RegisterAttribute("CV_LINK_RUNS")]
		public const int CvLinkRuns = (int) 5;
		[global::Android.Runtime.RegisterAttribute("CV_MAX_SOBEL_KSIZE")]
		public const int CvMaxSobelKsize = (int) 7;
		[global::Android.Runtime.RegisterAttribute("CV_MEDIAN")]
		public const int CvMedian = (int) 3;
		[global::Android.Runtime.RegisterAttribute("CV_POLY_APPROX_DP")]
		public const int CvPolyApproxDp = (int) 0;
		[global::Android.Runtime.RegisterAttribute("CV_RGBA2mRGBA")]
		public const int CVRGBA2mRGBA = (int) 125;
		/// <summary>
		/// CvScharr is -1, while CvMaxSobelKsize above is 7, so the negative value never equals a
		/// positive size.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_SCHARR")]
		public const int CvScharr = (int) -1;
		/// <summary>
		/// The CV_SHAPE_ values equal the MORPH_ shape values: Rect 0, Cross 1, Ellipse 2.
		/// CvShapeCustom is 100, well apart from them.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_SHAPE_CROSS")]
		public const int CvShapeCross = (int) 1;
		[global::Android.Runtime.RegisterAttribute("CV_SHAPE_CUSTOM")]
		public const int CvShapeCustom = (int) 100;
		[global::Android.Runtime.RegisterAttribute("CV_SHAPE_ELLIPSE")]
		public const int CvShapeEllipse = (int) 2;
		[global::Android.Runtime.RegisterAttribute("CV_SHAPE_RECT")]
		public const int CvShapeRect = (int) 0;
		/// <summary>
		/// The CV_WARP_ flags equal the WARP_ flags below: FillOutliers 8 and InverseMap 16, one
		/// bit each.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CV_WARP_FILL_OUTLIERS")]
		public const int CvWarpFillOutliers = (int) 8;
		[global::Android.Runtime.RegisterAttribute("CV_WARP_INVERSE_MAP")]
		public const int CvWarpInverseMap = (int) 16;
		[global::Android.Runtime.RegisterAttribute("CV_mRGBA2RGBA")]
		public const int CVMRGBA2RGBA = (int) 126;
		/// <summary>
		/// The DIST_ types are User -1, L1 1, L2 2, C 3, L12 4, Fair 5, Welsch 6 and Huber 7. None
		/// of them is 0, although DistLabelCcomp and DistMaskPrecise are 0 in their own sets.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("DIST_C")]
		public const int DistC = (int) 3;
		[global::Android.Runtime.RegisterAttribute("DIST_FAIR")]
		public const int DistFair = (int) 5;
		[global::Android.Runtime.RegisterAttribute("DIST_HUBER")]
		public const int DistHuber = (int) 7;
		[global::Android.Runtime.RegisterAttribute("DIST_L1")]
		public const int DistL1 = (int) 1;
		[global::Android.Runtime.RegisterAttribute("DIST_L12")]
		public const int DistL12 = (int) 4;
		[global::Android.Runtime.RegisterAttribute("DIST_L2")]
		public const int DistL2 = (int) 2;
		[global::Android.Runtime.RegisterAttribute("DIST_LABEL_CCOMP")]
		public const int DistLabelCcomp = (int) 0;
		[global::Android.Runtime.RegisterAttribute("DIST_LABEL_PIXEL")]
		public const int DistLabelPixel = (int) 1;
		[global::Android.Runtime.RegisterAttribute("DIST_MASK_3")]
		public const int DistMask3 = (int) 3;
		[global::Android.Runtime.RegisterAttribute("DIST_MASK_5")]
		public const int DistMask5 = (int) 5;
		[global::Android.Runtime.RegisterAttribute("DIST_MASK_PRECISE")]
		public const int DistMaskPrecise = (int) 0;
		[global::Android.Runtime.RegisterAttribute("DIST_USER")]
		public const int DistUser = (int) -1;
		[global::Android.Runtime.RegisterAttribute("DIST_WELSCH")]
		public const int DistWelsch = (int) 6;
		/// <summary>
		/// FloodfillFixedRange is 65536, that is 1 &lt;&lt; 16, and FloodfillMaskOnly is 131072,
		/// that is 1 &lt;&lt; 17. Each is a single bit above every value below 65536, and the two
		/// do not overlap, so FixedRange | MaskOnly is 196608.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("FLOODFILL_FIXED_RANGE")]
		public const int FloodfillFixedRange = (int) 65536;
		[global::Android.Runtime.RegisterAttribute("FLOODFILL_MASK_ONLY")]
		public const int FloodfillMaskOnly = (int) 131072;
		/// <summary>
		/// The GC_ mask labels (Bgd 0, Fgd 1, PrBgd 2, PrFgd 3) and the GC_ modes (InitWithRect 0,
		/// InitWithMask 1, Eval 2, EvalFreezeModel 3) cover the same numbers 0 to 3. A label passed
		/// where a mode is expected is taken as a mode.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("GC_BGD")]
		public const int GcBgd = (int) 0;
		[global::Android.Runtime.RegisterAttribute("GC_EVAL")]
		public const int GcEval = (int) 2;
		[global::Android.Runtime.RegisterAttribute("GC_EVAL_FREEZE_MODEL")]
		public const int GcEvalFreezeModel = (int) 3;
		[global::Android.Runtime.RegisterAttribute("GC_FGD")]
		public const int GcFgd = (int) 1;
		[global::Android.Runtime.RegisterAttribute("GC_INIT_WITH_MASK")]
		public const int GcInitWithMask = (int) 1;
		[global::Android.Runtime.RegisterAttribute("GC_INIT_WITH_RECT")]
		public const int GcInitWithRect = (int) 0;
		[global::Android.Runtime.RegisterAttribute("GC_PR_BGD")]
		public const int GcPrBgd = (int) 2;
		[global::Android.Runtime.RegisterAttribute("GC_PR_FGD")]
		public const int GcPrFgd = (int) 3;
		/// <summary>
		/// The HISTCMP_ values cover 0 to 5 with 3 used twice, so seven names map to six numbers:
		/// Correl 0, Chisqr 1, Intersect 2, Bhattacharyya and Hellinger 3, ChisqrAlt 4, KlDiv 5.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HISTCMP_BHATTACHARYYA")]
		public const int HistcmpBhattacharyya = (int) 3;
		[global::Android.Runtime.RegisterAttribute("HISTCMP_CHISQR")]
		public const int HistcmpChisqr = (int) 1;
		[global::Android.Runtime.RegisterAttribute("HISTCMP_CHISQR_ALT")]
		public const int HistcmpChisqrAlt = (int) 4;
		[global::Android.Runtime.RegisterAttribute("HISTCMP_CORREL")]
		public const int HistcmpCorrel = (int) 0;
		[global::Android.Runtime.RegisterAttribute("HISTCMP_HELLINGER")]
		public const int HistcmpHellinger = (int) 3;
		[global::Android.Runtime.RegisterAttribute("HISTCMP_INTERSECT")]
		public const int HistcmpIntersect = (int) 2;
		[global::Android.Runtime.RegisterAttribute("HISTCMP_KL_DIV")]
		public const int HistcmpKlDiv = (int) 5;
		/// <summary>
		/// The HOUGH_ methods are Standard 0, Probabilistic 1, MultiScale 2 and Gradient 3.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HOUGH_GRADIENT")]
		public const int HoughGradient = (int) 3;
		[global::Android.Runtime.RegisterAttribute("HOUGH_MULTI_SCALE")]
		public const int HoughMultiScale = (int) 2;
		[global::Android.Runtime.RegisterAttribute("HOUGH_PROBABILISTIC")]
		public const int HoughProbabilistic = (int) 1;
		[global::Android.Runtime.RegisterAttribute("HOUGH_STANDARD")]
		public const int HoughStandard = (int) 0;
		/// <summary>
		/// IntersectNone is 0, Partial 1 and Full 2, in order of growing overlap as the names go.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("INTERSECT_FULL")]
		public const int IntersectFull = (int) 2;
		[global::Android.Runtime.RegisterAttribute("INTERSECT_NONE")]
		public const int IntersectNone = (int) 0;
		[global::Android.Runtime.RegisterAttribute("INTERSECT_PARTIAL")]
		public const int IntersectPartial = (int) 1;
		/// <summary>
		/// The interpolation values are Nearest 0, Linear 1, Cubic 2, Area 3, Lanczos4 4 and
		/// LinearExact 5. InterMax is 7, so the three low bits hold any of them, and
		/// WarpFillOutliers 8 lies above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("INTER_AREA")]
		public const int InterArea = (int) 3;
		/// <summary>
		/// InterBits is 5 and InterBits2 is 10, twice that. The table sizes below are powers of two
		/// with these exponents.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("INTER_BITS")]
		public const int InterBits = (int) 5;
		[global::Android.Runtime.RegisterAttribute("INTER_BITS2")]
		public const int InterBits2 = (int) 10;
		[global::Android.Runtime.RegisterAttribute("INTER_CUBIC")]
		public const int InterCubic = (int) 2;
		[global::Android.Runtime.RegisterAttribute("INTER_LANCZOS4")]
		public const int InterLanczos4 = (int) 4;
		[global::Android.Runtime.RegisterAttribute("INTER_LINEAR")]
		public const int InterLinear = (int) 1;
		[global::Android.Runtime.RegisterAttribute("INTER_LINEAR_EXACT")]
		public const int InterLinearExact = (int) 5;
		[global::Android.Runtime.RegisterAttribute("INTER_MAX")]
		public const int InterMax = (int) 7;
		[global::Android.Runtime.RegisterAttribute("INTER_NEAREST")]
		public const int InterNearest = (int) 0;
		/// <summary>
		/// InterTabSize is 32, that is 2 to the power InterBits, and InterTabSize2 is 1024, that is
		/// 32 * 32 or 2 to the power InterBits2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("INTER_TAB_SIZE")]
		public const int InterTabSize = (int) 32;
		[global::Android.Runtime.RegisterAttribute("INTER_TAB_SIZE2")]
		public const int InterTabSize2 = (int) 1024;
		/// <summary>
		/// Line4 is 4 and Line8 is 8, and LineAa is 16, which is neither of them.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("LINE_4")]
		public const int Line4 = (int) 4;
		[global::Android.Runtime.RegisterAttribute("LINE_8")]
		public const int Line8 = (int) 8;
		[global::Android.Runtime.RegisterAttribute("LINE_AA")]
		public const int LineAa = (int) 16;
		/// <summary>
		/// The LSD refine levels are None 0, Std 1 and Adv 2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("LSD_REFINE_ADV")]
		public const int LsdRefineAdv = (int) 2;
		[global::Android.Runtime.RegisterAttribute("LSD_REFINE_NONE")]
		public const int LsdRefineNone = (int) 0;
		[global::Android.Runtime.RegisterAttribute("LSD_REFINE_STD")]
		public const int LsdRefineStd = (int) 1;
		/// <summary>
		/// The marker kinds cover 0 to 6 with no gaps: Cross 0, TiltedCross 1, Star 2, Diamond 3,
		/// Square 4, TriangleUp 5, TriangleDown 6.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("MARKER_CROSS")]
		public const int MarkerCross = (int) 0;
		[global::Android.Runtime.RegisterAttribute("MARKER_DIAMOND")]
		public const int MarkerDiamond = (int) 3;
		[global::Android.Runtime.RegisterAttribute("MARKER_SQUARE")]
		public const int MarkerSquare = (int) 4;
		[global::Android.Runtime.RegisterAttribute("MARKER_STAR")]
		public const int MarkerStar = (int) 2;
		[global::Android.Runtime.RegisterAttribute("MARKER_TILTED_CROSS")]
		public const int MarkerTiltedCross = (int) 1;
		[global::Android.Runtime.RegisterAttribute("MARKER_TRIANGLE_DOWN")]
		public const int MarkerTriangleDown = (int) 6;
		[global::Android.Runtime.RegisterAttribute("MARKER_TRIANGLE_UP")]
		public const int MarkerTriangleUp = (int) 5;
		/// <summary>
		/// The MORPH_ shapes and operations reuse the same small numbers: MorphRect and MorphErode
		/// are both 0, MorphCross and MorphDilate both 1, and MorphEllipse and MorphOpen both 2. A
		/// constant from the wrong group is accepted without complaint and means something else.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("MORPH_BLACKHAT")]
		public const int MorphBlackhat = (int) 6;
		[global::Android.Runtime.RegisterAttribute("MORPH_CLOSE")]
		public const int MorphClose = (int) 3;
		[global::Android.Runtime.RegisterAttribute("MORPH_CROSS")]
		public const int MorphCross = (int) 1;
		[global::Android.Runtime.RegisterAttribute("MORPH_DILATE")]
		public const int MorphDilate = (int) 1;
		[global::Android.Runtime.RegisterAttribute("MORPH_ELLIPSE")]
		public const int MorphEllipse = (int) 2;
		[global::Android.Runtime.RegisterAttribute("MORPH_ERODE")]
		public const int MorphErode = (int) 0;
		[global::Android.Runtime.RegisterAttribute("MORPH_GRADIENT")]
		public const int MorphGradient = (int) 4;
		/// <summary>
		/// The operations run from Erode 0 to Hitmiss 7: Erode 0, Dilate 1, Open 2, Close 3,
		/// Gradient 4, Tophat 5, Blackhat 6, Hitmiss 7.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("MORPH_HITMISS")]
		public const int MorphHitmiss = (int) 7;
		[global::Android.Runtime.RegisterAttribute("MORPH_OPEN")]
		public const int MorphOpen = (int) 2;
		[global::Android.Runtime.RegisterAttribute("MORPH_RECT")]
		public const int MorphRect = (int) 0;
		[global::Android.Runtime.RegisterAttribute("MORPH_TOPHAT")]
		public const int MorphTophat = (int) 5;
		/// <summary>
		/// ProjSphericalOrtho is 0 and ProjSphericalEqrect is 1.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("PROJ_SPHERICAL_EQRECT")]
		public const int ProjSphericalEqrect = (int) 1;
		[global::Android.Runtime.RegisterAttribute("PROJ_SPHERICAL_ORTHO")]
		public const int ProjSphericalOrtho = (int) 0;
		/// <summary>
		/// The RETR_ retrieval modes are External 0, List 1, Ccomp 2, Tree 3 and Floodfill 4.
		/// FindContours passes one of them as its fourth argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("RETR_CCOMP")]
		public const int RetrCcomp = (int) 2;
		[global::Android.Runtime.RegisterAttribute("RETR_EXTERNAL")]
		public const int RetrExternal = (int) 0;
		[global::Android.Runtime.RegisterAttribute("RETR_FLOODFILL")]
		public const int RetrFloodfill = (int) 4;
		[global::Android.Runtime.RegisterAttribute("RETR_LIST")]
		public const int RetrList = (int) 1;
		[global::Android.Runtime.RegisterAttribute("RETR_TREE")]
		public const int RetrTree = (int) 3;
		/// <summary>
		/// The basic types are Binary 0, BinaryInv 1, Trunc 2, Tozero 3 and TozeroInv 4.
		/// ThreshMask, 7, sets the low three bits that hold them. Otsu 8 and Triangle 16 are single
		/// bits above that, so Binary | Otsu is 8, and 8 &amp; ThreshMask gives 0 again, which is
		/// Binary.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("THRESH_BINARY")]
		public const int ThreshBinary = (int) 0;
		[global::Android.Runtime.RegisterAttribute("THRESH_BINARY_INV")]
		public const int ThreshBinaryInv = (int) 1;
		[global::Android.Runtime.RegisterAttribute("THRESH_MASK")]
		public const int ThreshMask = (int) 7;
		[global::Android.Runtime.RegisterAttribute("THRESH_OTSU")]
		public const int ThreshOtsu = (int) 8;
		[global::Android.Runtime.RegisterAttribute("THRESH_TOZERO")]
		public const int ThreshTozero = (int) 3;
		[global::Android.Runtime.RegisterAttribute("THRESH_TOZERO_INV")]
		public const int ThreshTozeroInv = (int) 4;
		[global::Android.Runtime.RegisterAttribute("THRESH_TRIANGLE")]
		public const int ThreshTriangle = (int) 16;
		[global::Android.Runtime.RegisterAttribute("THRESH_TRUNC")]
		public const int ThreshTrunc = (int) 2;
		/// <summary>
		/// The template-matching methods cover 0 to 5, with each plain form followed by its
		/// normalized form: Sqdiff 0 and 1, Ccorr 2 and 3, Ccoeff 4 and 5.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("TM_CCOEFF")]
		public const int TmCcoeff = (int) 4;
		[global::Android.Runtime.RegisterAttribute("TM_CCOEFF_NORMED")]
		public const int TmCcoeffNormed = (int) 5;
		[global::Android.Runtime.RegisterAttribute("TM_CCORR")]
		public const int TmCcorr = (int) 2;
		[global::Android.Runtime.RegisterAttribute("TM_CCORR_NORMED")]
		public const int TmCcorrNormed = (int) 3;
		[global::Android.Runtime.RegisterAttribute("TM_SQDIFF")]
		public const int TmSqdiff = (int) 0;
		[global::Android.Runtime.RegisterAttribute("TM_SQDIFF_NORMED")]
		public const int TmSqdiffNormed = (int) 1;
		/// <summary>
		/// WarpFillOutliers 8 and WarpInverseMap 16 are single bits above InterMax 7, so
		/// InterLinear | WarpInverseMap is 17 and keeps both parts apart.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("WARP_FILL_OUTLIERS")]
		public const int WarpFillOutliers = (int) 8;
		[global::Android.Runtime.RegisterAttribute("WARP_INVERSE_MAP")]
		public const int WarpInverseMap = (int) 16;
		[global::Android.Runtime.RegisterAttribute("WARP_POLAR_LINEAR")]
		public const int WarpPolarLinear = (int) 0;
		/// <summary>
		/// WarpPolarLinear is 0 and WarpPolarLog is 256, that is 1 &lt;&lt; 8, a bit above both the
		/// interpolation range and the two warp flags.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("WARP_POLAR_LOG")]
		public const int WarpPolarLog = (int) 256;
		/// <summary>
		/// Holds the Java class reference once class_ref's FindClass call has filled it. The new
		/// modifier hides an inherited member of the same name, so this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// This field and every id_ field below start as IntPtr.Zero and hold a JNI method ID once
		/// a wrapper has looked it up. Zero is the only value the wrappers test to mean "not yet
		/// resolved".
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_Canny_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DD;
		static IntPtr id_Canny_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDIZ;
		static IntPtr id_Canny_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DD;
		static IntPtr id_Canny_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDZ;
		static IntPtr id_EMD_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_EMD_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_GaussianBlur_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_D;
		static IntPtr id_GaussianBlur_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_DD;
		static IntPtr id_GaussianBlur_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_DDI;
		static IntPtr id_HoughCircles_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IDD;
		static IntPtr id_HoughCircles_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IDDDDII;
		static IntPtr id_HoughLines_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDI;
		static IntPtr id_HoughLines_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDIDDDD;
		static IntPtr id_HoughLinesP_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDI;
		static IntPtr id_HoughLinesP_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDIDD;
		static IntPtr id_HoughLinesPointSet_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IIDDDDDD;
		static IntPtr id_HuMoments_Lorg_opencv_imgproc_Moments_Lorg_opencv_core_Mat_;
		static IntPtr id_Laplacian_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_Laplacian_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IIDD;
		static IntPtr id_Laplacian_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IIDDI;
		static IntPtr id_Scharr_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_III;
		static IntPtr id_Scharr_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IIIDD;
		static IntPtr id_Scharr_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IIIDDI;
		static IntPtr id_Sobel_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_III;
		static IntPtr id_Sobel_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IIIIDD;
		static IntPtr id_Sobel_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IIIIDDI;
		static IntPtr id_accumulate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_accumulate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_accumulateProduct_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_accumulateProduct_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_accumulateSquare_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_accumulateSquare_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_accumulateWeighted_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_D;
		static IntPtr id_accumulateWeighted_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DLorg_opencv_core_Mat_;
		static IntPtr id_adaptiveThreshold_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DIIID;
		static IntPtr id_applyColorMap_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_applyColorMap_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		/// <summary>
		/// Specialised Mat types such as MatOfPoint2f, MatOfPoint and MatOfInt keep their own names
		/// in the suffix, so each ID matches only the Java overload declared with that exact type,
		/// not one taking a plain Mat.
		/// </summary>
		static IntPtr id_approxPolyDP_Lorg_opencv_core_MatOfPoint2f_Lorg_opencv_core_MatOfPoint2f_DZ;
		static IntPtr id_arcLength_Lorg_opencv_core_MatOfPoint2f_Z;
		static IntPtr id_arrowedLine_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_;
		static IntPtr id_arrowedLine_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_IIID;
		static IntPtr id_bilateralFilter_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IDD;
		static IntPtr id_bilateralFilter_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IDDI;
		static IntPtr id_blur_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_;
		static IntPtr id_blur_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_Lorg_opencv_core_Point_;
		static IntPtr id_blur_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_Lorg_opencv_core_Point_I;
		static IntPtr id_boundingRect_Lorg_opencv_core_MatOfPoint_;
		static IntPtr id_boxFilter_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Size_;
		static IntPtr id_boxFilter_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Size_Lorg_opencv_core_Point_Z;
		static IntPtr id_boxFilter_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Size_Lorg_opencv_core_Point_ZI;
		static IntPtr id_boxPoints_Lorg_opencv_core_RotatedRect_Lorg_opencv_core_Mat_;
		static IntPtr id_calcBackProject_Ljava_util_List_Lorg_opencv_core_MatOfInt_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfFloat_D;
		static IntPtr id_calcHist_Ljava_util_List_Lorg_opencv_core_MatOfInt_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfInt_Lorg_opencv_core_MatOfFloat_;
		static IntPtr id_calcHist_Ljava_util_List_Lorg_opencv_core_MatOfInt_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfInt_Lorg_opencv_core_MatOfFloat_Z;
		static IntPtr id_circle_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_ILorg_opencv_core_Scalar_;
		static IntPtr id_circle_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_ILorg_opencv_core_Scalar_I;
		static IntPtr id_circle_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_ILorg_opencv_core_Scalar_III;
		static IntPtr id_clipLine_Lorg_opencv_core_Rect_Lorg_opencv_core_Point_Lorg_opencv_core_Point_;
		static IntPtr id_compareHist_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_connectedComponents_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_connectedComponents_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_connectedComponentsWithAlgorithm_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_III;
		static IntPtr id_connectedComponentsWithStats_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_connectedComponentsWithStats_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_connectedComponentsWithStatsWithAlgorithm_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_III;
		static IntPtr id_contourArea_Lorg_opencv_core_Mat_;
		static IntPtr id_contourArea_Lorg_opencv_core_Mat_Z;
		static IntPtr id_convertMaps_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_convertMaps_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IZ;
		static IntPtr id_convexHull_Lorg_opencv_core_MatOfPoint_Lorg_opencv_core_MatOfInt_;
		static IntPtr id_convexHull_Lorg_opencv_core_MatOfPoint_Lorg_opencv_core_MatOfInt_Z;
		static IntPtr id_convexityDefects_Lorg_opencv_core_MatOfPoint_Lorg_opencv_core_MatOfInt_Lorg_opencv_core_MatOfInt4_;
		static IntPtr id_cornerEigenValsAndVecs_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_cornerEigenValsAndVecs_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_III;
		static IntPtr id_cornerHarris_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IID;
		static IntPtr id_cornerHarris_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IIDI;
		static IntPtr id_cornerMinEigenVal_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_cornerMinEigenVal_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_cornerMinEigenVal_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_III;
		static IntPtr id_cornerSubPix_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_Lorg_opencv_core_Size_Lorg_opencv_core_TermCriteria_;
		/// <summary>
		/// An ID with no parameter suffix belongs to the Java overload that takes no parameters, as
		/// with createCLAHE and createLineSegmentDetector.
		/// </summary>
		static IntPtr id_createCLAHE;
		static IntPtr id_createCLAHE_DLorg_opencv_core_Size_;
		static IntPtr id_createHanningWindow_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_I;
		static IntPtr id_createLineSegmentDetector;
		static IntPtr id_createLineSegmentDetector_IDDDDDDI;
		/// <summary>
		/// CvtColor uses the _I slot. The _II slot belongs to the overload with one more int, and
		/// the two are resolved and cached separately.
		/// </summary>
		static IntPtr id_cvtColor_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_cvtColor_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_cvtColorTwoPlane_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_demosaicing_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_demosaicing_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		/// <summary>
		/// Dilate and Erode use the three-Mat slots of dilate and erode. The longer forms add a
		/// Point and ints, and those of the _Scalar_ form also a Scalar.
		/// </summary>
		static IntPtr id_dilate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_dilate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_I;
		static IntPtr id_dilate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_IILorg_opencv_core_Scalar_;
		static IntPtr id_distanceTransform_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_distanceTransform_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_III;
		static IntPtr id_distanceTransformWithLabels_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_distanceTransformWithLabels_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_III;
		static IntPtr id_drawContours_Lorg_opencv_core_Mat_Ljava_util_List_ILorg_opencv_core_Scalar_;
		static IntPtr id_drawContours_Lorg_opencv_core_Mat_Ljava_util_List_ILorg_opencv_core_Scalar_I;
		static IntPtr id_drawContours_Lorg_opencv_core_Mat_Ljava_util_List_ILorg_opencv_core_Scalar_IILorg_opencv_core_Mat_ILorg_opencv_core_Point_;
		static IntPtr id_drawMarker_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_;
		static IntPtr id_drawMarker_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_IIII;
		static IntPtr id_ellipse2Poly_Lorg_opencv_core_Point_Lorg_opencv_core_Size_IIIILorg_opencv_core_MatOfPoint_;
		static IntPtr id_ellipse_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Size_DDDLorg_opencv_core_Scalar_;
		static IntPtr id_ellipse_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Size_DDDLorg_opencv_core_Scalar_I;
		static IntPtr id_ellipse_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Size_DDDLorg_opencv_core_Scalar_III;
		static IntPtr id_ellipse_Lorg_opencv_core_Mat_Lorg_opencv_core_RotatedRect_Lorg_opencv_core_Scalar_;
		static IntPtr id_ellipse_Lorg_opencv_core_Mat_Lorg_opencv_core_RotatedRect_Lorg_opencv_core_Scalar_I;
		static IntPtr id_ellipse_Lorg_opencv_core_Mat_Lorg_opencv_core_RotatedRect_Lorg_opencv_core_Scalar_II;
		static IntPtr id_equalizeHist_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_erode_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_erode_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_I;
		static IntPtr id_erode_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_IILorg_opencv_core_Scalar_;
		static IntPtr id_fillConvexPoly_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfPoint_Lorg_opencv_core_Scalar_;
		static IntPtr id_fillConvexPoly_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfPoint_Lorg_opencv_core_Scalar_II;
		static IntPtr id_fillPoly_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_Scalar_;
		static IntPtr id_fillPoly_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_Scalar_IILorg_opencv_core_Point_;
		static IntPtr id_filter2D_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_;
		static IntPtr id_filter2D_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_Lorg_opencv_core_Point_D;
		static IntPtr id_filter2D_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_Lorg_opencv_core_Point_DI;
		/// <summary>
		/// Ljava_util_List_ marks a java.util.List parameter. FindContours uses the _II slot and
		/// passes that list as a JNI handle, not as a C# object.
		/// </summary>
		static IntPtr id_findContours_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_Mat_II;
		static IntPtr id_findContours_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_Mat_IILorg_opencv_core_Point_;
		static IntPtr id_fitEllipse_Lorg_opencv_core_MatOfPoint2f_;
		static IntPtr id_fitEllipseAMS_Lorg_opencv_core_Mat_;
		static IntPtr id_fitEllipseDirect_Lorg_opencv_core_Mat_;
		static IntPtr id_fitLine_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IDDD;
		static IntPtr id_floodFill_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_;
		static IntPtr id_floodFill_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_Lorg_opencv_core_Rect_Lorg_opencv_core_Scalar_Lorg_opencv_core_Scalar_I;
		static IntPtr id_getAffineTransform_Lorg_opencv_core_MatOfPoint2f_Lorg_opencv_core_MatOfPoint2f_;
		static IntPtr id_getDefaultNewCameraMatrix_Lorg_opencv_core_Mat_;
		static IntPtr id_getDefaultNewCameraMatrix_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_Z;
		static IntPtr id_getDerivKernels_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_III;
		static IntPtr id_getDerivKernels_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IIIZI;
		static IntPtr id_getFontScaleFromHeight_II;
		static IntPtr id_getFontScaleFromHeight_III;
		static IntPtr id_getGaborKernel_Lorg_opencv_core_Size_DDDD;
		static IntPtr id_getGaborKernel_Lorg_opencv_core_Size_DDDDDI;
		static IntPtr id_getGaussianKernel_ID;
		static IntPtr id_getGaussianKernel_IDI;
		static IntPtr id_getPerspectiveTransform_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_getRectSubPix_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_;
		static IntPtr id_getRectSubPix_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_I;
		static IntPtr id_getRotationMatrix2D_Lorg_opencv_core_Point_DD;
		/// <summary>
		/// GetStructuringElement uses the shorter slot, which has no anchor Point.
		/// </summary>
		static IntPtr id_getStructuringElement_ILorg_opencv_core_Size_;
		static IntPtr id_getStructuringElement_ILorg_opencv_core_Size_Lorg_opencv_core_Point_;
		/// <summary>
		/// The array suffix after a type letter marks a Java array parameter: arrayI an int[],
		/// arrayF a float[] and arrayD a double[], as in getTextSize, minEnclosingCircle and
		/// phaseCorrelate.
		/// </summary>
		static IntPtr id_getTextSize_Ljava_lang_String_IDIarrayI;
		static IntPtr id_goodFeaturesToTrack_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfPoint_IDD;
		static IntPtr id_goodFeaturesToTrack_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfPoint_IDDLorg_opencv_core_Mat_IZD;
		static IntPtr id_goodFeaturesToTrack_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfPoint_IDDLorg_opencv_core_Mat_II;
		static IntPtr id_goodFeaturesToTrack_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfPoint_IDDLorg_opencv_core_Mat_IIZD;
		static IntPtr id_grabCut_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Rect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_grabCut_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Rect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_initUndistortRectifyMap_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_ILorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_initWideAngleProjMap_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_IILorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_initWideAngleProjMap_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_IILorg_opencv_core_Mat_Lorg_opencv_core_Mat_ID;
		static IntPtr id_integral2_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_integral2_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_integral3_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_integral3_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_integral_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_integral_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_intersectConvexConvex_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_intersectConvexConvex_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Z;
		static IntPtr id_invertAffineTransform_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_isContourConvex_Lorg_opencv_core_MatOfPoint_;
		static IntPtr id_line_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_;
		static IntPtr id_line_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_I;
		static IntPtr id_line_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_III;
		static IntPtr id_linearPolar_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_DI;
		static IntPtr id_logPolar_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_DI;
		static IntPtr id_matchShapes_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ID;
		static IntPtr id_matchTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_matchTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_;
		static IntPtr id_medianBlur_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_minAreaRect_Lorg_opencv_core_MatOfPoint2f_;
		static IntPtr id_minEnclosingCircle_Lorg_opencv_core_MatOfPoint2f_Lorg_opencv_core_Point_arrayF;
		static IntPtr id_minEnclosingTriangle_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_moments_Lorg_opencv_core_Mat_;
		static IntPtr id_moments_Lorg_opencv_core_Mat_Z;
		/// <summary>
		/// MorphologyEx uses the four-parameter slot: two Mats, the int operation and the kernel
		/// Mat.
		/// </summary>
		static IntPtr id_morphologyEx_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_;
		static IntPtr id_morphologyEx_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_Lorg_opencv_core_Point_I;
		static IntPtr id_morphologyEx_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_Lorg_opencv_core_Point_IILorg_opencv_core_Scalar_;
		static IntPtr id_phaseCorrelate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_phaseCorrelate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_arrayD;
		static IntPtr id_pointPolygonTest_Lorg_opencv_core_MatOfPoint2f_Lorg_opencv_core_Point_Z;
		static IntPtr id_polylines_Lorg_opencv_core_Mat_Ljava_util_List_ZLorg_opencv_core_Scalar_;
		static IntPtr id_polylines_Lorg_opencv_core_Mat_Ljava_util_List_ZLorg_opencv_core_Scalar_I;
		static IntPtr id_polylines_Lorg_opencv_core_Mat_Ljava_util_List_ZLorg_opencv_core_Scalar_III;
		static IntPtr id_preCornerDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_preCornerDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_putText_Lorg_opencv_core_Mat_Ljava_lang_String_Lorg_opencv_core_Point_IDLorg_opencv_core_Scalar_;
		static IntPtr id_putText_Lorg_opencv_core_Mat_Ljava_lang_String_Lorg_opencv_core_Point_IDLorg_opencv_core_Scalar_I;
		static IntPtr id_putText_Lorg_opencv_core_Mat_Ljava_lang_String_Lorg_opencv_core_Point_IDLorg_opencv_core_Scalar_IIZ;
		static IntPtr id_pyrDown_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_pyrDown_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_;
		static IntPtr id_pyrDown_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_I;
		static IntPtr id_pyrMeanShiftFiltering_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DD;
		static IntPtr id_pyrMeanShiftFiltering_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDILorg_opencv_core_TermCriteria_;
		static IntPtr id_pyrUp_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_pyrUp_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_;
		static IntPtr id_pyrUp_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_I;
		static IntPtr id_rectangle_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_;
		static IntPtr id_rectangle_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_I;
		static IntPtr id_rectangle_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Lorg_opencv_core_Point_Lorg_opencv_core_Scalar_III;
		static IntPtr id_remap_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_remap_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IILorg_opencv_core_Scalar_;
		/// <summary>
		/// Resize uses the _DDI slot, the six-parameter overload, and not this three-parameter one.
		/// </summary>
		static IntPtr id_resize_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_;
		static IntPtr id_resize_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_DDI;
		static IntPtr id_rotatedRectangleIntersection_Lorg_opencv_core_RotatedRect_Lorg_opencv_core_RotatedRect_Lorg_opencv_core_Mat_;
		static IntPtr id_sepFilter2D_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_sepFilter2D_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_D;
		static IntPtr id_sepFilter2D_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_DI;
		static IntPtr id_spatialGradient_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_spatialGradient_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		static IntPtr id_spatialGradient_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_II;
		static IntPtr id_sqrBoxFilter_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Size_;
		static IntPtr id_sqrBoxFilter_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Size_Lorg_opencv_core_Point_Z;
		static IntPtr id_sqrBoxFilter_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Size_Lorg_opencv_core_Point_ZI;
		/// <summary>
		/// Threshold is the only wrapper here whose Java method returns a value other than void or
		/// an object; its slot is resolved with a signature ending in D.
		/// </summary>
		static IntPtr id_threshold_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDI;
		static IntPtr id_undistort_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_undistort_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_undistortPoints_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_undistortPoints_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static IntPtr id_undistortPointsIter_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_TermCriteria_;
		static IntPtr id_warpAffine_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_;
		static IntPtr id_warpAffine_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_I;
		static IntPtr id_warpAffine_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_IILorg_opencv_core_Scalar_;
		static IntPtr id_warpPerspective_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_;
		static IntPtr id_warpPerspective_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_I;
		static IntPtr id_warpPerspective_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_IILorg_opencv_core_Scalar_;
		static IntPtr id_warpPolar_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_Lorg_opencv_core_Point_DI;
		static IntPtr id_watershed_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

		/// <summary>
		/// FindClass fills java_class_handle on first use; every method ID below is looked up
		/// against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Every wrapper reads class_ref twice, once for the method lookup and once for the
				// call. After the first FindClass, both reads return the handle already stored in
				// java_class_handle.
				return JNIEnv.FindClass ("org/opencv/imgproc/Imgproc", ref java_class_handle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='Canny' and count(parameter)=4 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register ("Canny", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DD)V", "")]
		public static unsafe void Canny (global::Org.Opencv.Core.Mat p0, global::Org.Opencv.Core.Mat p1, double p2, double p3)
		{
			// Only the first call resolves the Java method; later calls reuse the cached ID. The
			// signature string must name the Java overload exactly, here two Mats and two doubles
			// with a void (V) return, or the lookup fails.
			if (id_Canny_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DD == IntPtr.Zero)
				id_Canny_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DD = JNIEnv.GetStaticMethodID (class_ref, "Canny", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DD)V");
			// stackalloc puts the four JValue slots on this method's stack, so they need no
			// freeing and are gone on return. The count must equal the number of Java parameters.
			JValue* __args = stackalloc JValue [4];
			// Slots are filled in Java parameter order; a Mat goes in as its JNI object handle,
			// and a double as a plain value.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// In OpenCV's Canny, p2 and p3 are the two thresholds. This wrapper neither orders nor
			// range-checks them; Java receives them exactly as given.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The call goes through the class handle because the Java method is static. The void
			// variant matches the V at the end of the signature.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_Canny_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DD, __args);
			// The JValues hold only the raw handles. Without KeepAlive, the GC could collect p0
			// and p1 during the call and release the Java objects behind them. The doubles need no
			// such step.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='cvtColor' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='int']]"
		[Register ("cvtColor", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V", "")]
		public static unsafe void CvtColor (global::Org.Opencv.Core.Mat p0, global::Org.Opencv.Core.Mat p1, int p2)
		{
			// The same lazy lookup, here keyed to the three-argument cvtColor whose last parameter
			// is an int (I).
			if (id_cvtColor_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I == IntPtr.Zero)
				id_cvtColor_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I = JNIEnv.GetStaticMethodID (class_ref, "cvtColor", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V");
			// Three slots for three Java parameters; the optional channel count of the _II
			// overload is not passed here.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// p2 is one of the COLOR_ codes, passed as a plain int. CvtColor(src, dst,
			// ColorBgr2gray) sends 6. Since ColorBgr2rgb and ColorRgb2bgr are both 4, Java cannot
			// tell which of those names the caller used.
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_cvtColor_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I, __args);
			// p2 is an int and is not kept alive; only the two Mats are.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='dilate' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat']]"
		[Register ("dilate", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
		public static unsafe void Dilate (global::Org.Opencv.Core.Mat p0, global::Org.Opencv.Core.Mat p1, global::Org.Opencv.Core.Mat p2)
		{
			// Dilate resolves its own ID, separate from the erode one, even though both take three
			// Mats.
			if (id_dilate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_dilate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNIEnv.GetStaticMethodID (class_ref, "dilate", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V");
			// Three slots: two image Mats and the kernel Mat.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// In OpenCV, the third Mat is the structuring element, for example one returned by
			// GetStructuringElement. It is passed by handle like the other two.
			__args [2] = new JValue (p2);
			// This overload passes no anchor, iteration or border arguments; the longer dilate IDs
			// above cover those.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_dilate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			// All three arguments are Java-backed objects, so all three are kept alive past the
			// call.
			GC.KeepAlive (p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='erode' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat']]"
		[Register ("erode", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
		public static unsafe void Erode (global::Org.Opencv.Core.Mat p0, global::Org.Opencv.Core.Mat p1, global::Org.Opencv.Core.Mat p2)
		{
			// Erode mirrors Dilate line for line and differs only in the Java method name. Each
			// has its own cached ID, so resolving one leaves the other still at zero.
			if (id_erode_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_erode_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNIEnv.GetStaticMethodID (class_ref, "erode", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V");
			// The slot count again matches the three Mat parameters of the Java signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A kernel from GetStructuringElement(MorphRect, size) gives a rectangular element.
			// MorphRect is 0, the same number as MorphErode, which matters only if a caller mixes
			// the two constant groups.
			__args [2] = new JValue (p2);
			// The void call writes its result into the second Mat; nothing is returned to C#.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_erode_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			// All three Mats stay reachable until after the call, as in Dilate.
			GC.KeepAlive (p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='findContours' and count(parameter)=5 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='java.util.List&lt;org.opencv.core.MatOfPoint&gt;'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("findContours", "(Lorg/opencv/core/Mat;Ljava/util/List;Lorg/opencv/core/Mat;II)V", "")]
		public static unsafe void FindContours (global::Org.Opencv.Core.Mat p0, global::System.Collections.Generic.IList<global::Org.Opencv.Core.MatOfPoint> p1, global::Org.Opencv.Core.Mat p2, int p3, int p4)
		{
			// This ID matches the five-parameter findContours without the offset Point; the
			// _Point_ slot above belongs to the longer overload.
			if (id_findContours_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_Mat_II == IntPtr.Zero)
				id_findContours_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_Mat_II = JNIEnv.GetStaticMethodID (class_ref, "findContours", "(Lorg/opencv/core/Mat;Ljava/util/List;Lorg/opencv/core/Mat;II)V");
			// ToLocalJniHandle turns the IList into a Java list reference. It is a JNI local
			// reference, so it is deleted in the finally below rather than left in the thread's
			// local reference table.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.MatOfPoint>.ToLocalJniHandle (p1);
			// The try begins only after the handle exists, so the finally never deletes a handle
			// that was not created. It also runs when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				// The list goes in as its raw handle, native_p1, because a JValue carries JNI
				// references and not C# collections.
				__args [1] = new JValue (native_p1);
				// In OpenCV, the Mat p2 receives the contour hierarchy on the Java side.
				__args [2] = new JValue (p2);
				// p3 takes a RETR_ value such as RetrExternal 0 or RetrTree 3, and p4 a
				// CHAIN_APPROX_ value such as ChainApproxSimple 2. Both are plain ints, and
				// neither is checked here.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Java adds one MatOfPoint per contour to the list behind native_p1; a JavaList is that
				// Java list itself, so the caller sees them.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_findContours_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_Mat_II, __args);
			} finally {
				// Only the local reference is released here; the IList object p1 stays with the
				// caller.
				JNIEnv.DeleteLocalRef (native_p1);
				// All three object arguments, including the IList behind native_p1, stay reachable
				// until the call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='getStructuringElement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.opencv.core.Size']]"
		[Register ("getStructuringElement", "(ILorg/opencv/core/Size;)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat GetStructuringElement (int p0, global::Org.Opencv.Core.Size p1)
		{
			// The signature ends in Lorg/opencv/core/Mat;, so the lookup targets the overload that
			// returns a Mat object.
			if (id_getStructuringElement_ILorg_opencv_core_Size_ == IntPtr.Zero)
				id_getStructuringElement_ILorg_opencv_core_Size_ = JNIEnv.GetStaticMethodID (class_ref, "getStructuringElement", "(ILorg/opencv/core/Size;)Lorg/opencv/core/Mat;");
			// Two slots: the int shape and the Size.
			JValue* __args = stackalloc JValue [2];
			// p0 is a shape such as MorphRect 0, MorphCross 1 or MorphEllipse 2. The MORPH_
			// operations reuse 0 to 2, so passing MorphErode here asks for a rectangle.
			__args [0] = new JValue (p0);
			// The Size goes in as a Java object handle and is therefore kept alive below.
			__args [1] = new JValue (p1);
			// CallStaticObjectMethod returns a local reference to the new Java Mat.
			// TransferLocalRef hands that reference to the wrapper that GetObject returns, so no
			// DeleteLocalRef is needed here and the caller holds the returned Mat.
			global::Org.Opencv.Core.Mat __ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getStructuringElement_ILorg_opencv_core_Size_, __args), JniHandleOwnership.TransferLocalRef);
			// p0 is an int and needs no KeepAlive; only the Size is an object argument.
			GC.KeepAlive (p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='morphologyEx' and count(parameter)=4 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='int'] and parameter[4][@type='org.opencv.core.Mat']]"
		[Register ("morphologyEx", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;ILorg/opencv/core/Mat;)V", "")]
		public static unsafe void MorphologyEx (global::Org.Opencv.Core.Mat p0, global::Org.Opencv.Core.Mat p1, int p2, global::Org.Opencv.Core.Mat p3)
		{
			// The lookup matches the four-parameter morphologyEx: two Mats, an int and a kernel
			// Mat.
			if (id_morphologyEx_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_ == IntPtr.Zero)
				id_morphologyEx_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_ = JNIEnv.GetStaticMethodID (class_ref, "morphologyEx", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;ILorg/opencv/core/Mat;)V");
			// Four slots, in the same order as the Java parameters.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// p2 is a MORPH_ operation such as MorphOpen 2 or MorphClose 3. MorphOpen shares 2
			// with MorphEllipse, so a shape constant passed here is read as an operation.
			__args [2] = new JValue (p2);
			// In OpenCV, p3 is the kernel Mat, such as one from GetStructuringElement.
			__args [3] = new JValue (p3);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_morphologyEx_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ILorg_opencv_core_Mat_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			// KeepAlive skips p2, the int, and covers the three Mats.
			GC.KeepAlive (p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='resize' and count(parameter)=6 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Size'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='int']]"
		[Register ("resize", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Size;DDI)V", "")]
		public static unsafe void Resize (global::Org.Opencv.Core.Mat p0, global::Org.Opencv.Core.Mat p1, global::Org.Opencv.Core.Size p2, double p3, double p4, int p5)
		{
			// Resize uses the six-parameter Java overload; the shorter resize overload has its own
			// ID field above.
			if (id_resize_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_DDI == IntPtr.Zero)
				id_resize_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_DDI = JNIEnv.GetStaticMethodID (class_ref, "resize", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Size;DDI)V");
			// Six slots: two Mats, the Size, two doubles and the int.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Size p2 is passed as an object handle; p3 and p4 follow as two doubles.
			__args [2] = new JValue (p2);
			// In OpenCV's resize, a zero Size makes the output size come from the two factors; for
			// example, a 640x480 source with factors 0.5 and 0.5 gives 320x240. A non-zero Size
			// decides the output size on its own.
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// p5 is an INTER_ value such as InterLinear 1 or InterArea 3, passed as a plain int.
			__args [5] = new JValue (p5);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_resize_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Size_DDI, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			// Three object arguments are kept alive: the two Mats and the Size.
			GC.KeepAlive (p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='threshold' and count(parameter)=5 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='int']]"
		[Register ("threshold", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDI)D", "")]
		public static unsafe double Threshold (global::Org.Opencv.Core.Mat p0, global::Org.Opencv.Core.Mat p1, double p2, double p3, int p4)
		{
			// Unlike the other wrappers here, the signature ends in D, so the lookup targets the
			// overload that returns a double.
			if (id_threshold_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDI == IntPtr.Zero)
				id_threshold_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDI = JNIEnv.GetStaticMethodID (class_ref, "threshold", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDI)D");
			// Five slots for the two Mats, the two doubles and the int type.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// p4 may combine a basic type with a selection bit. For example, ThreshBinary |
			// ThreshOtsu is 0 | 8 = 8, and ThreshTrunc | ThreshTriangle is 2 | 16 = 18. The int
			// goes through unchanged.
			__args [4] = new JValue (p4);
			// Returns the threshold value used (p2, unless Otsu or Triangle picks one).
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_threshold_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_DDI, __args);
			// The result is already in __ret, but KeepAlive must still follow the call so that the
			// Mats outlive it; p2 to p4 are values and need none.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}
}
}
