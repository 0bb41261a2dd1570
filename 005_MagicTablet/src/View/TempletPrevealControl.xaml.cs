/*
 * Shows a template preview tile: it loads a saved template's elements into a list, draws them on a
 * SkiaSharp canvas, and loads a background image from the sample database. Either constructor path
 * or DBLoadItemUpdate sets CurTempletData. CreateData then fills ResizeList and invalidates the
 * canvas, while DelayCreate waits, sizes the background and loads its image. Each paint passes
 * ResizeList and BitmapCollection to ElementUtill.NewTempletElement and then paints every entry in
 * BitmapCollection. A press starts a one-shot timer: if it fires first, DeleteSampleEvent is
 * raised and the next release is swallowed; otherwise the release raises SelectSampleEvent.
 */
using MagicTablet.Behavior;
using MagicTablet.Data;
using MagicTablet.Draw.Utill;
using MagicTablet.Models;
using MagicTablet.ViewModels;

using SkiaSharp;
using SkiaSharp.Views.Forms;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using TouchTracking;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;



namespace MagicTablet.View
{
    /// <summary>
    /// 템플릿 프리뷰어 Control
    /// </summary>

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TempletPrevealControl : ContentView
    {
        /// <summary>
        /// 페이지의 margin
        /// </summary>
        private int BackMargin = 8;

        /// <summary>
        /// 롱프레스 유무 체크
        /// </summary>
        private bool LongPressIsUse;

        /// <summary>
        /// 템플릿 디비 로드후 캔버스에 그려짐
        /// </summary>
        private List<TouchManipulationBitmap> BitmapCollection = new List<TouchManipulationBitmap>();

        /// <summary>
        /// 샘플 로드 
        /// </summary>
        private readonly List<TouchManipulationBitmap> ResizeList = new List<TouchManipulationBitmap>();

        /// <summary>
        /// 타이머 기능
        /// </summary>
        private const int Duration = 1000;
        /// <summary>
        /// One-shot long-press timer, created on press and disposed by DeInitializeTimer; access is
        /// locked on _syncObject because its callback runs off the UI thread.
        /// </summary>
        private Timer _timer;
        /// <summary>
        /// Volatile because touch handlers on the UI thread write it and the timer callback reads
        /// it.
        /// </summary>
        private volatile bool _isReleased;
        private readonly object _syncObject = new object();
        private TemplateSampleData CurTempletData { get; set; }


        /// <summary>
        /// 샘플 선택시 이벤트 발생
        /// </summary>
        public event EventHandler SelectSampleEvent;

        /// <summary>
        /// 롱프레스시 이벤트 발생
        /// </summary>
        public event EventHandler DeleteSampleEvent;

        /// <summary>
        /// 커스트 컨트롤 생성자
        /// </summary>
        /// <param name="designType">타입</param>
        /// <param name="templetData">템플릿 데이터</param>
        public TempletPrevealControl(string designType, TemplateSampleData templetData, bool isNone = false)
        {
            InitializeComponent();
            CurTempletData = templetData;
            // With isNone true, no elements are loaded and the no-sample text is shown, but the
            // background is still loaded below.
            if (!isNone)
            {
                // With isNone false here, DataBaseLoad receives true as its flag and a margin of
                // 0.
                CreateData(isNone, 0);
            }
            else
            {
                Txt_NonSample.IsVisible = true;
            }
            DelayCreate(designType);
        }


        /// <summary>
        /// 새로만들기 관련
        /// </summary>
        public TempletPrevealControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 디비에서 읽은 항목으로 객체 설정
        /// </summary>
        /// <param name="item">페이지에 뿌려져있는 목록의 저장 항목</param>
        public void DBLoadItemUpdate(string designType, DBSaveList item, int margin)
        {
            imag_BackGround.Margin = new Thickness(0);
            IsEnabled = false;
            //페이지의 margin
            BackMargin = margin;
            // Both lists are emptied before reloading, so the canvas starts from this item's
            // elements.
            ResizeList.Clear();
            BitmapCollection.Clear();
            // The saved item's size and name become the template data that painting and loading
            // read.
            var templetData = new TemplateSampleData() { CanvasWidth = item.CanvasWidth, CnavasHeight = item.CanvasHeight, TemplateName = item.Name };
            this.CurTempletData = templetData;
            // Passing true means DataBaseLoad receives false as its flag, along with the page
            // margin.
            CreateData(true, margin);
            DelayCreate(designType);
            return;
        }



        /// <summary>
        /// 생성시 깜빡임 제거
        /// </summary>
        /// <param name="designType"></param>
        private async void DelayCreate(string designType)
        {
            // UWP waits Duration (1000 ms) and other platforms wait 50 ms before sizing the
            // background, to avoid flicker on creation.
            if (Device.RuntimePlatform == Device.UWP)
                await Task.Delay(Duration);
            else
                await Task.Delay(50);

            DrawImageUitll.BackgroundImageReSizing(imag_BackGround, 0, out _, out _);
            // This task is not awaited, so DelayCreate returns before the background image is set.
            SetBackGroundCreate(designType);
        }


        /// <summary>
        /// 배경지정 비동기
        /// </summary>
        /// <param name="type">돌림판 디자인 타입</param>
        private async Task SetBackGroundCreate(string type)
        {
            var list = await App.SelectSampleDB.GetSampleAsync(type);
            // Only the first sample's background is used; an empty result leaves the current
            // source unchanged.
            if (list.Count != 0)
            {
                var bitmap = DrawImageUitll.GetBase64ToStream(list[0].BackGroundData);
                // The decoded stream is created once, and the lambda returns that same instance
                // whenever the image source asks for it.
                imag_BackGround.Source = ImageSource.FromStream(() => bitmap);
            }

        }



        /// <summary>
        /// 비동기 함수
        /// 그림 데이터 생성 CreateData
        /// </summary>
        /// <param name="isNone"> 샘플 유무
        /// false 선택
        /// true 신규
        /// </param>
        /// <param name="margin"> 페이지의 margin</param>
        private async void CreateData(bool isNone, int margin)
        {
            await LoadNSave.DataBaseLoad(ResizeList, CurTempletData.TemplateName, !isNone, margin);
            // Blocks the current thread for 50 ms before requesting a repaint.
            Task.Delay(50).Wait();
            canvasView.InvalidateSurface();

        }

        /// <summary>
        /// 캔버스에 보여지는 섹터그림들 표시
        /// </summary>
        private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            // The parameterless constructor leaves CurTempletData null, so such a control paints
            // nothing.
            if (CurTempletData == null) return;
            SKCanvas canvas = args.Surface.Canvas;
            canvas.Clear();
            // Runs on every paint, using the template's stored width and height and the canvas
            // view.
            ElementUtill.NewTempletElement(ResizeList, BitmapCollection, canvasView, CurTempletData.CanvasWidth, CurTempletData.CnavasHeight);

            foreach (TouchManipulationBitmap bitmap in BitmapCollection)
                try
                {
                    bitmap.Paint(canvas);
                }
                catch (Exception) { }


        }

