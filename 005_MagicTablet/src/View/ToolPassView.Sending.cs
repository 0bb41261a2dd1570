/*
 * Sends the tool pass page's cutting data to the connected device and runs the page's loading
 * overlay, navigation and multi-point controls. Cutting data arrives as the sender of a send event
 * and is written straight to DeviceControl. SendData can also split a string into CRLF-terminated
 * lines. The three navigation handlers all set BackEvent before leaving; the hardware back and
 * home paths also call DisConnect. Both checkbox paths and both selection popups write the same
 * multi-point setting in EngavingOptionData, so the last change wins.
 */
using System;
using System.Threading.Tasks;
using REDT.MK.Device;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    public partial class ToolPassView : ContentPage
    {
        /// <summary>
        /// Returns a factor that brings the larger lattice side, times 50, close to 1300; when
        /// width equals height the height branch is used. Oversized sides step down from 1 by 0.1
        /// until they fit: width 40 gives 2000, and about 0.6 gives 1200. Smaller sides step up
        /// from 0 until they reach 1300: width 20 stops near 1.3 or 1.4, depending on float
        /// rounding. If no step matches, for example when both sides are zero, the result is 1.
        /// </summary>
        private float GetGapData()
        {
            if (App.TempletLatticeWidth * 50f > 1300 || App.TempletLatticeHeight * 50f > 1300)
            {
                if (App.TempletLatticeWidth > App.TempletLatticeHeight)
                {
                    for (float i = 1; i >= 0; i -= 0.1f)
                    {
                        if (App.TempletLatticeWidth * 50 * i <= 1300)
                            return i;
                    }
                }
                else
                {
                    for (float i = 1; i >= 0; i -= 0.1f)
                    {
                        if (App.TempletLatticeHeight * 50 * i <= 1300)
                            return i;
                    }
                }
            }
            else
            {
                if (App.TempletLatticeWidth > App.TempletLatticeHeight)
                {
                    for (float i = 0; i < 10; i += 0.1f)
                    {
                        if (App.TempletLatticeWidth * 50 * i >= 1300)
                            return i;
                    }
                }
                else
                {
                    for (float i = 0; i < 10; i += 0.1f)
                    {
                        if (App.TempletLatticeHeight * 50 * i >= 1300)
                            return i;
                    }
                }
            }

            return 1;
        }

        /// <summary>
        /// Hides the loading overlay when the creator reports that it has stopped.
        /// </summary>
        private void Create_StopCallBackEvent(Object sender, EventArgs e)
        {
            LoadingActivity(false);
        }

        /// <summary>
        /// The data is the sender's ToString and is written only while connected. The tail check
        /// runs even without a connection, so IsRunThread is still cleared.
        /// </summary>
        private void Create_SendDataEvent(Object sender, EventArgs e)
        {
            var cuttingdata = sender.ToString();
            if (DeviceControl.IsConnected)
                DeviceControl.Write(cuttingdata);
            // The photo job ends with its tail: a new job may start.
            if (cuttingdata.EndsWith("!VO;!BP1;"))
                App.IsRunThread = false;
        }
        /// <summary>
        /// Cuts the string at each "\r\n" and writes every line with its terminator restored. Any
        /// text left after the last terminator is written once, without one: "A\r\nB" writes
        /// "A\r\n" and then "B".
        /// </summary>
        private void SendData(DeviceControl btControl, string CuttingData)
        {
            int flag;
            while (true)
            {
                flag = CuttingData.IndexOf("\r\n");

                if (flag == -1)
                    break;

                var dataSlice = CuttingData.Substring(0, flag);
                var start = flag + 2;
                var lenth = CuttingData.Length - start;
                CuttingData = CuttingData.Substring(start, lenth);
                dataSlice = dataSlice + "\r\n";

                btControl.Write(dataSlice);
                Task.Delay(2);
            }
            if (CuttingData != "")
                btControl.Write(CuttingData);
        }
        private void LoadingActivity(bool flag)
        {
            // The visibility changes are posted to the main thread, so this can be called from any
            // thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                AI_Pro.IsVisible = flag;
                AI_Pro.IsRunning = flag;
                Grd_Activity.IsVisible = flag;
            });
        }

        /// <summary>
        /// Hardware back marks the page as leaving and disconnects before the default back handling
        /// runs.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            BackEvent = true;
            DisConnect(null, null);
            return base.OnBackButtonPressed();
        }

        //自定义返回键按下方法
        private async void OnBackButtonClicked(object sender, EventArgs e)
        {
            // Custom back only marks the exit before popping; it does not call DisConnect.
            BackEvent = true;

            await Navigation.PopAsync();
        }

        //按下HOME按键的方法
        private async void Home_Clicked(object sender, EventArgs e)
        {
            BackEvent = true;

            DisConnect(null, null);

            await Navigation.PopToRootAsync();
        }

        /// <summary>
        /// Checking stores the value currently shown on the button, and unchecking stores "0".
        /// </summary>
        private void Chk_MultiPoint_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            var chk = sender as CheckBox;

            if (chk.IsChecked)
            {
                Btn_MultiPoint.IsEnabled = true;
                EngavingOptionData.SetMultiPoints(Btn_MultiPoint.Text);
            }
            else
            {
                Btn_MultiPoint.IsEnabled = false;
                EngavingOptionData.SetMultiPoints("0");
            }
        }

        private void Btn_MultiPoint_Clicked(object sender, EventArgs e)
        {
            Ctl_RingMultiPoint.IsVisible = !Ctl_RingMultiPoint.IsVisible;
        }

        /// <summary>
        /// Writes the same multi-point setting as the ring checkbox.
        /// </summary>
        private void Chk_Enable_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            var chk = sender as CheckBox;

            if (chk.IsChecked)
            {
                Btn_Enable.IsEnabled = true;
                EngavingOptionData.SetMultiPoints(Btn_Enable.Text);
            }
            else
            {
                Btn_Enable.IsEnabled = false;
                EngavingOptionData.SetMultiPoints("0");
            }
        }

        private void Btn_Enable_Clicked(object sender, EventArgs e)
        {
            Ctl_PenMultiPoint.IsVisible = !Ctl_PenMultiPoint.IsVisible;
        }

        /// <summary>
        /// The popup passes the chosen value as the sender. It is shown on the button and stored,
        /// so rechecking later restores it.
        /// </summary>
        private void Ctl_RingMultiPoint_SelectMultiPointEvent(object sender, EventArgs e)
        {
            var str = sender as string;
            Ctl_RingMultiPoint.IsVisible = false;
            Btn_MultiPoint.Text = str;
            EngavingOptionData.SetMultiPoints(str);
        }

        private void Ctl_PenMultiPoint_SelectMultiPointEvent(object sender, EventArgs e)
        {
            var str = sender as string;
            Ctl_PenMultiPoint.IsVisible = false;
            Btn_Enable.Text = str;
            EngavingOptionData.SetMultiPoints(str);
        }

        private void Grid_Focused(object sender, FocusEventArgs e)
        {
        }
    }
}
