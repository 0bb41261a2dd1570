using System.Collections.Generic;
using SkiaSharp;

namespace MagicTablet.DitheringTest.Transforms
{
    /// <summary>
    /// Represents a simple indexed palette transformation on a pixel basis,
    /// by calculation the nearest color Squared Euclidean distance method.
    /// </summary>
    internal abstract class SimpleIndexedPalettePixelTransform : IPixelTransform
    {
        /// <summary>
        /// Represents the map of colors.
        /// </summary>
        private readonly SKColor[] _map;

        /// <summary>
        /// Represents the map of colors to the nearest matching color.
        /// </summary>
        private readonly IDictionary<SKColor, int> _mapLookup;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleIndexedPalettePixelTransform"/> class
        /// </summary>
        /// <param name="map">
        /// The map of colors to match against.
        /// </param>
        protected SimpleIndexedPalettePixelTransform(SKColor[] map)
        {
            // The array is kept by reference, so later edits to it change the palette but not
            // results already cached.
            this._map = map;
            // Gains one entry per distinct colour seen and is never trimmed; since Transform
            // mutates it, one instance should not run on several threads at once.
            this._mapLookup = new Dictionary<SKColor, int>();
        }

        /// <summary>
        /// Finds the nearest color in the palette to the specified color.
        /// </summary>
        /// <param name="current">
        /// The current pixel.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        private int FindNearestColor(SKColor current)
        {
            int minimumDistance;
            var colorIndex = 0;

            minimumDistance = int.MaxValue;
            for (var i = 0; i < this._map.Length; i++)
            {
                var match = this._map[i];

                // Squared Euclidean
                var distance = this.GetDistance(current, match);
                // Strict less-than sends ties to the lowest palette index.
                if (distance < minimumDistance)
                {
                    colorIndex = i;
                    minimumDistance = distance;
                }
            }

            return colorIndex;
        }

        /// <summary>
        /// Gets the distance between two colors
        /// <see href="http://en.wikipedia.org/wiki/Euclidean_distance#Squared_Euclidean_distance"/>
        /// </summary>
        /// <param name="current">The current color.</param>
        /// <param name="match">The target color.</param>
        /// <returns>The <see cref="int"/> representing the squared distance.</returns>
        private int GetDistance(SKColor current, SKColor match)
        {
            var deltaRed = current.Red - match.Red;
            var deltaGreen = current.Green - match.Green;
            var deltaBlue = current.Blue - match.Blue;
            // At most 3 * 255 * 255 = 195075, well inside int. E.g. (200,10,10) is 3225 from
            // (255,0,0) and 5384 from (128,0,0), so it maps to pure red.
            return (deltaRed * deltaRed) + (deltaGreen * deltaGreen) + (deltaBlue * deltaBlue);
        }

        /// <summary>
        /// Transforms the specified pixel
        /// </summary>
        /// <param name="data">
        /// The source pixel array.
        /// </param>
        /// <param name="pixel">
        /// The input pixel.
        /// </param>
        /// <param name="x">
        /// The x-coordinate of the pixel.
        /// </param>
        /// <param name="y">
        /// The y-coordinate of the pixel.
        /// </param>
        /// <param name="width">
        /// The width of the image.
        /// </param>
        /// <param name="height">
        /// The height of the image.
        /// </param>
        /// <returns>
        /// The representative color for the input pixel.
        /// </returns>
        public SKColor Transform(SKColor[] data, SKColor pixel, int x, int y, int width, int height)
        {
            int colorIndex;

            // If we have already fitted a color to a similar one then reuse it.
            if (!this._mapLookup.TryGetValue(pixel, out colorIndex))
            {
                colorIndex = this.FindNearestColor(pixel);
                this._mapLookup.Add(pixel, colorIndex);
            }

            // Return the new color
            return this._map[colorIndex];
        }
    }
}
