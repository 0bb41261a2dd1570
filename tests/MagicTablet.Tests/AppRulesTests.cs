/*
 * Checks two rules of the app's own types without starting the app. A RotaryMode survives
 * conversion to its stored number and back. A TouchManipulationBitmap is hit only where it is
 * drawn, moves with a one-finger drag and scales with a two-finger pinch.
 */
using MagicTablet.Data;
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
        public void RotaryModeRoundTripsThroughItsStoredNumber()
        {
            // Each mode goes to its stored number and back; two modes sharing a number would fail
            // here.
            foreach (RotaryMode value in new[] { RotaryMode.OFF, RotaryMode.ON })
                Assert.Equal(value, EngravingData.SetRotaryMode(EngravingData.GetRotaryMode(value)));
        }

        [Fact]
        public void CanvasElementIsHitWhereItIsDrawnAndFollowsDragAndPinch()
        {
            // A 100x50 bitmap starts at the origin, so (90,40) is inside and (150,40) lies past
            // its right edge.
            var element = new TouchManipulationBitmap(new SKBitmap(100, 50));
            Assert.True(element.HitTest(new SKPoint(90, 40)));
            Assert.False(element.HitTest(new SKPoint(150, 40)));

            element.ProcessTouchEvent(1, TouchActionType.Pressed, new SKPoint(10, 10));
            element.ProcessTouchEvent(1, TouchActionType.Moved, new SKPoint(60, 30));
            // The finger goes from (10,10) to (110,10), a net move of 100 right, so the element
            // spans x 100..200 and its centre is at (150,25).
            element.ProcessTouchEvent(1, TouchActionType.Released, new SKPoint(110, 10));
            Assert.True(element.HitTest(new SKPoint(150, 40)));
            Assert.False(element.HitTest(new SKPoint(50, 25)));
            Assert.Equal(new SKPoint(150, 25), new SKPoint(element.CenterX, element.CenterY));

            // Second finger moves away from the first, held at the element's corner: twice the size.
            element.ProcessTouchEvent(1, TouchActionType.Pressed, new SKPoint(100, 0));
            element.ProcessTouchEvent(2, TouchActionType.Pressed, new SKPoint(200, 0));
            // The second finger goes from 100 to 200 away from the pivot at (100,0), so the
            // element becomes 200x100 and spans x 100..300, y 0..100.
            element.ProcessTouchEvent(2, TouchActionType.Moved, new SKPoint(300, 0));
            Assert.Equal(2, element.Scale, 3);
            Assert.True(element.HitTest(new SKPoint(290, 90)));
            Assert.False(element.HitTest(new SKPoint(310, 90)));
        }
    }
}
