using System;
using SkiaSharp;

namespace MagicTablet.ViewModels
{
    /// <summary>
    /// Turns the move of one finger into the matrix to apply to an element.
    /// </summary>
    public class TouchManipulationManager
    {
        public TouchManipulationMode Mode { get; set; }

        /// <summary>
        /// One finger moves the element by the finger's move.
        /// </summary>
        public SKMatrix OneFingerManipulate(SKPoint prevPoint, SKPoint newPoint)
        {
            return SKMatrix.CreateTranslation(newPoint.X - prevPoint.X, newPoint.Y - prevPoint.Y);
        }

        /// <summary>
        /// With a second finger held at pivotPoint, the moving finger scales and turns the element
        /// about the pivot: the scale is the ratio of the finger's new and
        /// previous distances from the pivot, the angle the turn between the two directions.
        /// </summary>
        public SKMatrix TwoFingerManipulate(SKPoint prevPoint, SKPoint newPoint, SKPoint pivotPoint)
        {
            SKPoint oldVector = prevPoint - pivotPoint;
            SKPoint newVector = newPoint - pivotPoint;
            if (oldVector.Length == 0 || newVector.Length == 0)
                return SKMatrix.Identity;

            float angle = (float)(Math.Atan2(newVector.Y, newVector.X) - Math.Atan2(oldVector.Y, oldVector.X));
            float scale = newVector.Length / oldVector.Length;

            SKMatrix matrix = SKMatrix.CreateRotation(angle, pivotPoint.X, pivotPoint.Y);
            return matrix.PostConcat(SKMatrix.CreateScale(scale, scale, pivotPoint.X, pivotPoint.Y));
        }
    }
}
