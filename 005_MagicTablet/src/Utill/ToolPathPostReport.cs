/*
 * Collects engraving settings into the form fields a remote toolpath service reads, posts them
 * with a base64 image, and streams the command text in the reply to a connected device. The
 * constructor turns each EngravingData choice into integers, strings and flags through the mapping
 * helpers below, and it computes an origin that centres the image. Send posts those fields,
 * decodes the reply as UTF-8 and hands it to GetBluetoothData, which cuts out the command block
 * and writes it one line at a time. SendInternal writes a built-in command script to the device
 * the same way, with no request.
 */
using MagicTablet.Data;
using REDT.MK.Device;
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace MagicTablet.Utill
{
    public class ToolPathPostReport
    {
        public string BaseData { get; set; }
        public string EngravingMethod { get; set; }
        public int Dpi { get; set; }
        public int xOrg { get; set; }
        public int yOrg { get; set; }
        public float Depth { get; set; }
        private readonly int zPitch;
        public float zClear { get; set; }
        public float LineInterval { get; set; }
        public int Speed { get; set; }
        public bool EngraveOutline { get; set; }
        public string SurfaceData { get; set; }
        public bool IsRotaryMode { get; set; }
        public float RotaryDiameter { get; set; }
        public float RotaryWidth { get; set; }
        public int RotaryInOutMode { get; set; }
        public int RotaryFinger { get; set; }
        public string RotaryMultiTouchPoints { get; set; }
        private readonly bool SpindleOn;

        /// <summary>
        /// Depth, zClear and LineInterval use the Online mappings, whose values are 100 times the
        /// float mappings (Depth5 gives 50, not 0.5). xOrg and yOrg are negative half the image
        /// size after scaling, so the image is centred on the origin. RotaryDiameter and
        /// RotaryWidth are copied unchanged.
        /// </summary>
        public ToolPathPostReport(int dpi, float width, float height, EngravingData engavingData,
            SurfaceMeasurement measurement)
        {
            EngravingMethod = GetToolpath(engavingData.ToolPath);
            Dpi = dpi;
            xOrg = GetEngraveXOrg(dpi,width);
            yOrg = GetEngraveYOrg(dpi,height);
            Depth = OnlineGetDepth(engavingData.Depth);
            zClear = OnlineGetzClear(engavingData.Clearance);
            LineInterval = OnlineGetInterval(engavingData.Interval);
            Speed = GetSpeed(engavingData.Speed);
            EngraveOutline = GetOutLine(engavingData.ToolPath);
            SurfaceData = Getmeasurement(measurement);
            IsRotaryMode = GetRotaryIsUse(engavingData.RotaryModeSet);
            RotaryDiameter = engavingData.RotaryDiameter;
            RotaryWidth = engavingData.RotaryWidth;
            RotaryInOutMode = GetRotaryInOut(engavingData.InOut);
            RotaryFinger = GetRotaryFinger(engavingData.Finger);
            RotaryMultiTouchPoints = GetRotaryMultiPoints(engavingData.MultiPoints);
        }


        public string Send(string base64Data, DeviceControl btControl)
        {
            using (WebClient client = new WebClient())
            {
                // Each key below is a form field the service reads, and every value is sent as
                // text produced by ToString.
                var data = new System.Collections.Specialized.NameValueCollection();
                data["base64Image"] = base64Data;
                data["engravingMethod"] = EngravingMethod;
                data["dpi"] = Dpi.ToString();
                data["xOrg"] = xOrg.ToString();
                data["yOrg"] = yOrg.ToString();
                data["depth"] = Depth.ToString();
                data["zPitch"] = zPitch.ToString();
                data["zClear"] = zClear.ToString();
                data["speed"] = Speed.ToString();
                data["lineInterval"] = LineInterval.ToString();
                data["spindleOn"] = SpindleOn.ToString();
                data["engraveOutline"] = EngraveOutline.ToString();
                data["measurement"] = SurfaceData;
                // simulateEngraving is always posted as false, whatever the settings.
                data["simulateEngraving"] = "false";
                data["isRotaryMode"] = IsRotaryMode.ToString();
                data["rotaryDiameter"] = RotaryDiameter.ToString();
                data["rotaryWidth"] = RotaryWidth.ToString();
                data["rotaryInOutMode"] = RotaryInOutMode.ToString();
                data["rotaryFinger"] = RotaryFinger.ToString();
                data["rotaryMultiTouchPoints"] = RotaryMultiTouchPoints;

                // UploadValues sends the fields as a form-encoded POST and blocks until the whole
                // response body arrives; network or HTTP errors surface as WebException.
                var response = client.UploadValues("https://app.engraving-service.example/toolpath.aspx", "POST", data);
                string OriginData = Encoding.UTF8.GetString(response); 

                // The device receives the commands during this call, and Send returns only the
                // text left after the last line break, not the whole block.
                return GetBluetoothData(OriginData, btControl);
            }
        }

        /// <summary>
        /// The command block starts 10 characters after the first "ncData", which skips the marker
        /// and four more characters, and ends just after the last "!BP1;". For example, with
        /// "ncData" at index 100, reading starts at index 110, and LastIndexOf finds the start of
        /// the final "!BP1;" in the trimmed text, so adding 5 keeps that marker's five characters.
        /// </summary>
        private string GetBluetoothData(string OriginData, DeviceControl btControl)
        {

            int startStrData = OriginData.IndexOf("ncData")+10;
            string getBTData = OriginData.Substring(startStrData);
            int endStrData = getBTData.LastIndexOf("!BP1;")+5;

            getBTData = getBTData.Substring(0,endStrData);

            // Each pass cuts off the text up to the first CRLF, puts the CRLF back on that piece
            // and writes it, so every line reaches the device with its terminator; the loop ends
            // when no CRLF remains. For "!A;\r\n!BP1;" it writes "!A;\r\n" and leaves "!BP1;".
            while (true)
            {
                int startIndex = getBTData.IndexOf("\r\n");
                if (startIndex == -1)
                {
                    break;
                }

                string snippet = getBTData.Substring(0, startIndex);
                int newStrIndex = startIndex + 2;
                getBTData = getBTData.Substring(newStrIndex, getBTData.Length - newStrIndex);
                snippet += "\r\n";
                btControl.Write(snippet);
                // Blocks the calling thread for about 2 ms after each line, which paces the writes
                // to the device.
                Task.Delay(2).Wait();
            }
            // Whatever follows the last CRLF is written without a terminator, and that same
            // segment is the return value.
            btControl.Write(getBTData);
            return getBTData;
        }



        /// <summary>
        /// Writes a fixed command script held in the code to the device, using the same
        /// line-by-line split and 2 ms pause as GetBluetoothData; it makes no web request and reads
        /// no settings from the instance.
        /// </summary>
        public void SendInternal(DeviceControl btControl)
        {
            
            string OriginData = "!IM1;\r\n!IPP;\r\n!IN;\r\n!SC1,10000,1,-15240,-20320,15240,20320;\r\n!IM0;\r\n!PA 1000,1000;\r\n!IPP;\r\n!IN;\r\n!PL1,200;\r\n!PL2,1200;\r\n!PL3,1200;\r\n!PL4,1200;\r\n!VS15.0;\r\n!ZC0.5;\r\n!ZR1;\r\n!SF1200;\r\n!ZM;\r\n!MG15;\r\n!ZI1;\r\n!PM1;\r\n!PU1000,1000;\r\n!PD1000,2000;\r\n!PD2000,2000;\r\n!PD2000,1000;\r\n!PD1000,1000;\r\n!PM2;\r\n!ZI0.5267;\r\n!PU1200,1212;\r\n!PD1200,2212;\r\n!PD2000,2212;\r\n!PD2000,2266;\r\n!PD1234,2266;\r\n!PD1234,1645;\r\n!PD1532,1645;\r\n!PD1532,1654;\r\n!PD2000,1654;\r\n!PD2000,2157;\r\n!PD2200,2157;\r\n!PD2200,2167;\r\n!PD2000,2167;\r\n!PD2000,2212;\r\n!PU2000,1212;\r\n!PD2000,1157;\r\n!PD1232,1157;\r\n!PD1232,1145;\r\n!PD1532,1145;\r\n!PD1532,1145;\r\n!PD1532,713;\r\n!PD1222,713;\r\n!PD1222,643;\r\n!PD1532,643;\r\n!PD1532,632;\r\n!PD2000,632;\r\n!PD2000,592;\r\n!PD2400,592;\r\n!PD2400,625;\r\n!PD2000,625;\r\n!PD2000,1145;\r\n!PM1;\r\n!PU2000,2531;\r\n!PD2000,2000;\r\n!PD2315,2000;\r\n!PD2315,2384;\r\n!PD2800,2384;\r\n!PD2800,2531;\r\n!PD2801,2531;\r\n!PD2801,2547;\r\n!PD2315,2547;\r\n!PD2315,2738;\r\n!PD2307,2738;\r\n!PD2307,1993;\r\n!PD2800,1993;\r\n!PD2800,2009;\r\n!PD2332,2009;\r\n!PD2332,2022;\r\n!PD2817,2022;\r\n!PD2817,2531;\r\n!PM2;\r\n!PU1200,2200;\r\n!PD1200,2200;\r\n!PD1200,1200;\r\n!PD2800,1200;\r\n!PD2800,2200;\r\n!PD1200,2200;\r\n!PU1200,1200;\r\n!PD2800,2200;\r\n!PU1200,2200;\r\n!PD2800,1200;\r\n!PU0,0;\r\n!ZA;\r\n!XZ;\r\n!PZ;\r\n!VS;\r\n!WS;\r\n!VU;\r\n!QV6;\r\n!VZ;\r\n!DA;\r\n!CP;\r\n!IPP;\r\n!VTR;\r\n!VKR;\r\n!VFK;\r\n!VFT;\r\n!BP1;\r\n";
            

            while (true)
            {
                int startIndex = OriginData.IndexOf("\r\n");
                if (startIndex == -1)
                {
                    break;
                }

                string snippet = OriginData.Substring(0, startIndex);
                int newStrIndex = startIndex + 2;
                OriginData = OriginData.Substring(newStrIndex, OriginData.Length - newStrIndex);
                snippet += "\r\n";
                btControl.Write(snippet);
                Task.Delay(2).Wait();
            }
            btControl.Write(OriginData);
            
        }

        /// <summary>
        /// Scales half the image width by 1270 / dpi and negates it, so the origin sits at the
        /// image's centre: dpi 254 and width 1000 give factor 5 and 1000 / 2 * 5 = 2500, so the
        /// result is -2500. The int cast truncates toward zero.
        /// </summary>
        public static int GetEngraveXOrg(float dpiX, float width)
        {
            double factor = 1270.0 / dpiX;
            return -(int)(width / 2 * factor);
        }

        /// <summary>
        /// Uses the same scaling as GetEngraveXOrg, applied to the height; the parameter is named
        /// dpiX here but carries the same dpi.
        /// </summary>
        public static int GetEngraveYOrg(float dpiX, float height)
        {
            double factor = 1270.0 / dpiX;
            return -(int)(height / 2 * factor);
        }

        /// <summary>
        /// Maps the speed choice to a number, and any value other than Speed15, Speed20 or Speed26
        /// falls through to 32.
        /// </summary>
        public static int GetSpeed(EngravingSpeed speedData)
        {
            if (speedData == EngravingSpeed.Speed15)
            {
                return 15;
            }
            else if (speedData == EngravingSpeed.Speed20)
            {
                return 20;
            }
            else if (speedData == EngravingSpeed.Speed26)
            {
                return 26;
            }
            return 32;
        }

        /// <summary>
        /// Float depth mapping that the constructor does not use, since it takes OnlineGetDepth;
        /// any choice other than Depth2, Depth5 or Depth8 gives 1.2.
        /// </summary>
        public static float GetDepth(EngravingDepth depthData)
        {
            if (depthData == EngravingDepth.Depth2)
            {
                return 0.2f;
            }
            else if (depthData == EngravingDepth.Depth5)
            {
                return 0.5f;
            }
            else if (depthData == EngravingDepth.Depth8)
            {
                return 0.8f;
            }
            return 1.2f;
        }

        /// <summary>
        /// Integer form of GetDepth at 100 times its value: Depth8 gives 80 against 0.8, and the
        /// fallback is 120.
        /// </summary>
        public static int OnlineGetDepth(EngravingDepth depthData)
        {
            if (depthData == EngravingDepth.Depth2)
            {
                return 20;
            }
            else if (depthData == EngravingDepth.Depth5)
            {
                return 50;
            }
            else if (depthData == EngravingDepth.Depth8)
            {
                return 80;
            }
            return 120;
        }

        /// <summary>
        /// Float clearance mapping: Clear0 maps to 0.5, not zero, and unmatched values give 5.
        /// </summary>
        public static float GetzClear(EngravingClearance zClearData)
        {
            if (zClearData == EngravingClearance.Clear0)
            {
                return 0.5f;
            }
            else if (zClearData == EngravingClearance.Clear15)
            {
                return 1.5f;
            }
            else if (zClearData == EngravingClearance.Clear30)
            {
                return 3;
            }
            return 5;
        }

        /// <summary>
        /// Gives 100 times GetzClear (Clear15 gives 150 against 1.5), and this is the mapping the
        /// constructor posts.
        /// </summary>
        public static int OnlineGetzClear(EngravingClearance zClearData)
        {
            if (zClearData == EngravingClearance.Clear0)
            {
                return 50;
            }
            else if (zClearData == EngravingClearance.Clear15)
            {
                return 150;
            }
            else if (zClearData == EngravingClearance.Clear30)
            {
                return 300;
            }
            return 500;
        }

        /// <summary>
        /// Hatching line spacing as a float, with unmatched values giving 0.2.
        /// </summary>
        public static float GetInterval(HatchingInterval intervalData)
        {
            if (intervalData == HatchingInterval.Interval5)
            {
                return 0.05f;
            }
            else if (intervalData == HatchingInterval.Interval7)
            {
                return 0.07f;
            }
            else if (intervalData == HatchingInterval.Interval10)
            {
                return 0.1f;
            }
            return 0.2f;
        }

        /// <summary>
        /// Gives 100 times GetInterval, so Interval7 gives 7 against 0.07, and the fallback is 20.
        /// </summary>
        public static int OnlineGetInterval(HatchingInterval intervalData)
        {
            if (intervalData == HatchingInterval.Interval5)
            {
                return 5;
            }
            else if (intervalData == HatchingInterval.Interval7)
            {
                return 7;
            }
            else if (intervalData == HatchingInterval.Interval10)
            {
                return 10;
            }
            return 20;
        }

        /// <summary>
        /// Hatching and OutlineHatching both map to "hatching", and the outline part of
        /// OutlineHatching is sent separately through GetOutLine. Any unmatched path also gives
        /// "hatching".
        /// </summary>
        private string GetToolpath(EngravingToolPath toolpath)
        {
            if (toolpath == EngravingToolPath.Hatching || toolpath == EngravingToolPath.OutlineHatching)
            {
                return "hatching";
            }
            else if (toolpath == EngravingToolPath.SingleLine)
            {
                return "singleline";
            }
            else if (toolpath == EngravingToolPath.Outline)
            {
                return "outline";
            }
            return "hatching";
        }

        /// <summary>
        /// True for Outline and OutlineHatching, so Outline is posted as method "outline" with
        /// engraveOutline also true.
        /// </summary>
        private bool GetOutLine(EngravingToolPath toolpath)
        {
            if (toolpath == EngravingToolPath.Outline || toolpath == EngravingToolPath.OutlineHatching)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Turns the measurement choice into the service's text code, and values without a branch,
        /// such as RemoveMeasuringPoint, fall back to "height".
        /// </summary>
        private string Getmeasurement(SurfaceMeasurement measurement)
        {
            if (measurement == SurfaceMeasurement.MeasureOFF)
            {
                return "none";
            }
            else if (measurement == SurfaceMeasurement.Height)
            {
                return "height";
            }
            else if (measurement == SurfaceMeasurement.HorizonSlope)
            {
                return "xSlope";
            }
            else if (measurement == SurfaceMeasurement.VerticalSlope)
            {
                return "ySlope";
            }
            else if (measurement == SurfaceMeasurement.All)
            {
                return "planeSlope";
            }
            return "height";
        }

        /// <summary>
        /// Numeric code for the measurement choice, with RemoveMeasuringPoint as 2; unmatched
        /// values give 0, the same as MeasureOFF.
        /// </summary>
        public static int GetMeasureHeight(SurfaceMeasurement measurement)
        {
            if (measurement == SurfaceMeasurement.MeasureOFF)
            {
                return 0;
            }
            else if (measurement == SurfaceMeasurement.Height)
            {
                return 1;
            }
            else if (measurement == SurfaceMeasurement.RemoveMeasuringPoint)
            {
                return 2;
            }
            else if (measurement == SurfaceMeasurement.HorizonSlope)
            {
                return 3;
            }
            else if (measurement == SurfaceMeasurement.VerticalSlope)
            {
                return 4;
            }
            else if (measurement == SurfaceMeasurement.All)
            {
                return 5;
            }
            return 0;

        }

        /// <summary>
        /// Any mode other than OFF counts as rotary on.
        /// </summary>
        private bool GetRotaryIsUse(RotaryMode rotaryModeSet)
        {
            if (rotaryModeSet == RotaryMode.OFF)
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// None becomes "0", One to Four become "1:1" to "1:4", and anything else becomes "1:5".
        /// </summary>
        private string GetRotaryMultiPoints(RotaryMultiPoints multiPoints)
        {
            if (multiPoints == RotaryMultiPoints.None)
            {
                return "0";
            }
            else if (multiPoints == RotaryMultiPoints.One)
            {
                return "1:1";
            }
            else if (multiPoints == RotaryMultiPoints.Two)
            {
                return "1:2";
            }
            else if (multiPoints == RotaryMultiPoints.Three)
            {
                return "1:3";
            }
            else if (multiPoints == RotaryMultiPoints.Four)
            {
                return "1:4";
            }
            return "1:5";
        }
        /// <summary>
        /// Flat gives 0 and every other finger choice gives 1.
        /// </summary>
        public static int GetRotaryFinger(RotaryFinger finger)
        {
            if (finger == MagicTablet.Data.RotaryFinger.Flat)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Out gives 0 and every other choice gives 1.
        /// </summary>
        public static int GetRotaryInOut(RotaryInOut inOut)
        {
            if (inOut == RotaryInOut.Out)
            {
                return 0;
            }
            return 1;
        }
    }
}
