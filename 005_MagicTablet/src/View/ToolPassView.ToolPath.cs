/*
 * Turns the current tablet image and engraving options into machine command text, and reconnects
 * the marking device. MakeToolPathEvent converts the option values through ToolPathPostReport,
 * then branches twice: first on rotary (ring or pen) versus plane marking, then on the tool-path
 * style, and stores the resulting text in _sendDataToolPath. Photo marking works differently: it
 * dithers the photo and builds a PhotoMarkingCreate, whose start data is written straight to the
 * device. That object's send and stop events are routed to this page, and senddata stays empty.
 * ReconnectAsync always drops an open connection before connecting again.
 */
using REDT.MK.Device;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MagicTablet.Controls;
using System.Runtime.CompilerServices;
using SkiaSharp;
using MagicTablet.Services;
using MagicTablet.Data;
using MagicTablet.Draw.Utill;
using MagicTablet.Draw;
using REDT.MK;
using ToolPathLib.Plane;
using ToolPathLib.Rotary;
using ToolPathLib;
using MagicTablet.Utill;
using static MagicTablet.Data.Constant;


namespace MagicTablet.View
{
    public partial class ToolPassView : ContentPage
    {
        private async Task ReconnectAsync()
        {
            // Closing an open link first means ConnectAsync always starts from a disconnected
            // state.
            if (DeviceControl.IsConnected)
            {
                await DeviceControl.DisConnectAsync();
            }
            await DeviceControl.ConnectAsync();
            // The beep is sent only if the new connection came up, so a failed connect stays
            // silent.
            if (DeviceControl.IsConnected)
            {
                DeviceControl.Write(MachineCommand.Beep1);
            }
        }

