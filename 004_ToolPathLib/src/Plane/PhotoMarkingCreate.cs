/*
 * Turns the dark pixels of a bitmap into a dot-by-dot marking job and streams it out through
 * SendDataEvent, one pixel per timer tick. The constructor scans the image into rows of points
 * that alternate direction, builds a ToolPathCommand whose header is returned through Header, and
 * starts a 60 ms timer. Each tick posts MakeStep to the main thread, which formats the next point
 * and feeds its lines into SendData's 30-line batches. IntervalControl reads device replies to
 * stop the run or retune the timer through SettingInterval, and after every 400 ticks MakeStep
 * pauses for Interval×200 ms before resuming. Xvalue and Yvalue are the shared cursor into the
 * point rows.
 */
using System;
using System.Timers;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using SkiaSharp;
using System.Collections.Generic;

namespace ToolPathLib.Plane
{
    public class PhotoMarkingCreate
    {
        /// <summary>
        /// Raised with the command text as the sender argument and null event args, so handlers
        /// must cast sender to string.
        /// </summary>
        public event EventHandler SendDataEvent;
        /// <summary>
        /// Raised with both arguments null when a reply containing NS0 stops the timer.
        /// </summary>
        public event EventHandler StopCallBackEvent;
        /// <summary>
        /// Rows of dark-pixel coordinates with empty rows removed, each row already in travel
        /// order.
        /// </summary>
        private List<List<Point>> PhotoData { get; set; }
        private ToolPathCommand command { get; set; }
        public System.Timers.Timer timer { get; set; }
        /// <summary>
        /// Ticks since the last pause; MakeStep resets it once it exceeds SleepCount.
        /// </summary>
        private int ReSetCount { get; set; }
        private const int SleepCount = 400;
        public int Interval{ get; set; }
        /// <summary>
        /// Net trend of the NP status: above 2 or below -2 triggers a retune, and SettingInterval
        /// resets it to zero.
        /// </summary>
        public int ProcInterval{ get; set; }
        public float SizeGap { get; set; }
        /// <summary>
        /// Number of lines held in SendText, the batch not yet raised.
        /// </summary>
        int SendCount = 0;
        string SendText = "";
        /// <summary>
        /// Set once a status above 5 arrives and never cleared, so trend tracking stays on from
        /// then.
        /// </summary>
        bool IntervalFlag = false;
        /// <summary>
        /// Previous NP status, compared with the next one.
        /// </summary>
        int CurIdx = 0;
        public int Xvalue { get; set; }
        public int Yvalue { get; set; }


        /// <summary>
        /// Raises with no handler attached simply drop the text, so a handler attached after the
        /// timer starts misses any batch raised before it.
        /// </summary>
        public PhotoMarkingCreate(SKBitmap bmp,float gap,int Depth,int Speed,Point p,Size drawsize,int MeasureMent,out string Header)
        {
            // The centering offsets are half the pixel size; PhotoNextStepString scales the
            // centred dot by gap.
            var createCommand = new ToolPathCommand(bmp.Width, bmp.Height, 0.1f, Depth, Speed,p,drawsize,MeasureMent);
            this.command = createCommand;
            this.PhotoData = PhotoPointListCreate(bmp);
            this.ProcInterval = 0;
            this.ReSetCount = 0;
            this.Xvalue = 0;
            this.Yvalue = 0;
            this.Interval = 60;
            this.SizeGap = gap;

            timer = new System.Timers.Timer();
            timer.Interval = this.Interval;
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
            Header = createCommand.CommandString;
        }

        /// <summary>
        /// Traced from CurIdx 0: replies NP6, NP7, NP8 give ProcInterval 1, 2, 3, so the third
        /// calls SettingInterval(false) and the interval falls from 60 to 50 ms. Three net falls
        /// lengthen it by 10 ms instead.
        /// </summary>
        public async void IntervalControl(string CallBack)
        {
            if (CallBack.Contains("NS0"))
            {
                timer.Stop();
                if (this.StopCallBackEvent != null)
                    this.StopCallBackEvent(null, null);
            }

            if (CallBack.Contains("NP"))
            {
                int index = CallBack.IndexOf("NP") + 2;
                int StatusVal = 0;
                // Only one character after "NP" is read, so the status is 0 to 9; a non-digit, or
                // nothing when the reply ends at "NP", leaves it 0.
                int.TryParse(CallBack.Substring(index, Math.Min(1, CallBack.Length - index)), out StatusVal);
                if (StatusVal > 5)
                    IntervalFlag = true;

                if (IntervalFlag)
                {
                    // An unchanged status takes the else branch and counts as a fall.
                    if (CurIdx < StatusVal)
                        ProcInterval++;
                    else
                        ProcInterval--;
                    CurIdx = StatusVal;

                    
                    if (ProcInterval > 2)
                    {
                        bool bln = await SettingInterval(false);
                    }else if (ProcInterval < -2)
                    {
                        bool bln = await SettingInterval(true);
                    }

                }
            }
        }

        /// <summary>
        /// Runs on a timer thread; MakeStep is posted to the main thread so the cursor and buffers
        /// are updated there rather than on the timer thread.
        /// </summary>
        void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(MakeStep);
        }