        /// <summary>
        /// 롱프레스시
        /// </summary>
        private void OnLongPressClicked(object sender, EventArgs e)
        {
            LongPressIsUse = true;

            // Handlers receive the template data as sender, not the control.
            DeleteSampleEvent?.Invoke(this.CurTempletData, e);
        }

        /// <summary>
        /// 롱프레스 상태 표시
        /// </summary>
        private void LongPressState(object sender, EventArgs e)
        {
            Grd_Bound.BackgroundColor = Color.Red;
        }


        /// <summary>
        /// 일정시간을 누르면 삭제 이벤트 발생
        /// 순간 누르면 선택 이벤트 처리
        /// </summary>
        private void OnTouchEffectAction(object sender, TouchActionEventArgs args)
        {
            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    // Pressing shrinks the tile to 0.9 scale over 250 ms and starts the long-press
                    // countdown.
                    _isReleased = false;
                    this.ScaleTo(0.9, 250);
                    InitializeTimer();
                    break;

                case TouchActionType.Cancelled:
                    // A cancelled touch restores the scale and stops the timer without raising
                    // either event.
                    _isReleased = true;
                    this.ScaleTo(1, 250);
                    DeInitializeTimer();
                    break;

                case TouchActionType.Moved:
                case TouchActionType.Exited:
                    break;

                case TouchActionType.Released:
                    _isReleased = true;
                    this.ScaleTo(1, 250);
                    DeInitializeTimer();

                    // If the long press already raised the delete event, this release only clears
                    // the flag, so the press does not also select.
                    if (LongPressIsUse)
                    {
                        LongPressIsUse = false;
                    }
                    else
                    {
                        var temps = new EventArgs();

                        SelectSampleEvent?.Invoke(this.CurTempletData, temps);
                    }
                    break;
            }
        }

        /// <summary>
        /// 초기화
        /// </summary>
        private void InitializeTimer()
        {
            lock (_syncObject)
            {
                // The due time is Duration (1000 ms) and the period is Infinite, so the callback
                // fires at most once.
                _timer = new Timer(Timer_Elapsed, null, Duration, System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>
        /// 타이머 이벤트 핸들러
        /// </summary>
        /// <param name="state">null</param>
        private void Timer_Elapsed(object state)
        {
            // The timer is disposed first; _isReleased then covers a release that landed just
            // before the callback ran.
            DeInitializeTimer();
            if (_isReleased)
            {
                return;
            }
            // Marshalled to the main thread because OnLongPressed animates the view and raises an
            // event.
            Device.BeginInvokeOnMainThread(OnLongPressed);
        }


        /// <summary>
        /// 타이머 끝났을 때
        /// </summary>
        private void OnLongPressed()
        {
            LongPressIsUse = true;
            this.ScaleTo(1, 250);
            var args = new EventArgs();
            DeleteSampleEvent?.Invoke(this.CurTempletData, args);
        }



        /// <summary>
        /// 초기화 종료
        /// </summary>
        private void DeInitializeTimer()
        {
            lock (_syncObject)
            {
                if (_timer != null)
                {
                    // Stops any pending callback before disposing. Nulling the field makes later
                    // calls no-ops, for example a release after the timer already fired.
                    _timer.Change(Timeout.Infinite, Timeout.Infinite);
                    _timer.Dispose();
                    _timer = null;
                }
            }
        }

    }
}
