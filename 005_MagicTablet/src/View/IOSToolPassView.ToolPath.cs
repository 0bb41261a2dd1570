/*
 * Builds a machine tool path from the page's prepared image and engraving options and sends it to
 * the connected device, and can also reconnect that device. CreateToolPathAndSend reads speed,
 * depth, clearance, interval and measured height, then takes one of two branches. Ring and pen
 * marking compute rotary parameters and call RotaryToolPath. Every other mode scales the image by
 * a gap factor and calls ToolPathCreate. Photo marking instead writes a start command and leaves
 * streaming to PhotoMarkingCreate's event handlers, so the final SendData skips it.
 */
using MagicTablet.Data;
using MagicTablet.Draw.Utill;
using MagicTablet.Services;
using MagicTablet.Utill;
using REDT.MK.Device;
using SkiaSharp;
using System;
using System.Threading.Tasks;
using ToolPathLib;
using ToolPathLib.Plane;
using ToolPathLib.Rotary;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using static MagicTablet.Data.Constant;
namespace MagicTablet.View
{
    public partial class IOSToolPassView : ContentPage
    {
        /// <summary>
        /// Disconnects first when already connected, so ConnectAsync always starts from a closed
        /// link. The beep is written only if the new connection actually came up.
        /// </summary>
        private async Task ReconnectAsync()
        {
            if (DeviceControl.IsConnected)
            {
                await DeviceControl.DisConnectAsync();
            }

            await DeviceControl.ConnectAsync();

            if (DeviceControl.IsConnected)
            {
                DeviceControl.Write(MachineCommand.Beep1);
            }
        }

