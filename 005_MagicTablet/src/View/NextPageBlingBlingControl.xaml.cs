/*
 * Blinks a Next button once a second and raises NextPageEvent when it is clicked. TimerStart runs
 * a repeating timer that toggles btn_Next only while ElementIsCreate is true, and a Next click
 * stops the timer by clearing BlingBlingTimer.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
  /// <summary>
  /// Next区域点击按钮提示动态控件
  /// </summary>
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class NextPageBlingBlingControl : ContentView
  {
    //线程状态控制
    public Boolean BlingBlingTimer { get; set; }
    //动态控件创建状态
    public Boolean ElementIsCreate { get; set; }
    //线程状态
    public Boolean TimerState { get; set; }

    //点击Next事件
    public event EventHandler NextPageEvent;

    public NextPageBlingBlingControl()
    {
      InitializeComponent();
      BlingBlingTimer = true;
      ElementIsCreate = false;
      TimerState = false;
    }
    //点击Next按钮事件
    void Btn_Next_Clicked(object sender, EventArgs e)
    {
      BlingBlingTimer = false;
      TimerState = false;
      // The sender passed is an empty string, not this control.
      NextPageEvent?.Invoke(string.Empty, e);
    }
    //开启闪烁线程
    public void TimerStart()
    {
      TimerState = true;
      // The callback repeats every 1000 ms while it returns true, so it stops on the first tick
      // after a Next click.
      Device.StartTimer(TimeSpan.FromMilliseconds(1000), () =>
      {
        //按钮闪烁实现
        if (ElementIsCreate)
        {
          // The button is shown for one second and hidden for the next.
          btn_Next.IsVisible = btn_Next.IsVisible ? false : true;
          btn_Change.Opacity = 0;
        }
        return this.BlingBlingTimer;
      });
    }
    //停止按钮闪烁
    public void NonElement()
    {
      ElementIsCreate = false;
      btn_Next.IsVisible = false;
      btn_Change.Opacity = 1;
    }
  }
}
