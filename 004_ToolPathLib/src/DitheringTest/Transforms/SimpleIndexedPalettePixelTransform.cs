/*
 * Replaces each pixel with the palette colour a subclass supplies that has the smallest squared
 * RGB distance to it. The index chosen for each input colour is cached, so a colour seen before
 * skips the linear search. The cache key is the whole SKColor including alpha, so two pixels with
 * the same RGB but different alpha each get their own entry.
 */
using System.Collections.Generic;
using SkiaSharp;

namespace ToolPathLib.DitheringTest.Transforms
{
    internal abstract class SimpleIndexedPalettePixelTransform : IPixelTransform
    {
        private readonly SKColor[] _map;
        private readonly IDictionary<SKColor, int> _mapLookup;

        protected SimpleIndexedPalettePixelTransform(SKColor[] map)
        {
            _map = map;
            _mapLookup = new Dictionary<SKColor, int>();
        }

        /// <summary>
        /// Only a strictly smaller distance replaces the current best, so on a tie the earlier
        /// palette entry wins.
        /// </summary>
        private int FindNearestColor(SKColor current)
        {
            var index = 0;
            var distance = int.MaxValue;

            for (var i = 0; i < _map.Length; i++)
            {
                var match = _map[i];
                var d = GetDistance(current, match);

                if (d < distance)
                {
                    index = i;
                    distance = d;
                }
            }

            return index;
        }

        /// <summary>
        /// No square root is taken because only the order of distances matters; the largest value,
        /// 3 × 255² = 195075, fits easily in an int.
        /// </summary>
        private int GetDistance(SKColor current, SKColor match)
        {
            var rr = current.Red - match.Red;
            var gg = current.Green - match.Green;
            var bb = current.Blue - match.Blue;

            return rr * rr + gg * gg + bb * bb;
        }

        public SKColor Transform(SKColor[] data, SKColor pixel, int x, int y, int width, int height)
        {
            if (!_mapLookup.TryGetValue(pixel, out var index))
            {
                index = FindNearestColor(pixel);
                _mapLookup.Add(pixel, index);
            }

            return _map[index];
        }
    }
}