        private async void CreateToolPathAndSend()
        {
            SKBitmap sourceBmp = ImageSave.ChangeImage(ToolPathSetBmp);
            int speed = ToolPathPostReport.GetSpeed(EngavingOptionData.Speed);
            float depth = ToolPathPostReport.GetDepth(EngavingOptionData.Depth);
            float zClear = ToolPathPostReport.GetzClear(EngavingOptionData.Clearance);
            float interval = ToolPathPostReport.GetInterval(EngavingOptionData.Interval);
            int measureHeight = ToolPathPostReport.GetMeasureHeight(SurfaceData);
            SKBitmap markingBmp = null;
            // Stays empty when no branch assigns it, for example a rotary job whose tool path is
            // PhotoMarking. That case is still not sent, because the final check excludes
            // PhotoMarking.
            string toolPathData = "";

            if (App.CreateMarkingType == (int)MarkingMode.RingMarking || App.CreateMarkingType == (int)MarkingMode.PenMarking)
            {
                // The target size is 50 pixels per lattice cell, truncated by the int cast. For
                // example, a width of 1.5 and a height of 1 gives 75 by 50 pixels.
                SKBitmap resizedBmp = await ImageConverter.ResizeImage((int)(50f * App.TempletLatticeWidth), (int)(50f * App.TempletLatticeHeight), sourceBmp);
                int inOut = ToolPathPostReport.GetRotaryInOut(EngavingOptionData.InOut);
                int finger = ToolPathPostReport.GetRotaryFinger(EngavingOptionData.Finger);
                // X, A, I, J and the degrees per pixel come from the resized bitmap before it is
                // flipped or rotated.
                RotaryToolPath.RotaryMakeInfo(App.CreateMarkingType, resizedBmp, finger, out float x, out float a, out float i, out float j, out float degreesPerPixel);

                SKBitmap flipBmp = DrawImageUitll.IamgeFlip(resizedBmp);
                if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
                {
                    // Ring marking rotates the flipped image by -90 degrees, while pen marking
                    // uses the flipped image unchanged.
                    markingBmp = DrawImageUitll.ImageRotate(flipBmp, -90d);
                }
                else
                {
                    markingBmp = flipBmp;
                }
                // The same conversion already applied to the source is applied again after the
                // flip and rotation.
                markingBmp = ImageSave.ChangeImage(markingBmp);

                // Outline and SingleLine share one call and differ only in its boolean argument,
                // true for Outline. Hatching is the only synchronous rotary call.
                if (EngavingOptionData.ToolPath == EngravingToolPath.Outline)
                {
                    toolPathData = await RotaryToolPath.RotoryOutNSinglePathCreate(App.CreateMarkingType, markingBmp, zClear, EngavingOptionData.RotaryDiameter, degreesPerPixel, x, a, i, j, finger, inOut, speed, depth, true, Chk_MultiPoint.IsChecked, EngavingOptionData.GetMultiCount());
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.SingleLine)
                {
                    toolPathData = await RotaryToolPath.RotoryOutNSinglePathCreate(App.CreateMarkingType, markingBmp, zClear, EngavingOptionData.RotaryDiameter, degreesPerPixel, x, a, i, j, finger, inOut, speed, depth, false, Chk_MultiPoint.IsChecked, EngavingOptionData.GetMultiCount());
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.Hatching)
                {
                    toolPathData = RotaryToolPath.RotaryHatchingCreate(App.CreateMarkingType, markingBmp, zClear, interval, EngavingOptionData.RotaryDiameter, degreesPerPixel, x, a, i, j, finger, inOut, speed, depth, Chk_MultiPoint.IsChecked, EngavingOptionData.GetMultiCount());
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.OutlineHatching)
                {
                    toolPathData = await RotaryToolPath.RotaryHatchingOutCreate(App.CreateMarkingType, markingBmp, zClear, interval, EngavingOptionData.RotaryDiameter, degreesPerPixel, x, a, i, j, finger, inOut, speed, depth, Chk_MultiPoint.IsChecked, EngavingOptionData.GetMultiCount());
                }
            }
            else
            {
                // Depth is scaled before being truncated to int in each call. For example, 0.25
                // becomes 50.
                depth *= 200f;
                float gap = GetGapData();
                // The bitmap is enlarged by the gap, and the ratio maps pixels back. With a gap of
                // 2 and a 2 by 1 lattice, the result is 200 by 100 pixels and a ratio of 0.5.
                SKBitmap resizedBmp = await ImageConverter.ResizeImage((int)(50f * App.TempletLatticeWidth * gap), (int)(50f * App.TempletLatticeHeight * gap), sourceBmp);
                float ratio = 1f / gap;
                // Position and size are derived once from the gap-scaled bitmap and reused by
                // every planar branch, photo marking included.
                ToolPathCreate.MakeMarkingSizeCalculator(resizedBmp, ratio, out Point position, out Size size);

                if (EngavingOptionData.ToolPath == EngravingToolPath.Outline || EngavingOptionData.ToolPath == EngravingToolPath.SingleLine)
                {
                    // Only SingleLine clears this flag, so Outline traces outlines.
                    bool isOutline = true;
                    if (EngavingOptionData.ToolPath == EngravingToolPath.SingleLine)
                    {
                        isOutline = false;
                    }
                    toolPathData = await ToolPathCreate.SendOutLineNSingle(resizedBmp, ratio, zClear, (int)depth, speed, position, size, isOutline, measureHeight);
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.Hatching)
                {
                    toolPathData = ToolPathCreate.SendHatching(resizedBmp, ratio, zClear, interval, (int)depth, speed, position, size, measureHeight);
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.OutlineHatching)
                {
                    toolPathData = await ToolPathCreate.SendOutLineHatching(resizedBmp, ratio, zClear, interval, (int)depth, speed, position, size, measureHeight);
                }
                else if (EngavingOptionData.ToolPath == EngravingToolPath.PhotoMarking)
                {
                    // The photo is sized by the control's DrawRatio rather than the gap, and the
                    // creator below receives 1 / DrawRatio as its ratio.
                    SKBitmap photoBmp = ImageSave.ResizeImageOriginNoUse(50f * App.TempletLatticeWidth * ctl_PhotoMarking.DrawRatio, 50f * App.TempletLatticeHeight * ctl_PhotoMarking.DrawRatio, PhotoMarkingBmp);
                    if (ctl_PhotoMarking.isReflrection)
                    {
                        ImageSave.ReflectionBmp(photoBmp);
                    }

                    MakeDithering dithering = new MakeDithering();
                    // The creator receives the dithered result from GetBitmap, not photoBmp
                    // itself.
                    dithering.MakeDither(photoBmp, 50);

                    // The constructor fills startCommand as an out value. That command is written to the
                    // machine before the send and stop handlers are attached, so it goes out
                    // first.
                    create = new PhotoMarkingCreate(dithering.GetBitmap(), 1f / ctl_PhotoMarking.DrawRatio, (int)depth, speed, position, size, measureHeight, out string startCommand);
                    if (DeviceControl.IsConnected)
                    {
                        DeviceControl.Write(startCommand);
                    }

                    // Removing each handler before adding it keeps it attached only once. Further
                    // data is then pushed through Create_SendDataEvent, and the end of the job is
                    // handled in Create_StopCallBackEvent.
                    create.SendDataEvent -= Create_SendDataEvent;
                    create.StopCallBackEvent -= Create_StopCallBackEvent;
                    create.SendDataEvent += Create_SendDataEvent;
                    create.StopCallBackEvent += Create_StopCallBackEvent;
                }
            }

            // Photo marking streams through the creator's events, so it is excluded here. When the
            // device is not connected, the generated path is dropped without being sent.
            if (DeviceControl.IsConnected && EngavingOptionData.ToolPath != EngravingToolPath.PhotoMarking)
            {
                SendData(DeviceControl, toolPathData);
            }
        }
	}
}