        /// <summary>
        /// Each call emits at most one point. The call that trips the pause emits nothing: with
        /// SleepCount 400, tick 401 stops the timer, waits Interval*200 ms (12 s at the default 60
        /// ms) and restarts it, with counting begun again from zero.
        /// </summary>
        private async void MakeStep()
        {
            this.ReSetCount++;
            if (ReSetCount > PhotoMarkingCreate.SleepCount)
            {
                ReSetCount = 0;
                timer.Stop();
                bool bln = await Sleep();
                return;
            }

            // Past the last row: send the lines still buffered in SendText, then the tail, and stop.
            if (PhotoData.Count - 1 < Yvalue)
            {
                if (this.SendDataEvent != null)
                    this.SendDataEvent(SendText + command.TailMethodString(), null);
                SendText = "";
                timer.Stop();
                return;
            }

            // Only the very first point passes isFirst, which prefixes a VS line with the speed.
            if (Xvalue == 0 && Yvalue == 0)
                await SendData(command.PhotoNextStepString(PhotoData[0][0],true,this.SizeGap));
            else
                await SendData(command.PhotoNextStepString(PhotoData[Yvalue][Xvalue],false,this.SizeGap));

            Xvalue++;

            // Rows are never empty, so moving to the next row here keeps PhotoData[Yvalue][0]
            // valid until the end check on the next tick.
            if (PhotoData[Yvalue].Count <= Xvalue)
            {
                Xvalue = 0;
                Yvalue++;
            }

        }

        private async Task<bool> Sleep()
        {
            // The delay uses the current Interval, so a slowed timer also lengthens the pause.
            await Task.Delay(Interval*200);
            // Skips the restart if the timer property has been set to null during the wait.
            if (timer == null)
                return false;
            timer.Start();
            return true;
        }

        /// <summary>
        /// flag true slows (longer interval); false speeds up, down to 10 ms, since an interval of
        /// zero or below would make the Timer throw.
        /// </summary>
        public async Task<bool> SettingInterval(bool flag)
        {
            timer.Stop();
            if (flag)
                this.Interval += 10;
            else if (this.Interval > 10)
                this.Interval -= 10;

            timer.Interval = this.Interval;
            timer.Start();
            this.ProcInterval = 0;
            return true;
        }

        /// <summary>
        /// Direction follows the pixel row index, not the kept row: y 0 runs left to right, y 1
        /// right to left, and so on, even when a row in between had no dark pixels. A pixel is dark
        /// when the integer mean of red, green and blue is under 127, e.g. (100,120,140) gives 120
        /// and is kept while (127,127,127) is not; alpha is ignored. An image with no dark pixels
        /// gives an empty list, and MakeStep then sends only the tail on its first tick.
        /// </summary>
        private List<List<Point>> PhotoPointListCreate(SKBitmap bmp)
        {
            bool bln = true;
            List<List<Point>> points = new List<List<Point>>();

            for (int y = 0; y < bmp.Height; y++)
            {
                List<Point> ptlist = new List<Point>();
      
                if (bln)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        SKColor color = bmp.GetPixel(x,y);
                        double sum = (color.Red + color.Green + color.Blue)/3;
                        if (sum < 127)
                        {
                            Point pt = new Point(x, y);
                            ptlist.Add(pt);
                        }
                    }
                    bln = false;
                }
                else
                {
                    for (int x = bmp.Width - 1; x >= 0; x--)
                    {
                        SKColor color = bmp.GetPixel(x,y);
                        double sum = (color.Red + color.Green + color.Blue) / 3;
                        if (sum < 127)
                        {
                            Point pt = new Point(x, y);
                            ptlist.Add(pt);
                        }
                    }
                    bln = true;
                }

                if (ptlist.Count != 0)
                    points.Add(ptlist);
            }
            return points;
        }

        /// <summary>
        /// Splits the text at CRLF and batches whole lines, raising SendDataEvent once 30 are held;
        /// the 31st line starts the next batch, which is why SendCount becomes 1. Example: with 29
        /// buffered, a three-line point fills the batch to 30, raises it on the second line and
        /// keeps the last two, leaving SendCount 2. Text after the last CRLF is raised at once
        /// outside the batch. With no awaits inside, it runs synchronously and always returns
        /// false.
        /// </summary>
        private async Task<bool> SendData(string CuttingData)
        {
            while (true)
            {
                int find = CuttingData.IndexOf("\r\n");
                if (find == -1)
                    break;
                var CurData = CuttingData.Substring(0, find);
                int pos = find + 2;
                CuttingData = CuttingData.Substring(pos, CuttingData.Length - pos);
                CurData = CurData + "\r\n";

                if (SendCount >= 30)
                {
                    if (this.SendDataEvent != null)
                        this.SendDataEvent(SendText, null);
                    this.SendText = CurData;
                    SendCount = 1;
                }
                else
                {
                    SendText = SendText + CurData;
                    SendCount++;
                }
            }

            if (CuttingData != "" && this.SendDataEvent != null)
                this.SendDataEvent(CuttingData, null);
            return false;
        }

    }
}
