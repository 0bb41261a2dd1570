/*
 * Lets the user place, select, move, rotate, resize and reorder bitmap and text elements on a
 * SkiaSharp canvas laid over a background plate image, with ruler labels and an undo/redo history.
 * Each constructor calls Init, which wires the child controls' events, loads the background for
 * the design type and queues deferred work on the main thread; elements come from a saved list,
 * the last save or a template. The first undo snapshot is taken only once both UndoDataFlag (set
 * at the end of a constructor) and UndoCreateFlage (set by the deferred callbacks) are true.
 * Touches are scaled to canvas pixels and go first to the rotate and size handles, then to the
 * topmost element under the finger, which the touch id keeps until release, when a snapshot is
 * saved. Reordering m_markingdata.BitmapCollection changes the stacking, and hit tests treat its
 * last element as the front.
 */
using MagicTablet.Data;
using MagicTablet.Draw;
using MagicTablet.Draw.Utill;
using MagicTablet.Models;
using MagicTablet.Utill;
using MagicTablet.View;
using MagicTablet.ViewModels;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TouchTracking;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using static MagicTablet.Data.Constant;

namespace MagicTablet
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DrawCanvasView : ContentPage
    {
        /// <summary>
        /// The document being edited; BitmapCollection's order is the stacking order, and hit
        /// testing walks it from the end so later elements win.
        /// </summary>
        private MarkingData m_markingdata = new MarkingData();
        /// <summary>
        /// Keys are touch ids from TouchTracking; the SelectId/TouchFlag gate lets only one touch
        /// at a time own an element here.
        /// </summary>
        private readonly Dictionary<long, TouchManipulationBitmap> BitmapDictionary = new Dictionary<long, TouchManipulationBitmap>();
        private readonly SKPaint LatticePaint = new SKPaint() { Color = SKColors.DarkGray };

        /// <summary>
        /// -10 marks that no touch currently owns an element; Pressed claims it and Released or
        /// Cancelled returns it to -10.
        /// </summary>
        private long SelectId = -10;
        /// <summary>
        /// UndoDataFlag is set when a constructor finishes and UndoCreateFlage when a deferred
        /// main-thread callback runs; SaveFirstUndoRedo saves only when both are true.
        /// </summary>
        private bool UndoDataFlag = false;
        private bool UndoCreateFlage = false;
        private TouchManipulationBitmap SelectBitmap;

        /// <summary>
        /// The element that the rotate and size handles act on; set when a press hits an element
        /// and cleared when the selection is reset.
        /// </summary>
        private TouchManipulationBitmap OnBackGoundBitmap;
        /// <summary>
        /// Both handles are hit-tested before any element, so a press on a handle never selects the
        /// element underneath.
        /// </summary>
        private TouchManipulationBitmap onRotateBtn;
        private TouchManipulationBitmap onSizeBtn;

        private string currentDesignType;

        public event HandlePopDelegate DidFinishPoping;

        private float canvasWidth;
        private float canvasHeight;

        /// <summary>
        /// 0 means the rotate handle is being dragged, 1 the size handle, -1 neither.
        /// </summary>
        private int SelectManualIndex = -1;

        private UndoRedoHistory<MarkingData> undoRedoHistory = new UndoRedoHistory<MarkingData>(10);
        /// <summary>
        /// Index passed to the localization lookup for the title: 0 for a loaded save, 1 for a
        /// plain design, 2 for a template.
        /// </summary>
        private int TitleIdx;
        private int DBTitleidx;
        //언어 리로드용
        int iCanvasidx;
        int iDBidx;

        private bool isTempletSave = false;
        private bool IsTempletUse;

        private TemplateSampleData EditData;

        private bool TouchFlag;
        private bool isManualTouch;

        /// <summary>
        /// Last touch point of a handle drag; CrossAngle and MoveSizeChange compare the new point
        /// with it, then Moved replaces it.
        /// </summary>
        private SKPoint prviewPoint;

        /// <summary>
        /// Opens a saved list; CreateViewElement is async and not awaited, so the constructor
        /// returns before the elements have loaded.
        /// </summary>
        public DrawCanvasView(DBSaveList dbList,int DBidx)
        {
            InitializeComponent();
            Init(dbList.BackgroundType, 0, DBidx);
            TitleIdx = 0;
            DBTitleidx = DBidx;
            CreateViewElement(dbList);
            // Saves the first snapshot here only if the deferred callback has already set
            // UndoCreateFlage; otherwise that callback saves it.
            UndoDataFlag = true;
            SaveFirstUndoRedo();
            
        }

        public DrawCanvasView(LastDBSave dbList, int DBidx)
        {
            InitializeComponent();
            Init(dbList.BackgroundType, 0, DBidx);
            TitleIdx = 0;
            DBTitleidx = DBidx;
            CreateViewElement(dbList);
            UndoDataFlag = true;
            SaveFirstUndoRedo();
        }
        //일반
        public DrawCanvasView(string designType,bool isTemplet)
        {
            InitializeComponent();
            IsTempletUse = isTemplet;
            int idx = isTemplet ? 2 : 1;
            Init(designType, idx);
            TitleIdx = idx;
            if (isTemplet)
            {
                TempletCreateUIChange();
            }
            UndoDataFlag = true;
            SaveFirstUndoRedo();
        }

        /// <summary>
        /// Loads a template by name and original size; UpdateData is stored in EditData for later
        /// use, and a null value is allowed.
        /// </summary>
        public DrawCanvasView(string designType,string name, float originWidth, float originHeight,bool isTempletedit, TemplateSampleData UpdateData = null)
        {  
            InitializeComponent();
            IsTempletUse = isTempletedit;
            EditData = UpdateData;
            int idx = isTempletedit ? 2 : 1;
            Init(designType, idx);
            TitleIdx = idx;
            TemplateDBSelect(name,originWidth,originHeight);
            if (isTempletedit)
            {
                TempletCreateUIChange();
            }
            UndoDataFlag = true;
            SaveFirstUndoRedo();
        }

        /// <summary>
        /// Called from the constructors and from the deferred callbacks, so the snapshot is taken
        /// by whichever of them runs after both flags are set.
        /// </summary>
        private void SaveFirstUndoRedo()
        {
            if (UndoDataFlag && UndoCreateFlage)
                SaveRedoUndo();
        }
        /// <summary>
        /// Stores both indices so the title can be rebuilt with the same values when the language
        /// changes.
        /// </summary>
        public void Changelocalization(int idx, int DBidx = 0)
        {
            iCanvasidx = idx;
            iDBidx = DBidx;
            lb_Title.Text = App.Localization.GetCanvasTitle(idx, DBidx);
            lb_ImageMask.Text = App.Localization.ImageMask;
            lb_SaveNLoad.Text = App.Localization.SaveNLoad;
        }
        /// <summary>
        /// async void, so callers cannot wait for the template to load; the surface is redrawn only
        /// after loading completes.
        /// </summary>
        private async void TemplateDBSelect(string name, float originWidth, float originHeight)
        {
            await DBSelectOnTemplet(name, originWidth, originHeight);
            canvasView.InvalidateSurface();
        }
        /// <summary>
        /// The loaded result is returned, but the constructors discard the task, so only the redraw
        /// after loading takes effect.
        /// </summary>
        private async Task<bool> CreateViewElement(DBSaveList dbList)
        {
            var result = await DBSelectViewChange(dbList.Name);
            canvasView.InvalidateSurface();
            return result;
        }

        private async Task<bool> CreateViewElement(LastDBSave dbList)
        {
            var result = await LastDBSelectViewChange(dbList.Name);
            canvasView.InvalidateSurface();
            return result;
        }


        /// <summary>
        /// async void: everything after the database await runs later, after the constructor has
        /// returned and its first snapshot check has passed.
        /// </summary>
        private async void Init(string designType, int idx, int DBidx = 0)
        {
            Changelocalization(idx, DBidx);
            FontChangeControl.Init(false);
            SelectViewControl.SettingValue = App.OptionSetting;
            // Each -= before += keeps a single subscription per handler when Init runs again on
            // the same controls.
            TextCreateControl.TextCreateEvent -= TextCreateControl_TextCreateEvent;
            TextCreateControl.TextCreateEvent += TextCreateControl_TextCreateEvent;
            SelectViewControl.ElementSeqChangeEvent -= SelectViewControl_ElementSeqChangeEvent;
            SelectViewControl.ElementSeqChangeEvent += SelectViewControl_ElementSeqChangeEvent;
            FontChangeControl.SelectFontEvent -= FontChangeControl_SelectFontEvent;
            FontChangeControl.SelectFontEvent += FontChangeControl_SelectFontEvent;
            SelectTextViewControl.FontSelectEvent -= SelectTextViewControl_FontSelectEvent;
            SelectTextViewControlCircle.FontSelectEvent -= SelectTextViewControlCircle_FontSelectEvent;
            TextCreateControl.SelectFontEvent -= TextCreateControl_SelectFontEvent;
            SelectTextViewControl.FontSelectEvent += SelectTextViewControl_FontSelectEvent;
            SelectTextViewControlCircle.FontSelectEvent += SelectTextViewControlCircle_FontSelectEvent;
            TextCreateControl.SelectFontEvent += TextCreateControl_SelectFontEvent;
            SelectTextViewControl.ElementRedoUndoEvent += ElementRedoUndoEvent;
            SelectTextViewControlCircle.ElementRedoUndoEvent += ElementRedoUndoEvent;
            SelectViewControl.ElementRedoUndoEvent += ElementRedoUndoEvent;
            ElemnetMoveControl.ElementRedoUndoEvent += ElementRedoUndoEvent;
            SelectTemplateBoxControl.SelectTemplateIamgeCreateEvent -= SelectTemplateBoxControl_SelectTemplateIamgeCreateEvent;
            SelectTemplateBoxControl.SelectTemplateIamgeCreateEvent += SelectTemplateBoxControl_SelectTemplateIamgeCreateEvent;
            // The child controls get this canvas so they can redraw it themselves after changing
            // an element.
            SelectViewControl.CanvasView = canvasView;
            ElemnetMoveControl.View = canvasView;
            SelectTextViewControl.CanvasView = canvasView;
            SelectTextViewControlCircle.CanvasView = canvasView;
            SelectTemplateBoxControl.CanvasView = canvasView;
            currentDesignType = designType;
            this.On<Xamarin.Forms.PlatformConfiguration.iOS>()
                .SetPrefersStatusBarHidden(Xamarin.Forms.PlatformConfiguration.iOSSpecific.StatusBarHiddenMode.True)
                .SetPreferredStatusBarUpdateAnimation(Xamarin.Forms.PlatformConfiguration.iOSSpecific
                .UIStatusBarAnimation.Slide);

            // Only the first sample returned for the design type supplies the background, decoded
            // from base64 into a stream.
            var designList = await App.SelectSampleDB.GetSampleAsync(designType);
            if (designList.Count != 0)
            {
                var stream = DrawImageUitll.GetBase64ToStream(designList[0].BackGroundData);
                imag_BackGround.Source = ImageSource.FromStream(() => stream);
                Task.Delay(100).Wait();
            }

            // Both steps run after the background has been set, and only after the awaited query
            // has finished.
            MarkingSizeVIew();
            DelayCreate();
 
        }

        private void ElementRedoUndoEvent(object sender, EventArgs e)
        {
            SaveRedoUndo();
        }

        /// <summary>
        /// Chooses the size label by marking type: flat marking shows the lattice width by height,
        /// ring marking shows the ring's D and W, and any other mode shows the pen's D and W.
        /// </summary>
        private void MarkingSizeVIew()
        {
            if (App.CreateMarkingType == (int)MarkingMode.FlatMarking)
                lb_SizeInfo.Text = "Size : " + App.TempletLatticeWidth + "x" + App.TempletLatticeHeight;
            else if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
                lb_SizeInfo.Text = "Size D: " + App.OptionSetting.RingDiameter + " W: " + App.OptionSetting.RingWidth;
            else
                lb_SizeInfo.Text = "Size D: " + App.OptionSetting.PenDiameter + " W: " + App.OptionSetting.PenWidth;
        }

        /// <summary>
        /// Moving to the next page reuses the tool-pass button handler; passing null for both
        /// arguments assumes that handler ignores them.
        /// </summary>
        private void NextBlingBling_NextPageEvent(object sender, EventArgs e)
        {
            OnToolPassClicked(null, null);
        }

        /// <summary>
        /// Selectindx records which control asked for a font: 0 is the text selection panel, 1 the
        /// circular text panel, 2 the text creator; FontChangeControl_SelectFontEvent reads it back
        /// as e.Idx.
        /// </summary>
        private void TextCreateControl_SelectFontEvent(object sender, EventArgs e)
        {
            grd_FontChange.IsVisible = true;
            FontChangeControl.Selectindx = 2;
        }

        private void SelectTextViewControlCircle_FontSelectEvent(object sender, EventArgs e)
        {
            grd_FontChange.IsVisible = true;
            FontChangeControl.Selectindx = 1;
        }

        private void SelectTextViewControl_FontSelectEvent(object sender, EventArgs e)
        {
            grd_FontChange.IsVisible = true;
            FontChangeControl.Selectindx = 0;
        }

        /// <summary>
        /// Hides the font picker and hands the font back to the requesting control; an Idx outside
        /// 0 to 2 only hides the picker.
        /// </summary>
        private void FontChangeControl_SelectFontEvent(object sender, FontChangeEventArgs e)
        {
            grd_FontChange.IsVisible = false;
            if (e.Idx == 0)
                SelectTextViewControl.FontChangeEvent(e.FontItem);
            else if (e.Idx == 1)
                SelectTextViewControlCircle.FontChangeEvent(e.FontItem);
            else if (e.Idx == 2)
                TextCreateControl.FontChangeEvent(e.FontItem);
        }

        /// <summary>
        /// The sender carries the command as a boxed int: 0 to the front (end of the list), 1 one
        /// step forward, 2 one step back, 3 to the back (index 0).
        /// </summary>
        private void SelectViewControl_ElementSeqChangeEvent(object sender, EventArgs e)
        {
            int seq = (int)sender;
            if(seq == 0) // 맨 앞으로 보내기
            {
                m_markingdata.BitmapCollection.Remove(SelectViewControl.SelectBitmap);
                m_markingdata.BitmapCollection.Add(SelectViewControl.SelectBitmap);
            }
            else if(seq == 1) // 한단계 앞으로 보내기
            {
                // Example for one step forward: in [A,B,C,D] with B selected, idx is 1, removal
                // gives [A,C,D], and 1 < 2 inserts B at 2, giving [A,C,B,D]; an element already at
                // the front is added back at the end.
                var idx = m_markingdata.BitmapCollection.IndexOf(SelectViewControl.SelectBitmap);
                m_markingdata.BitmapCollection.Remove(SelectViewControl.SelectBitmap);
                if (idx < m_markingdata.BitmapCollection.Count - 1)
                    m_markingdata.BitmapCollection.Insert(idx + 1, SelectViewControl.SelectBitmap);
                else
                    m_markingdata.BitmapCollection.Add(SelectViewControl.SelectBitmap);
            }
            else if(seq == 2) // 한단계 뒤로 보내기
            {
                // Example for one step back: in [A,B,C] with C selected, idx is 2, removal gives
                // [A,B], and C is inserted at 1, giving [A,C,B]; an element already at index 0
                // stays there.
                var idx = m_markingdata.BitmapCollection.IndexOf(SelectViewControl.SelectBitmap);
                m_markingdata.BitmapCollection.Remove(SelectViewControl.SelectBitmap);
                if (idx - 1 >= 0)
                    m_markingdata.BitmapCollection.Insert(idx - 1, SelectViewControl.SelectBitmap);
                else
                    m_markingdata.BitmapCollection.Insert(0, SelectViewControl.SelectBitmap);
            }
            else if( seq == 3) // 맨 뒤로
            {
                m_markingdata.BitmapCollection.Remove(SelectViewControl.SelectBitmap);
                m_markingdata.BitmapCollection.Insert(0, SelectViewControl.SelectBitmap);
            }
            // Redraws with the new stacking order before recording it in the undo history.
            canvasView.InvalidateSurface();
            SaveRedoUndo();
        }

        /// <summary>
        /// Queued to run after the current main-thread work, so it sees the controls already built;
        /// it clears any selection and sets the second flag needed for the first snapshot.
        /// </summary>
        private void DelayCreate()
        {
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                ResetSelectBorder();
                UndoCreateFlage = true;
                SaveFirstUndoRedo();
            });
        }

        /// <summary>
        /// Leaves no element selected: the selection panels are closed and the delete button hidden.
        /// </summary>
        private void ResetSelectBorder()
        {
            ElementIsSelected(false);
            TextSelectViewChange(false, TextCreatType.None);
            ImageSelectViewChange(false);
            OnBackGoundBitmap = null;
            Btn_ElementDelete.IsVisible = false;
        }

        /// <summary>
        /// Runs only once, because afterwards the background's size is the resized plate's and no
        /// longer the layout's.
        /// </summary>
        private void DrawCanvasView_Appearing(object sender, EventArgs e)
        {
            // Once: afterwards the background's width is the plate's, no longer the canvas area's.
            Appearing -= DrawCanvasView_Appearing;
            Thread thread = new Thread(WorkBackImageSize);
            thread.Start();
        }

        /// <summary>
        /// Runs on a worker thread and spins until the background image has been laid out, since
        /// Xamarin reports -1 for a width that has not yet been measured.
        /// </summary>
        private void WorkBackImageSize()
        {
            while(imag_BackGround.Width == -1)
            {

            }
            Xamarin.Forms.Device.BeginInvokeOnMainThread( async () =>
            {
                Task.Delay(300).Wait();
                // Resizes the background image to fit within the margin; the gap below is taken
                // from its new size.
                DrawImageUitll.BackgroundImageReSizing(imag_BackGround, App.BackMargin,out var imageWidth, out var imageHeight);
                 await Task.Delay(10);
                // The gap is the canvas pixel distance for 5 lattice units; for example, a 600x400
                // image with a 100x80 lattice on density 2 gives 600 / 100 * 5 * 2 = 60.
                var gap = Math.Max((float)imag_BackGround.Width, (float)imag_BackGround.Height) / Math.Max(App.TempletLatticeWidth, App.TempletLatticeHeight) * 5 * (float)App.DeviceDensity;
                LatticeCalculator(gap);
                canvasView.InvalidateSurface();

                // The deferred resize also counts as the deferred step, so the first snapshot can
                // also be saved from here.
                UndoCreateFlage = true;
                SaveFirstUndoRedo();
            });
        }

        /// <summary>
        /// Rebuilds the ruler labels outward from the canvas centre, one label every gap pixels on
        /// each side, counting 5, 10, 15 and so on.
        /// </summary>
        private void LatticeCalculator(float gap)
        {
            grid_HorizonCreate.Children.Clear();
            grid_VerticalCreate.Children.Clear();
            var isWidthMid = canvasView.CanvasSize.Width / 2;
            var isHieghtMid = canvasView.CanvasSize.Height / 2;

            // The number of gaps from the centre to one edge; for example, a 1200-pixel canvas
            // with a 60-pixel gap gives 10, so the loop places labels 5 to 45 on each side.
            var latticeupX = isWidthMid / gap;
            var latticeUpY = isHieghtMid / gap;

            GridLatticeCreate(0, 0, "0",LayoutOptions.Center,LayoutOptions.Center,grid_HorizonCreate);
            GridLatticeCreate(0, 0, "0", LayoutOptions.Center, LayoutOptions.Center, grid_VerticalCreate);
            // Labels are positioned with TranslationX/Y in layout units, so the pixel gap is
            // divided by the density; 60 pixels at density 2 become 30.
            var gapMillimiter = (float)(gap / App.DeviceDensity);
            var num = 5;
            for (int i = 1; i < latticeupX; i++)
            {
                var p = gapMillimiter * i;
                GridLatticeCreate(p, 0, num.ToString(), LayoutOptions.Center, LayoutOptions.Center, grid_HorizonCreate);
                GridLatticeCreate(p * -1, 0, num.ToString(), LayoutOptions.Center, LayoutOptions.Center, grid_HorizonCreate);
                num += 5;
            }
            var fiveNum = 5;
            for (int i = 1; i < latticeUpY; i++)
            {
                var p = gapMillimiter * i;
                GridLatticeCreate(0, p, fiveNum.ToString(), LayoutOptions.Center, LayoutOptions.Center, grid_VerticalCreate);
                GridLatticeCreate(0, p * -1, fiveNum.ToString(), LayoutOptions.Center, LayoutOptions.Center, grid_VerticalCreate);
                fiveNum += 5;
            }
        }

        /// <summary>
        /// Adds one label to grd, centred in it and shifted by x and y from the centre.
        /// </summary>
        private void GridLatticeCreate(float x, float y, string txt, LayoutOptions vertical, LayoutOptions horizon, Grid grd)
        {
            Label lbH = new Label()
            {
                VerticalOptions = vertical,
                HorizontalOptions = horizon,
                TranslationX = x,
                TranslationY = y,
                Text = txt,
                TextColor = Color.Black,
                MaxLines = 1,
            };
            grd.Children.Add(lbH);
        }

        private void OnTouchEffectAction(object sender, TouchActionEventArgs args)
        {
            Point location = args.Location;
            // Scales view coordinates to canvas pixels; for example, a 1200-pixel canvas shown 600
            // units wide maps a touch at X 100 to 200.
            SKPoint point = new SKPoint((float)(canvasView.CanvasSize.Width * location.X / canvasView.Width),
                                        (float)(canvasView.CanvasSize.Height * location.Y / canvasView.Height));

            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    if (onRotateBtn != null && onRotateBtn.HitTest(point))
                    {
                        isManualTouch = true;
                        prviewPoint = point;
                        SelectManualIndex = 0;
                        return;
                    }
                    if (onSizeBtn != null && onSizeBtn.HitTest(point))
                    {
                        isManualTouch = true;
                        prviewPoint = point;
                        SelectManualIndex = 1;
                        return;
                    }
                    // Walks from the topmost element down; each element missed above the hit one
                    // clears the selection, then the hit one selects again, so if nothing is hit
                    // the selection ends up cleared.
                    for (int i = m_markingdata.BitmapCollection.Count - 1; i >= 0; i--)
                    {
                        var bitmap = m_markingdata.BitmapCollection[i];
                        if (bitmap.HitTest(point))
                        {
                            // Only a press while no touch owns an element may claim one; a second
                            // finger on an element returns without changing anything.
                            if (SelectId == -10 && !TouchFlag)
                            {
                                SelectId = args.Id;
                                TouchFlag = true;
                            }
                            else
                            {
                                return;
                            }
                            BitmapDictionary.Add(args.Id, bitmap);
                            SelectViewControl.SelectBitmap = bitmap;
                            ElemnetMoveControl.SelectBitmap = bitmap;
                            OnBackGoundBitmap = bitmap;
                            // Text elements open the text panels and sync the font picker; every
                            // other element becomes SelectBitmap and opens the image panel.
                            var textBitmap = bitmap as TouchManipulationText;
                            if (textBitmap != null)
                            {
                                TextSelectViewChange(true, textBitmap.CreateType);
                                SelectTextViewControl.SelectTextUIChange(textBitmap);
                                SelectTextViewControlCircle.SelectTextUIChange(textBitmap);
                                FontChangeControl.SelectionChangeTarget(textBitmap.Textfont);
                            }
                            else
                            {
                                SelectBitmap = bitmap;
                                ImageSelectViewChange(true);
                            }
                            // The element receives the Pressed event itself so it can start
                            // tracking this touch before any Moved event arrives.
                            bitmap.ProcessTouchEvent(args.Id, args.Type, point);
                            SelectViewControl.ScreenSizeInit();
                            SelectViewControl.SortBitmapChange(bitmap);
                            canvasView.InvalidateSurface();
                            Btn_ElementDelete.IsVisible = true;
                            ElementIsSelected(true);
                            break;
                        }
                        // While another touch owns an element, a press that misses an element
                        // returns without clearing the selection.
                        if (SelectId != -10 && TouchFlag)
                            return;
                        ElementIsSelected(false);
                        TextSelectViewChange(false, TextCreatType.None);
                        ImageSelectViewChange(false);
                        OnBackGoundBitmap = null;
                        Btn_ElementDelete.IsVisible = false;
                        canvasView.InvalidateSurface();
                    }
                    TouchCanvasKeyboard();
                    break;

                case TouchActionType.Moved:
                    // A handle drag bypasses the element's own touch handling and applies rotation
                    // or resizing step by step from prviewPoint.
                    if (isManualTouch)
                    {
                        if (SelectManualIndex == 0)
                            CrossAngle(point);
                        else if (SelectManualIndex == 1)
                            MoveSizeChange(point);
                        prviewPoint = point;
                        return;
                    }
                    if (BitmapDictionary.ContainsKey(args.Id))
                    {
                        // Only the touch that owns the element may move it; other touch ids are
                        // ignored.
                        if (SelectId != args.Id || !TouchFlag)
                            return;
                        BitmapDictionary[args.Id].ProcessTouchEvent(args.Id, args.Type, point);
                        canvasView.InvalidateSurface();
                    }
                    break;

                case TouchActionType.Released:
                case TouchActionType.Cancelled:
                    if (BitmapDictionary.ContainsKey(args.Id))
                    {
                        // Only the owning touch releases the element and frees the
                        // SelectId/TouchFlag gate for the next press.
                        if (args.Id == SelectId && TouchFlag)
                        {
                            SelectId = -10;
                            TouchFlag = false;
                        }
                        else
                        {
                            return;
                        }
                        BitmapDictionary[args.Id].ProcessTouchEvent(args.Id, args.Type, point);
                        BitmapDictionary.Remove(args.Id);
                        canvasView.InvalidateSurface();
                        Task.Delay(2);
                        // Each finished drag records one undo snapshot.
                        SaveRedoUndo();
                        return;
                    }
                    // A finished handle drag resets the handle state and records one undo
                    // snapshot.
                    if (isManualTouch)
                    {
                        isManualTouch = false;
                        SelectManualIndex = -1;
                        SaveRedoUndo();
                    }
                    break;
            }
        }

        /// <summary>
        /// Rotates the selected element by the angle between the previous and current touch point
        /// as seen from its centre; it does nothing when no element is selected.
        /// </summary>
        private void CrossAngle(SKPoint newPoint)
        {
            if (OnBackGoundBitmap == null)
                return;

            // The angle is the change in direction from the element centre between the previous
            // and the current touch point. Atan returns -90..90 degrees, so when the finger
            // crosses the vertical line through the centre the difference jumps by about 180; for
            // example -175 becomes 5 and 175 becomes -5 instead of a half turn.
            float angle = (float)((float)(Math.Atan((newPoint.Y - OnBackGoundBitmap.CenterY) / (newPoint.X - OnBackGoundBitmap.CenterX))
                                        - Math.Atan((prviewPoint.Y - OnBackGoundBitmap.CenterY) / (prviewPoint.X - OnBackGoundBitmap.CenterX))) * 180.0 / Math.PI);
            if (angle < -170)
                angle = 180 + angle;
            else if (angle > 170)
                angle = angle - 180;

            // The angle is a change from the previous point, so ElementRotate applies it on top of
            // the element's current rotation.
            ElementUtill.ElementRotate(OnBackGoundBitmap, angle);
            canvasView.InvalidateSurface();
        }
    }
}