        private async Task MakeToolPathEvent()
        {
            // The option values below are converted from their stored form into the numbers the
            // path generators take, and measure comes from the surface data.
            SKBitmap tmpBmp = ImageSave.ChangeImage(ToolPathSetBmp);
            int speed = ToolPathPostReport.GetSpeed(EngavingOptionData.Speed);
            float depth = ToolPathPostReport.GetDepth(EngavingOptionData.Depth);
            float zAxis = ToolPathPostReport.GetzClear(EngavingOptionData.Clearance);
            float interval = ToolPathPostReport.GetInterval(EngavingOptionData.Interval);
            int measure = ToolPathPostReport.GetMeasureHeight(SurfaceData);
            SKBitmap skBitmap = null;
            // Stays empty if no tool-path branch matches, and in the photo-marking branch.
            string senddata = "";
            // rotary_Marking

            if (App.CreateMarkingType == (int)MarkingMode.RingMarking || App.CreateMarkingType == (int)MarkingMode.PenMarking)
            {
                // Ring and pen are the rotary markings; the work image is 50 pixels per
                // lattice unit, so a 4 x 2 template gives 200 x 100 pixels.
                SKBitmap resizeImage = await ImageConverter.ResizeImage((int)(50 * App.TempletLatticeWidth), (int)(50 * App.TempletLatticeHeight), tmpBmp);
                int inout = ToolPathPostReport.GetRotaryInOut(EngavingOptionData.InOut);
                int finger = ToolPathPostReport.GetRotaryFinger(EngavingOptionData.Finger);

                // Fills the X, A, I and J values of the rotary start command and the degrees per
                // pixel from the resized image.
                RotaryToolPath.RotaryMakeInfo(App.CreateMarkingType, resizeImage, finger, out float x, out float a, out float i, out float j, out float degreesPerPixel);
                // The image is flipped for both rotary modes, but only the ring is also turned by
                // -90 degrees.
                SKBitmap flip = DrawImageUitll.IamgeFlip(resizeImage);
                if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
                {
                    skBitmap = DrawImageUitll.ImageRotate(flip, -90);
                }
                else
                {
                    skBitmap = flip;
                }
                // The same conversion as the work image at the top is applied again after flipping
                // and rotating.
                skBitmap = ImageSave.ChangeImage(skBitmap);
                if (EngavingOptionData.ToolPath == EngravingToolPath.Outline)
                {
                    // Outline and Single share this generator and differ only in the outline flag,
                    // true here and false below. Multi-point is on if either checkbox is checked.
                    senddata = await RotaryToolPath.RotoryOutNSinglePathCreate(App.CreateMarkingType, skBitmap, zAxis, EngavingOptionData.RotaryDiameter, degreesPerPixel, x, a, i, j, finger, inout, speed, depth, true, Chk_MultiPoint.IsChecked || Chk_Enable.IsChecked, EngavingOptionData.GetMultiCount());
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.Single)
                {
                    senddata = await RotaryToolPath.RotoryOutNSinglePathCreate(App.CreateMarkingType, skBitmap, zAxis, EngavingOptionData.RotaryDiameter, degreesPerPixel, x, a, i, j, finger, inout, speed, depth, false, Chk_MultiPoint.IsChecked || Chk_Enable.IsChecked, EngavingOptionData.GetMultiCount());
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.Hatching)
                {
                    senddata = RotaryToolPath.RotaryHatchingCreate(App.CreateMarkingType, skBitmap, zAxis, interval, EngavingOptionData.RotaryDiameter, degreesPerPixel, x, a, i, j, finger, inout, speed, depth, Chk_MultiPoint.IsChecked || Chk_Enable.IsChecked, EngavingOptionData.GetMultiCount());

                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.OutlineHatching)
                {
                    senddata = await RotaryToolPath.RotaryHatchingOutCreate(App.CreateMarkingType, skBitmap, zAxis, interval, EngavingOptionData.RotaryDiameter, degreesPerPixel, x, a, i, j, finger, inout, speed, depth, Chk_MultiPoint.IsChecked || Chk_Enable.IsChecked, EngavingOptionData.GetMultiCount());
                }
            }
            else
            {
                // Plane depth is scaled here and truncated to int at each call, e.g. 0.5 becomes
                // 100.
                depth *= 200;
                float gap = GetGapData();
                // The image is enlarged by the gap factor and SX = 1/gap scales paths back, e.g.
                // gap = 2 gives a 400 x 200 image with SX = 0.5.
                SKBitmap resizeImage = await ImageConverter.ResizeImage((int)(50 * App.TempletLatticeWidth*gap), (int)(50 * App.TempletLatticeHeight * gap), tmpBmp);
                float SX = 1 / gap;
                // The margin and size are derived from the enlarged image scaled by SX. Every
                // plane branch reuses them, including photo marking.
                ToolPathLib.Plane.ToolPathCreate.MakeMarkingSizeCalculator(resizeImage,SX, out Point marginPoint, out Size imageWidthHeight);
                if (EngavingOptionData.ToolPath == EngravingToolPath.Outline || EngavingOptionData.ToolPath == EngravingToolPath.Single)
                {
                    bool isOutline = true;
                    if(EngavingOptionData.ToolPath == EngravingToolPath.Single)
                        isOutline = false;
                    senddata = await ToolPathLib.Plane.ToolPathCreate.SendOutLineNSingle(resizeImage, SX, zAxis, (int)depth, speed, marginPoint, imageWidthHeight, isOutline, measure);
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.Hatching)
                {
                    senddata = ToolPathLib.Plane.ToolPathCreate.SendHatching(resizeImage,SX, zAxis, interval, (int)depth, speed, marginPoint, imageWidthHeight, measure);
                }
                else if(EngavingOptionData.ToolPath == EngravingToolPath.OutlineHatching)
                {
                    senddata = await ToolPathLib.Plane.ToolPathCreate.SendOutLineHatching(resizeImage,SX, zAxis, interval,(int)depth,speed, marginPoint, imageWidthHeight,measure);
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.PhotoMarking)
                {
                    // The photo is sized from the lattice by the control's DrawRatio. 1/DrawRatio
                    // is then passed as its scale, just as SX is for the other paths.
                    SKBitmap newImage = ImageSave.ResizeImageOriginNoUse((50 * App.TempletLatticeWidth) * ctl_PhotoMarking.DrawRatio, (50 * App.TempletLatticeHeight) * ctl_PhotoMarking.DrawRatio, PhotoMarkingBmp);

                    if (ctl_PhotoMarking.isReflrection)
                        ImageSave.ReflectionBmp(newImage);

                    MakeDithering dither = new MakeDithering();
                    dither.MakeDither(newImage, 50);

                    // The constructor outputs the start data, which is sent at once only if the
                    // device is connected; the later stream goes through the events wired below.
                    create = new ToolPathLib.Plane.PhotoMarkingCreate(dither.GetBitmap(),1/ctl_PhotoMarking.DrawRatio,(int)depth, speed , marginPoint, imageWidthHeight, measure,out string photoSendData);
                    if (DeviceControl.IsConnected) 
                        DeviceControl.Write(photoSendData);

                    // Removing before adding leaves each handler attached exactly once on this
                    // instance.
                    create.SendDataEvent -= Create_SendDataEvent;
                    create.StopCallBackEvent -= Create_StopCallBackEvent;
                    create.SendDataEvent += Create_SendDataEvent;
                    create.StopCallBackEvent += Create_StopCallBackEvent;
                }
            }
            // For photo marking this stores an empty string, because that data has already gone to
            // the device.
            _sendDataToolPath = senddata;
        }
    }
}
