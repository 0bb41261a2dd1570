using System;
using System.Linq;
using MagicTablet.Data;
using MagicTablet.Utill;
using MagicTablet.ViewModels;
using SkiaSharp;
using TouchTracking;
using Xunit;

namespace MagicTablet.Tests
{
    /// <summary>
    /// Rules of 005's own types that the jobs rest on.
    /// </summary>
    public class AppRulesTests
    {
        [Fact]
        public void EngravingOptionsRoundTripThroughTheStoredNumbers()
        {
            void RoundTrip<T>(Func<T, int> get, Func<int, T> set, params T[] values) where T : Enum
            {
                foreach (T value in values)
                {
                    Assert.Equal(Convert.ToInt32(value), get(value));
                    Assert.Equal(value, set(get(value)));
                }
            }
            T[] All<T>() => Enum.GetValues(typeof(T)).Cast<T>().ToArray();

            RoundTrip(EngravingData.GetToolPath, EngravingData.SetToolpaht, EngravingToolPath.Single, EngravingToolPath.Outline,
                EngravingToolPath.Hatching, EngravingToolPath.OutlineHatching, EngravingToolPath.PhotoMarking);
            RoundTrip(EngravingData.GetSpeed, EngravingData.SetSpeed, All<EngravingSpeed>());
            RoundTrip(EngravingData.GetDepth, EngravingData.SetDepth, All<EngravingDepth>());
            RoundTrip(EngravingData.GetClearance, EngravingData.SetClearance, All<EngravingClearance>());
            RoundTrip(EngravingData.GetInterval, EngravingData.SetInterval, All<HatchingInterval>());
            RoundTrip(EngravingData.GetRotaryMode, EngravingData.SetRotaryMode, All<RotaryMode>());
            RoundTrip(EngravingData.GetInOutMode, EngravingData.SetInOutMode, All<RotaryInOut>());
            RoundTrip(EngravingData.GetFinger, EngravingData.SetFinger, All<RotaryFinger>());
            RoundTrip(EngravingData.GetMultiPoint, EngravingData.SetMultiPoint, All<RotaryMultiPoints>());
        }

        [Fact]
        public void UndoRedoHistoryKeepsItsBoundAndOrder()
        {
            var history = new UndoRedoHistory<string>(3);
            foreach (var state in new[] { "a", "b", "c", "d" })
                history.AddState(state);

            Assert.Equal("c", history.Undo());
            Assert.Equal("b", history.Undo());
            Assert.False(history.IsCanUndo);
            Assert.Equal("c", history.Redo());
            Assert.Equal("d", history.Redo());
            Assert.False(history.IsCanRedo);

            history.Undo();
            history.AddState("e");
            Assert.False(history.IsCanRedo);
            Assert.Equal("c", history.Undo());
        }

        [Fact]
        public void CanvasElementIsHitWhereItIsDrawnAndFollowsDragAndPinch()
        {
            var element = new TouchManipulationBitmap(new SKBitmap(100, 50));
            Assert.True(element.HitTest(new SKPoint(90, 40)));
            Assert.False(element.HitTest(new SKPoint(150, 40)));

            element.ProcessTouchEvent(1, TouchActionType.Pressed, new SKPoint(10, 10));
            element.ProcessTouchEvent(1, TouchActionType.Moved, new SKPoint(60, 30));
            element.ProcessTouchEvent(1, TouchActionType.Released, new SKPoint(110, 10));
            Assert.True(element.HitTest(new SKPoint(150, 40)));
            Assert.False(element.HitTest(new SKPoint(50, 25)));
            Assert.Equal(new SKPoint(150, 25), new SKPoint(element.CenterX, element.CenterY));

            // Second finger moves away from the first, held at the element's corner: twice the size.
            element.ProcessTouchEvent(1, TouchActionType.Pressed, new SKPoint(100, 0));
            element.ProcessTouchEvent(2, TouchActionType.Pressed, new SKPoint(200, 0));
            element.ProcessTouchEvent(2, TouchActionType.Moved, new SKPoint(300, 0));
            Assert.Equal(2, element.Scale, 3);
            Assert.True(element.HitTest(new SKPoint(290, 90)));
            Assert.False(element.HitTest(new SKPoint(310, 90)));
        }
    }
}
