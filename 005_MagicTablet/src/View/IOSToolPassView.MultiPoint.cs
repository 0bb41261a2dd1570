/*
 * Drives the multi-point options on this page: two buttons toggle two picker controls, and a
 * checkbox enables the second button. When a picker reports a choice, it hides itself, shows the
 * value on its button and passes it to EngavingOptionData.SetMultiPoints. Unchecking the box sends
 * "0" instead, and since every path writes the same setting, the latest one wins.
 */
using MagicTablet.Data;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    public partial class IOSToolPassView : ContentPage
    {
        #region 控制按钮
        private void Btn_MultiPoint_Clicked(object sender, EventArgs e)
        {
            Ctl_RingMultiPoint.IsVisible = !Ctl_RingMultiPoint.IsVisible;
        }


        void Chk_Enable_CheckedChanged(System.Object sender, Xamarin.Forms.CheckedChangedEventArgs e)
        {
            CheckBox box = sender as CheckBox;
            Btn_Enable.IsEnabled = box.IsChecked;
            // Reusing the button's text means re-checking the box restores the last pen selection.
            string Value = Btn_Enable.Text;
            if (!box.IsChecked)
            {
                Value = "0";
            }
            EngavingOptionData.SetMultiPoints(Value);
        }



        private void Btn_Enable_Clicked(object sender, EventArgs e)
        {
            Ctl_PenMultiPoint.IsVisible = !Ctl_PenMultiPoint.IsVisible;
        }
        #endregion
        #region 事能
        private void Ctl_RingMultiPoint_SelectMultiPointEvent(object sender, EventArgs e)
        {
            // The picker passes its chosen value as the sender.
            string CurType = sender as string;
            Ctl_RingMultiPoint.IsVisible = false;
            Btn_MultiPoint.Text = CurType;
            EngavingOptionData.SetMultiPoints(CurType);
        }




        private void Ctl_PenMultiPoint_SelectMultiPointEvent(object sender, EventArgs e)
        {
            string CurType = sender as string;
            Ctl_PenMultiPoint.IsVisible = false;
            Btn_Enable.Text = CurType;
            EngavingOptionData.SetMultiPoints(CurType);
        }


        #endregion



        private void Grid_Focused(object sender, Xamarin.Forms.FocusEventArgs e)
        {

        } 
    }
}
