/*
 * Runs the drawing page's interactive side. It paints a lattice grid, every element in
 * m_markingdata.BitmapCollection and a dashed selection frame with rotate and size handles onto a
 * SkiaSharp canvas. It also creates, selects, resizes and deletes elements, and saves, loads,
 * autosaves and navigates to child pages that return their results through events. The live
 * collection and OnBackGoundBitmap, the selected element, are shared by all handlers. Text, image,
 * template and hand-paint creation each add or obtain an element, pass it to ChangeSelection,
 * repaint and then push an undo snapshot through SaveRedoUndo. Undo and redo replace m_markingdata
 * with a fresh copy of a history state.
 */
using MagicTablet.Data;
using MagicTablet.Draw;
using MagicTablet.Draw.Utill;
using MagicTablet.Models;
using MagicTablet.Services;
using MagicTablet.View;
using MagicTablet.View.Page;
using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet
{
    public partial class DrawCanvasView : ContentPage
    {
        //Use during the move.
        private void MoveSizeChange(SKPoint newPoint)
        {
            // Squaring and then taking the root gives the absolute drag distance on each axis
            // since prviewPoint; its sign is set below. For example, a previous X of 100 and a new
            // X of 130 give movex = 30.
            float movex = (float)Math.Sqrt(Math.Pow(newPoint.X - prviewPoint.X, 2));
            float movey = (float)Math.Sqrt(Math.Pow(newPoint.Y - prviewPoint.Y, 2));

            // Nothing is selected, so there is no element to resize.
            if (OnBackGoundBitmap == null)
                return;

            //Value to determine the direction of movement.
            var pointTotalx = (float)Math.Sqrt(Math.Pow(prviewPoint.X - OnBackGoundBitmap.Matrix.TransX, 2));
            // These are distances from the element's translation origin to the previous and new
            // points. If the new point is closer to the origin, the drag moves inward and the
            // delta turns negative so the element shrinks. For example, with TransX 50, a previous
            // X of 150 and a new X of 130, the distances are 100 and 80, so movex becomes -20.
            var newTotalx= (float)Math.Sqrt(Math.Pow(newPoint.X - OnBackGoundBitmap.Matrix.TransX, 2));

            var pointTotaly = (float)Math.Sqrt(Math.Pow(prviewPoint.Y - OnBackGoundBitmap.Matrix.TransY, 2));
            var newTotaly = (float)Math.Sqrt(Math.Pow(newPoint.Y - OnBackGoundBitmap.Matrix.TransY, 2));

            if (pointTotalx > newTotalx)
                movex *= -1;
            if (pointTotaly > newTotaly)
                movey *= -1;

            // The pre-change size is kept so that ChnageMatrix can adjust the matrix for the
            // difference between old and new size.
            float before_width = OnBackGoundBitmap.Bitmap.Width;
            float before_height = OnBackGoundBitmap.Bitmap.Height;

            // These stay 0 when a text element has empty input, and ChnageMatrix then receives a
            // zero after-size.
            float AfterWidthCount = 0;
            float AfterHeightCount = 0;

            //It is the movement for the image. movex or movey value are stored image size values.
            if (OnBackGoundBitmap is TouchManipulationText viewmodel)
            {
                // Only non-empty text is re-rendered. For text, only the horizontal delta drives
                // the size change and movey is ignored.
                if (viewmodel.InputText != "")
                {
                    viewmodel.SetSizeValue((int)movex);

                    // Horizontal and Vertical text is rendered by DrawText; every other creation
                    // type is rendered as circular text.
                    if (viewmodel.CreateType == TextCreatType.Horizontal || viewmodel.CreateType == TextCreatType.Vertical)
                    {
                        viewmodel.Bitmap = DrawText.TextCommand(viewmodel);
                    }
                    else
                    {
                        viewmodel.Bitmap = DrawCircleText.CircleTextCommand(viewmodel, viewmodel.CreateType);
                    }

                    AfterWidthCount = viewmodel.Bitmap.Width;
                    AfterHeightCount = viewmodel.Bitmap.Height;
                }
            }
            else
            {
                // Images are resized with both deltas. The new size is read from SelectBitmap,
                // which ChangeSelection points at the same object as OnBackGoundBitmap for
                // non-text elements.
                DrawImageUitll.ImageCommand(OnBackGoundBitmap, canvasView, (int)movex, (int)movey);

                AfterWidthCount = SelectBitmap.Bitmap.Width;
                AfterHeightCount = SelectBitmap.Bitmap.Height;
            }

            //Image size is variable. matrix control is necessary.
            ElementUtill.ChnageMatrix(OnBackGoundBitmap, before_width, before_height, AfterWidthCount, AfterHeightCount);

            // Re-centring runs after the matrix adjustment, and the repaint shows the result.
            ElementUtill.CenterAlignment(OnBackGoundBitmap);
            canvasView.InvalidateSurface();
        }

        //UI control when touching images.
        private void ElementIsSelected(bool isSelect)
        {
            // The right-hand panel and the move controls are usable only while an element is
            // selected.
            Grd_RightGrid.IsEnabled = isSelect;
            Fm_RightSelection.IsEnabled = isSelect;

            grd_MoveControl.IsVisible = isSelect;

            // The font panel is only ever hidden here, on deselection; it is never shown by this
            // method.
            if (!isSelect && grd_FontChange.IsVisible)
                grd_FontChange.IsVisible = isSelect;

            //Selecting a variable image
            SelectViewControl.ClickElement(isSelect);
        }

        //screen touch event.
        private void TouchCanvasKeyboard()
        {
            // A canvas tap closes the text panel only when its entry has no focus. Otherwise the
            // first tap just removes focus and the panel stays open.
            if (!TextCreateControl.EntryIsFocus())
            {
                grd_TextCreateOperation.IsVisible = false;
            }
            else
            {
                TextCreateControl.TextUnFocus();
            }
        }

        //Called when the drawing canvas is painted.
        private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            // Painting happens in layers: clear, grid, elements, then the selection overlay, so
            // the overlay always lies on top.
            SKCanvas canvas = args.Surface.Canvas;
            SKImageInfo info = args.Info;

            canvas.Clear();

            //original canvas size
            canvasWidth = canvasView.CanvasSize.Width;
            canvasHeight = canvasView.CanvasSize.Height;
            
            //1 inch dpi calculation
            float pixels = Math.Max((float)imag_BackGround.Width, (float)imag_BackGround.Height) / Math.Max(App.TempletLatticeWidth, App.TempletLatticeHeight);
            App.Dpi = pixels * 25.4f;

            // Grid spacing is 5 lattice units scaled by device density. For example, pixels 2 and
            // density 3 give square = 30.
            float square = pixels * 5 * (float)App.DeviceDensity;

            //Canvas center x, y
            float width = info.Width / 2f;
            float height = info.Height / 2f;

            //Draw lattice points
            float latticeWidth = width / square;
            float latticeHeight = height / square;

            // Offset 0 draws the centre line once, and each later offset draws a mirrored pair.
            // For example, a half-width of 540 with square 30 gives offsets 0 to 18.
            for (float offset = 0; offset <= latticeWidth; offset++)
            {
                float distance = square * offset;
                float left = width + distance;
                float right = width - distance;

                if (offset == 0)
                    canvas.DrawLine(width, 0, width, info.Height, LatticePaint);
                else
                {
                    canvas.DrawLine(left, 0, left, info.Height, LatticePaint);
                    canvas.DrawLine(right, 0, right, info.Height, LatticePaint);
                }
            }

            // The horizontal lines follow the same rule as the vertical ones, mirrored up and down
            // from the centre row.
            for (float offset = 0; offset <= latticeHeight; offset++)
            {
                float distance = square * offset;
                float down = height + distance;
                float up = height - distance;

                if (offset == 0)
                    canvas.DrawLine(0, height, info.Width, height, LatticePaint);
                else
                {
                    canvas.DrawLine(0, down, info.Width, down, LatticePaint);
                    canvas.DrawLine(0, up, info.Width, up, LatticePaint);
                }
            }

            // Draw the bitmaps
            foreach (TouchManipulationBitmap custom in m_markingdata.BitmapCollection)
            {
                try
                {
                    custom.Paint(canvas);
                }
                catch (Exception)
                {

                }
            }

            // The selection overlay is drawn only when an element is selected. Any failure while
            // building it is swallowed so the paint still completes.
            if (OnBackGoundBitmap != null)
            {
                try
                {
                    // The frame bitmap is 2 pixels larger than the element, and the rectangle runs
                    // to Width-1 and Height-1 so the dashed stroke stays inside the bitmap.
                    SKBitmap background = new SKBitmap(OnBackGoundBitmap.Bitmap.Width + 2, OnBackGoundBitmap.Bitmap.Height + 2, false);
                    using (SKCanvas bitmapCanvas = new SKCanvas(background))
                    {
                        bitmapCanvas.Clear();

                        SKPaint paint = new SKPaint()
                        {
                            Style = SKPaintStyle.Stroke,
                            StrokeWidth = 3,
                            Color = Color.Red.ToSKColor(),
                            StrokeCap = SKStrokeCap.Round,
                            PathEffect = SKPathEffect.CreateDash(new float[] { 10, 10 }, 20),
                        };

                        bitmapCanvas.DrawRect(0, 0, background.Width - 1, background.Height - 1, paint);
                    }

                    // The frame reuses the element's matrix, so it follows the element's position,
                    // scale and rotation.
                    TouchManipulationBitmap patternCnvBitmap = new TouchManipulationBitmap(background) { Matrix = OnBackGoundBitmap.Matrix };
                    patternCnvBitmap.Paint(canvas);

                    // The rotate handle's wrapper is stored in a field and rebuilt on every paint.
                    SKBitmap bmp = ManualSettingImage(0);
                    onRotateBtn = new TouchManipulationBitmap(bmp) { Matrix = OnBackGoundBitmap.Matrix };
                    SKMatrix rotateMatrix = onRotateBtn.Matrix;

                    // The element's rotate value is in degrees and is converted to radians for
                    // Math.Cos and Math.Sin.
                    double radian = OnBackGoundBitmap.rotate * (Math.PI / 180);

                    // The local offset (frame width, -50) is rotated by hand: x' = x cos − y sin
                    // and y' = y cos + x sin. It has to be, because the translation is
                    // post-concatenated and so applies in canvas space. At 0° this puts the
                    // 50-pixel handle at the frame's top-right, just above it. At 90° the offset
                    // becomes (50, width).
                    float rotateTransX = (float)(background.Width * Math.Cos(radian) - -50 * Math.Sin(radian));
                    float rotateTransY = (float)(-50 * Math.Cos(radian) + background.Width * Math.Sin(radian));

                    SKMatrix rotateTranslateMatrix = SKMatrix.MakeTranslation(rotateTransX, rotateTransY);
                    SKMatrix.PostConcat(ref rotateMatrix, rotateTranslateMatrix);

                    onRotateBtn.Matrix = rotateMatrix;
                    onRotateBtn.Paint(canvas);

                    // The size handle is placed the same way at the local offset (width, height),
                    // the frame's bottom-right corner, rotated by the element angle.
                    SKBitmap bmp2 = ManualSettingImage(1);
                    onSizeBtn = new TouchManipulationBitmap(bmp2) { Matrix = OnBackGoundBitmap.Matrix };
                    SKMatrix sizeMatrix = onSizeBtn.Matrix;

                    float sizeTransX = (float)(background.Width * Math.Cos(radian) - background.Height * Math.Sin(radian));
                    float sizeTransY = (float)(background.Height * Math.Cos(radian) + background.Width * Math.Sin(radian));

                    SKMatrix sizeTranslateMatrix = SKMatrix.MakeTranslation(sizeTransX, sizeTransY);
                    SKMatrix.PostConcat(ref sizeMatrix, sizeTranslateMatrix);

                    onSizeBtn.Matrix = sizeMatrix;
                    onSizeBtn.Paint(canvas);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// idx 0 selects the rotate icon and idx 1 the size icon; any other idx leaves no file name
        /// set. On UWP the icon is decoded from a file path. Elsewhere it is taken from the first
        /// embedded resource whose name contains the file name.
        /// </summary>
        private SKBitmap ManualSettingImage(int idx)
        {
            string sizeImgName = "";
            if (Device.RuntimePlatform == "UWP")
            {
                if (idx == 0)
                    sizeImgName = "Images/ManualRotate.png";
                else if (idx == 1)
                    sizeImgName = "Images/ManualSize.png";
            }
            else
            {
                if (idx == 0)
                    sizeImgName = "ManualRotate.png";
                else if (idx == 1)
                    sizeImgName = "ManualSize.png";
            }

            SKBitmap bmp = null;

            if (Device.RuntimePlatform == "UWP")
            {
                bmp = SKBitmap.Decode(sizeImgName);
            }
            else
            {
                // The match uses Contains rather than equality because embedded resource names
                // carry a prefix in front of the file name.
                var assembly = GetType().GetTypeInfo().Assembly;
                var names = assembly.GetManifestResourceNames();

                for (int i = 0; i < names.Length; i++)
                {
                    if (names[i].Contains(sizeImgName))
                    {
                        using (Stream stream = assembly.GetManifestResourceStream(names[i]))
                        {
                            // The stream is disposed once decoding finishes, and the search stops
                            // at the first matching resource.
                            bmp = SKBitmap.Decode(stream);
                        }
                        break;
                    }
                }
            }

            // The 50x50 size matches the -50 offset used when placing the rotate handle in the
            // paint handler.
            return DrawImageUitll.ResizeBitmap(bmp, 50, 50);
        }

        //The bitmap image is extracted and set as the background of the canvas.
        private async void Btn_imageCreate_Clicked(object sender, EventArgs e)
        {
            // A null result means no image could be extracted.
            var bitmapimage = await DrawImage.CreateImage(canvasView, m_markingdata.BitmapCollection);

            if (bitmapimage == null)
            {
                //After photographing, on the iOS, if the screen is a ratio of 3:4, the screen returns. In this case, no image is extracted.
                //Exception Handling: Alert to re-taking and initialize the screen.
                App.DisplayAlert(App.Localization.Waring, App.Localization.ImageFomat, App.Localization.OK);
                // On failure, the selection, both settings menus, the selected element and the
                // delete button are all reset.
                ElementIsSelected(false);
                TextSelectViewChange(false, TextCreatType.None);
                ImageSelectViewChange(false);
                OnBackGoundBitmap = null;
                Btn_ElementDelete.IsVisible = false;
            }
            else
            {
                // On success, the menus close, the new image becomes the selection and an undo
                // state is recorded.
                ViewCanvasMenuVisibleHiden();
                ChangeSelection(bitmapimage);
                SaveRedoUndo();
            }
        }
 
        //Called circle creation button event.
        private void Btn_CircleCreate_Clicked(object sender, EventArgs e)
        {
            // The helper receives the live collection directly. Unlike the text and image
            // handlers, this handler changes no selection and records no undo state.
            DrawCircle.CreateCircle(canvasView, m_markingdata.BitmapCollection);
        }

        //Called rectangular generation button event.
        private void Btn_RectangleCreate_Clicked(object sender, EventArgs e)
        {
            DrawRectangle.CreateRectangle(canvasView, m_markingdata.BitmapCollection);
        }

        //TextCreate Event Btn_Create.
        private void TextCreateControl_TextCreateEvent(object sender, EventArgs e)
        {
            // Text, font, creation type and style are read from the text creation control through
            // out parameters.
            TextCreateControl.GetTextData(out string text, out Fonts font, out TextCreatType textType, out TextStyle style);

            TouchManipulationText textBitmap;

            // Horizontal and Vertical text is built by DrawText; every other type is built as
            // circular text.
            if (textType == TextCreatType.Horizontal || textType == TextCreatType.Vertical)
            {
                textBitmap = DrawText.CreateText(text, font, textType, canvasView, imag_BackGround, style);
            }
            else
            {
                textBitmap = DrawCircleText.CreateCirCleText(text, font, textType, style, canvasView, imag_BackGround);
            }

            // The element is added before the snapshot is taken, so the undo state includes the
            // new text.
            m_markingdata.BitmapCollection.Add(textBitmap);

            ChangeSelection(textBitmap);
            canvasView.InvalidateSurface();
            SaveRedoUndo();

            grd_TextCreateOperation.IsVisible = false;
        }

        private async void SelectTemplateBoxControl_SelectTemplateIamgeCreateEvent(object sender, EventArgs e)
        {
            // The event passes its bitmap as the sender rather than in the event arguments.
            if (sender is SKBitmap createBitmap)
            {
                ViewCanvasMenuVisibleHiden();

                TouchManipulationBitmap image = await DrawImage.CreateTemplateImage(canvasView, m_markingdata.BitmapCollection, createBitmap);
                ChangeSelection(image);

                //Undo Save
                SaveRedoUndo();
            }
        }

        //Called hand print button event.
        private async void Btn_HandPrint_Clicked(object sender, EventArgs e)
        {
            ViewCanvasMenuVisibleHiden();

            // Unsubscribing before subscribing guarantees the handler is attached exactly once.
            FingerPaintView paintView = new(TitleIdx, DBTitleidx);
            paintView.GetHandPaintEvent -= FingerPaintView_GetHandPaintEvent;
            paintView.GetHandPaintEvent += FingerPaintView_GetHandPaintEvent;

            //hand print function call
            canvasWidth = canvasView.CanvasSize.Width;
            canvasHeight = canvasView.CanvasSize.Height;
            await Navigation.PushAsync(paintView);
        }

        private void FingerPaintView_GetHandPaintEvent(object sender, EventArgs e)
        {
            if (sender is SKBitmap bitmap)
            {
                // The returned painting arrives as the sender and is wrapped by
                // DrawImage.CreateHandPaint for the cached canvas size.
                TouchManipulationBitmap resizingBmp = DrawImage.CreateHandPaint(canvasWidth, canvasHeight, bitmap);

                float before_width = bitmap.Width;
                float before_height = bitmap.Height;

                // The background's size is converted from layout units to device pixels by
                // multiplying by density.
                double before_bitmapwidth = imag_BackGround.Width * App.DeviceDensity;
                double before_bitmapheight = imag_BackGround.Height * App.DeviceDensity;

                //If it is a portrait, the default setting, do not change the value.
                if (bitmap.Width > bitmap.Height)
                {
                    int transx = 0;
                    int transy = 0;

                    // When a landscape drawing exceeds the background, the smaller of the two fit
                    // ratios gives its target size, and the trans values are the negative gap
                    // between the wrapper and that size. For example, a 2000x1000 drawing on a
                    // 1000x1500 background gives ratios 0.5 and 1.5, so 0.5 is used and the target
                    // is 1000x500. A 1200x600 wrapper then gives deltas of -200 and -100.
                    if (bitmap.Height > before_bitmapheight || bitmap.Width > before_bitmapwidth)
                    {
                        //distance ratio value
                        float widthRatio = (float)before_bitmapwidth / bitmap.Width;
                        float heightRatio = (float)before_bitmapheight / bitmap.Height;

                        //smaller ratio value
                        float widthIsSmallRatio = Math.Min(widthRatio, heightRatio);

                        //The value moving to the canvas center.
                        transx = (int)((resizingBmp.Bitmap.Width - bitmap.Width * widthIsSmallRatio) * -1);
                        transy = (int)((resizingBmp.Bitmap.Height - bitmap.Height * widthIsSmallRatio) * -1);
                    }

                    DrawImageUitll.ImageCommand(resizingBmp, canvasView, transx, transy);

                    float aferBitmapWidth = resizingBmp.Bitmap.Width;
                    float afterBitmapHeight = resizingBmp.Bitmap.Height;

                    // The before-size passed here is the original drawing's size, not the
                    // wrapper's size before ImageCommand.
                    ElementUtill.ChnageMatrix(resizingBmp, before_width, before_height, aferBitmapWidth, afterBitmapHeight);
                }

                // Portrait drawings skip the resize and are added unchanged, then selected,
                // repainted and recorded for undo.
                m_markingdata.BitmapCollection.Add(resizingBmp);
                ChangeSelection(resizingBmp);
                canvasView.InvalidateSurface();
                SaveRedoUndo();
            }
        }

        //Initialize movement and resize variables during image creation, selection.
        private void ChangeSelection(TouchManipulationBitmap bitmap)
        {
            // The selection and move controls and OnBackGoundBitmap all share one reference to the
            // new selection.
            SelectViewControl.SelectBitmap = bitmap;
            ElemnetMoveControl.SelectBitmap = bitmap;
            OnBackGoundBitmap = bitmap;

            // Text elements set up the text settings panels and the font control. SelectBitmap is
            // updated only for non-text elements.
            if (bitmap is TouchManipulationText textView)
            {
                TextSelectViewChange(true, textView.CreateType);
                SelectTextViewControl.SelectTextUIChange(textView);
                SelectTextViewControlCircle.SelectTextUIChange(textView);
                FontChangeControl.SelectionChangeTarget(textView.Textfont);
            }
            else
            {
                SelectBitmap = bitmap;
                ImageSelectViewChange(true);
            }
            
            SelectViewControl.ScreenSizeInit();

            //Move the selected image to the index to be cut from Save to Load.
            SelectViewControl.SortBitmapChange(bitmap);
            canvasView.InvalidateSurface();

            //Delete Button Creation.
            Btn_ElementDelete.IsVisible = true;
            
            // Enabling the panels comes last, after the views for the new selection have been
            // configured.
            ElementIsSelected(true);
        }

        //Called when the Text button is clicked.
        private void Btn_Text_Clicked(object sender, EventArgs e)
        {
            // This toggles the text creation panel. Opening it hides the template box so only one
            // of the two is shown. Every click also deselects the current element.
            if (grd_TextCreateOperation.IsVisible == false)
            {
                grd_TemplateBox.IsVisible = false;
                grd_TextCreateOperation.IsVisible = true;    
            }
            else
            {
                grd_TextCreateOperation.IsVisible = false;
                
            }

            //Variable image selection cancellation
            SelectViewControl.ClickElement(false);
        }   

        //Design Text menu visibility
        private void TextSelectViewChange(bool isSelect, TextCreatType type)
        {
            // All three settings panels are hidden first, so at most one is visible afterwards.
            grd_TextSetting.IsVisible = false;
            grd_TextSettingCircle.IsVisible = false;
            grd_ImageSetting.IsVisible = false;

            // This passes true whatever the value of isSelect, while ImageSelectViewChange always
            // passes false.
            SelectViewControl.SelectViewChange(true);

            if (isSelect)
            {
                if(type == TextCreatType.Horizontal || type == TextCreatType.Vertical)
                {
                    grd_TextSetting.IsVisible = true;
                }
                else
                {
                    grd_TextSettingCircle.IsVisible = true;
                }
            }

            // The creation menu is shown only while no element is selected.
            grd_Create.IsVisible = !isSelect;

            //When switching, the design point must disappear.
            if (grd_TemplateBox.IsVisible)
            {
                grd_TemplateBox.IsVisible = false;
            }

        }

        //Image menu visibility
        private void ImageSelectViewChange(bool isSelect)
        {
            // Image settings and the creation menu are mutually exclusive, and both text panels
            // are hidden.
            grd_ImageSetting.IsVisible = isSelect;
            grd_Create.IsVisible = !isSelect;
            grd_TextSetting.IsVisible = false;
            grd_TextSettingCircle.IsVisible = false;

            SelectViewControl.SelectViewChange(false);

            //When switching, the design point must disappear.
            if (grd_TemplateBox.IsVisible)
            {
                grd_TemplateBox.IsVisible = false;
            }
        }

        /// <summary>
        /// The tool path and load buttons are hidden.
        /// </summary>
        private void TempletCreateUIChange()
        {
            btn_OnToolPath.IsVisible = false;
            btn_Load.IsVisible = false;
        }

        //Save autosave data to database
        private async void SaveLastData()
        {
            //autosave name dummy
            string name = "Last";

            // The autosave uses a fixed name and is not awaited by callers, because this method is
            // async void.
            await LoadNSave.LastDataSave(m_markingdata.BitmapCollection, name, currentDesignType, canvasWidth, canvasHeight);
        }

        //Save to DB.
        private async void Btn_SaveDatabase_Clicked(object sender, EventArgs e)
        {
            // An empty canvas is refused with an alert. In template mode, a non-null EditData
            // means an existing template is updated; otherwise a new one is saved.
            if (m_markingdata.BitmapCollection.Count == 0)
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.NotPaintCanvas, App.Localization.OK);
            }
            else
            {
                if(IsTempletUse)
                {
                    if(EditData != null)
                        OnSaveNewTempletClicked(true);
                    else
                        OnSaveNewTempletClicked(false);
                }
                else
                { 
                    // A null result means the prompt was cancelled, and an empty name is refused
                    // with an alert.
                    string result = await DisplayPromptAsync(App.Localization.Name, App.Localization.NameContent, App.Localization.OK, App.Localization.Cancel);

                    if (result == null)
                    {
                        return;
                    }
                    else if (result == "")
                    {
                        App.DisplayAlert(App.Localization.Waring, App.Localization.NameEmpty, App.Localization.OK);
                    }
                    else
                    {
                        //Name check
                        List<DBSaveList> names = await App.Database.GetDBListAsync();

                        // Names are compared by exact, case-sensitive equality, and the first
                        // duplicate aborts the save.
                        for (int i = 0; i < names.Count; i++)
                        {
                            if (names[i].Name == result)
                            {
                                App.DisplayAlert(App.Localization.Waring, App.Localization.NameSame, App.Localization.OK); 
                                return;
                            }
                        }

                        OnSaveinfoData(result);
                    }
                }
            }
        }

        private async void OnSaveinfoData(string Data)
        {
            // The save result only chooses which alert the user sees.
            bool isSave = await LoadNSave.DataBaseSave(m_markingdata.BitmapCollection, Data, this.currentDesignType, canvasWidth, canvasHeight);

            if (isSave == false)
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.SaveFail, App.Localization.OK);
            }
            else
            {
                App.DisplayAlert(App.Localization.Complete, App.Localization.SaveSucces, App.Localization.OK);
            }
        }

        //DB Read event.
        private async void Btn_DatabaseLoad_Clicked(object sender, EventArgs e)
        {
            // A new table view is pushed; a row selected there is returned through
            // LoadSelectDataEvent.
            DBInquiryTableView tableView = new DBInquiryTableView();
            tableView.LoadSelectDataEvent -= InquiryTableView_LoadSelectDataEvent;
            tableView.LoadSelectDataEvent += InquiryTableView_LoadSelectDataEvent;
            await Navigation.PushAsync(tableView);
        }

        private async void InquiryTableView_LoadSelectDataEvent(object sender, EventArgs e)
        {
            if(sender is DBSaveList dbList)
            {
                // The page is reinitialised for the loaded background type, with indices 0 and 1
                // that are also written to TitleIdx and DBTitleidx.
                Init(dbList.BackgroundType, 0, 1);

                TitleIdx = 0;
                DBTitleidx = 1;

                bool flag = await CreateViewElement(dbList);

                // The flag is set and a first undo state is recorded right after loading, so undo
                // has a baseline to return to.
                UndoDataFlag = true; //Attempt Undo Unchecked Flag Use
                SaveFirstUndoRedo();

                // The failure alert appears only after the page has already been reset and the
                // undo baseline recorded.
                if (flag == false)
                    App.DisplayAlert(App.Localization.Waring, App.Localization.FailSearch, App.Localization.OK);
            }
        }

        /// <summary>
        /// Elements are loaded into a temporary list first. The live collection is then cleared
        /// whatever the load result, and after a 200 ms wait the elements are rebuilt onto the
        /// canvas.
        /// </summary>
        private async Task<bool> DBSelectViewChange(string name)
        {
            List<TouchManipulationBitmap> ResizeList = new List<TouchManipulationBitmap>();
            bool LoadDB = await LoadNSave.DataBaseLoad(ResizeList, name, false, App.BackMargin);

            m_markingdata.BitmapCollection.Clear();

            await Task.Delay(200);

            ElementUtill.NewCreateElement(ResizeList, m_markingdata.BitmapCollection, canvasView);

            canvasView.InvalidateSurface();

            return LoadDB;
        }

        /// <summary>
        /// This works the same way as DBSelectViewChange but reads through LoadNSave.LastLoad
        /// without a margin.
        /// </summary>
        private async Task<bool> LastDBSelectViewChange(string name)
        {
            List<TouchManipulationBitmap> ResizeList = new List<TouchManipulationBitmap>();
            bool LoadDB = await LoadNSave.LastLoad(ResizeList, name, false);

            m_markingdata.BitmapCollection.Clear();

            await Task.Delay(200);

            ElementUtill.NewCreateElement(ResizeList, m_markingdata.BitmapCollection, canvasView);

            canvasView.InvalidateSurface();

            return LoadDB;
        }

        /// <summary>
        /// Unlike the other loaders, this one does not clear the live collection before the loaded
        /// elements are rebuilt for the template's original size.
        /// </summary>
        private async Task<bool> DBSelectOnTemplet(string name, float originWidth, float originHeight)
        {
            List<TouchManipulationBitmap> ResizeList = new List<TouchManipulationBitmap>();
            bool LoadDB = await LoadNSave.DataBaseLoad(ResizeList, name, true, App.BackMargin);

            await Task.Delay(200);

            ElementUtill.NewCreateTempletElement(ResizeList, m_markingdata.BitmapCollection, canvasView, originWidth, originHeight);

            canvasView.InvalidateSurface();

            return LoadDB;
        }

        //save correspondence and move.
        private async void OnToolPassClicked(object sender, EventArgs e)
        {
            // The warning is shown when private memory exceeds 95% of virtual memory or the canvas
            // holds more than 9 elements. For example, 1000 MB of virtual memory gives a 950 MB
            // limit.
            var currentProcess = Process.GetCurrentProcess();
            double limitMemory = currentProcess.PrivateMemorySize64;
            double currentMemory = currentProcess.VirtualMemorySize64 * 0.95;

            if (limitMemory > currentMemory || m_markingdata.BitmapCollection.Count > 9)
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.WarringMarkCount, App.Localization.OK);
                return;
            }
            if (m_markingdata.BitmapCollection.Count == 0)
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.NotPaintCanvas, App.Localization.OK);
                return;
            }

            // The one-millisecond delay yields so the loading overlay can appear before the
            // rendering below runs.
            LoadingActivity(true);

            await Task.Delay(1);

            // The canvas is rendered three times: with the background, excluding the background,
            // and as vector elements only.
            var backGroundInclude = ImageSave.OnPaintOriginal(m_markingdata.BitmapCollection, canvasView, imag_BackGround, false);
            var backGrounExclude = ImageSave.OnPaintOriginal(m_markingdata.BitmapCollection, canvasView, imag_BackGround, true);
            var onlyVectorImage = ImageSave.OnPaintOriginal(m_markingdata.BitmapCollection, canvasView);

            // The margin is passed on as a fraction of the canvas height.
            float backMargin = (float)(App.BackMargin / canvasView.Height);

            // The autosave starts here and is not awaited before navigation.
            SaveLastData();

            //In the case of ios, it gathers two canvas images, a vector image, a background image.
            if (Device.RuntimePlatform == "iOS")
            {
                View.IOSToolPassView iOSToolPassView = new View.IOSToolPassView(backGroundInclude, backGrounExclude, onlyVectorImage,
                                                                                this.currentDesignType, (float)canvasView.Width, (float)canvasView.Height, backMargin);
                await Navigation.PushAsync(iOSToolPassView);
            }
            else
            {
                View.ToolPassView toolPassView = new View.ToolPassView(backGroundInclude, backGrounExclude, onlyVectorImage,
                                                                                this.currentDesignType, (float)canvasView.Width, (float)canvasView.Height, backMargin);
                await Navigation.PushAsync(toolPassView);
            }

            // The overlay is hidden only once the push has completed.
            LoadingActivity(false);
        }

        //Loading Control.
        private void LoadingActivity(bool flag)
        {
            AI_Pro.IsVisible = flag;
            AI_Pro.IsRunning = flag;
            Grd_Activity.IsVisible = flag;
        }

        //Button event for editing a mask image.
        private async void Btn_MaskImage_Clicked(object sender, EventArgs e)
        {
            // The handler is attached with += only, to a freshly created page.
            MaskImageCreateView pageTool = new MaskImageCreateView(SelectBitmap, iCanvasidx, iDBidx);
            pageTool.GetMaskBitmapEvent += MaskView_GetMaskBitmapEvent;
            await Navigation.PushAsync(pageTool);
        }

        //Use events to get images.
        private void MaskView_GetMaskBitmapEvent(object sender, EventArgs e)
        {
            if (sender is SKBitmap maskBitmap)
            {
                //Capture the canvas screen again to get the image.
                SelectBitmap.Bitmap = DrawImageUitll.ResizeBitmap(maskBitmap, maskBitmap.Width, maskBitmap.Height);
                SelectBitmap.Copybitmap = SelectBitmap.Bitmap;

                canvasView.InvalidateSurface();

                SaveRedoUndo();
            }
        }

        //Navigationless Back Button processing when calling view.
        private async void OnBackButtonClicked(object sender, EventArgs e)
        {
            // In template mode, an unsaved, non-empty canvas prompts to save. Yes saves and lets
            // the save routine pop the page, while No falls through to the pop below. Outside
            // template mode, a non-empty canvas asks for confirmation, and No keeps the page open.
            if(IsTempletUse)
            {
                if(!isTempletSave && m_markingdata.BitmapCollection.Count != 0)
                {
                    bool anwser = await App.DisplayAlertAnswer(App.Localization.Waring, 
                                                                App.Localization.DBSaveisAnswer, 
                                                                App.Localization.Yes, 
                                                                App.Localization.No);

                    if(anwser == true)
                    {
                        bool isTempletEdit = false;

                        if(EditData != null)
                            isTempletEdit = true;

                        OnSaveNewTempletClicked(isTempletEdit);
                        return;
                    }
                }
            }
            else
            {
                if (m_markingdata.BitmapCollection.Count != 0)
                {
                    bool anwser = await App.DisplayAlertAnswer(App.Localization.Waring, 
                                                                App.Localization.CountZeroNot, 
                                                                App.Localization.Yes,
                                                                App.Localization.No);

                    if (anwser == false)
                        return;
                }
            }
            
            // After a 300 ms wait, DidFinishPoping is invoked before the page is popped.
            await Task.Delay(300);

            DidFinishPoping?.Invoke();
            await Navigation.PopAsync();
        }

        private async void OnSaveNewTempletClicked(bool isUpdate)
        {
            try
            {
                // Constructing TemplateSave performs the save, so isTempletSave is set only if the
                // constructor does not throw. The page pops whether or not the save failed.
                new TemplateSave(m_markingdata.BitmapCollection, canvasView, currentDesignType.ToString(),
                currentDesignType, isUpdate, EditData);

                isTempletSave = true;  
            }
            catch (Exception)
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.FailSearch, App.Localization.OK);
            }

            await Task.Delay(300);  
            DidFinishPoping?.Invoke();
            await Navigation.PopAsync();
        }

        //Called Home button event.
        private async void Btn_Home_Clicked(object sender, EventArgs e)
        {
            // A non-empty canvas needs confirmation before the app returns to the root page.
            if (m_markingdata.BitmapCollection.Count != 0)
            {
                bool anwser = await App.DisplayAlertAnswer(App.Localization.Waring, App.Localization.CountZeroNot, App.Localization.Yes, App.Localization.No);

                if (anwser == false)
                    return;
            }
            await Navigation.PopToRootAsync();
        }

        //Called selection element deletion.
        private void Btn_ElementDelete_Clicked(object sender, EventArgs e)
        {
            if (OnBackGoundBitmap != null)
            {
                // Deletion removes the element, resets both menus and the selection, repaints and
                // then records an undo state.
                m_markingdata.BitmapCollection.Remove(OnBackGoundBitmap);
                TextSelectViewChange(false, TextCreatType.None);
                ImageSelectViewChange(false);
                OnBackGoundBitmap = null;
                ElementIsSelected(false);
                canvasView.InvalidateSurface();

                SaveRedoUndo();
            }
        } 
 
        //Redo, operation Undo history inquiry
        private void Redo()
        {
            // The restored state is copied, so the live collection is a different list from the
            // one held in history.
            if (undoRedoHistory.IsCanRedo)
            {
                // A copy of the history state becomes the live collection.
                m_markingdata = CopyMarkingData(undoRedoHistory.Redo());
                canvasView.InvalidateSurface();
            }
        }

        private void Undo()
        {
            if (undoRedoHistory.IsCanUndo)
            {
                m_markingdata = CopyMarkingData(undoRedoHistory.Undo());
                canvasView.InvalidateSurface();
            } 
        }

        private void SaveRedoUndo()
        {
            // A copy is stored rather than the live object, so the snapshot is not the list that
            // later edits modify.
            undoRedoHistory.AddState(CopyMarkingData(m_markingdata));
        }

        /// <summary>
        /// Each element is cloned in order. Text elements are matched by type, and any other
        /// non-null entry is cloned as a plain bitmap; null entries are skipped.
        /// </summary>
        private MarkingData CopyMarkingData(MarkingData markingdata)
        {
            MarkingData saveList = new MarkingData();


            for (int i = 0; i < markingdata.BitmapCollection.Count; i++)
            {
                if (markingdata.BitmapCollection[i] is TouchManipulationText textBitmap)
                {
                    saveList.BitmapCollection.Add((TouchManipulationBitmap)textBitmap.Clone());
                }
                else
                {
                    TouchManipulationBitmap bitmap = markingdata.BitmapCollection[i];
                    
                    if (bitmap != null)
                        saveList.BitmapCollection.Add((TouchManipulationBitmap)bitmap.Clone());
                }
            }

            return saveList;
        }

        private void Btn_undo_Clicked(object sender, EventArgs e)
        {
            // The selection is cleared because the old selected object is not part of the copied
            // collection that replaced m_markingdata.
            Undo();
            OnBackGoundBitmap = null;
        }

        private void Btn_Redo_Clicked(object sender, EventArgs e)
        {
            Redo();
            OnBackGoundBitmap = null;
        }

        private void btn_TemplateBox_Clicked(object sender, EventArgs e)
        {
            // This toggles the template box, and opening it closes the text creation panel.
            if (!grd_TemplateBox.IsVisible)
            {
                grd_TextCreateOperation.IsVisible = false;
                grd_TemplateBox.IsVisible = true;
            }
            else
            {
                grd_TemplateBox.IsVisible = false;                
            }
        }

        private void ViewCanvasMenuVisibleHiden()
        {
            // Both pop-up panels are closed.
            grd_TextCreateOperation.IsVisible = false;
            grd_TemplateBox.IsVisible = false;                            
        }
    }
}
