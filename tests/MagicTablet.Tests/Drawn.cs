using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using SkiaSharp;

namespace MagicTablet.Tests
{
    /// <summary>
    /// Bitmaps the tests draw, and the moves read back from command text.
    /// </summary>
    internal static class Drawn
    {
        /// <summary>A white bitmap with black rectangles (left, top, right, bottom; right and bottom exclusive).</summary>
        public static SKBitmap Blocks(int width, int height, params SKRectI[] blocks)
        {
            var bmp = new SKBitmap(width, height);
            using (var canvas = new SKCanvas(bmp))
            {
                canvas.Clear(SKColors.White);
                using (var paint = new SKPaint { Color = SKColors.Black })
                    foreach (var b in blocks)
                        canvas.DrawRect(SKRect.Create(b.Left, b.Top, b.Width, b.Height), paint);
            }
            return bmp;
        }

        /// <summary>Every number triple of the <c>!ZZx,y,z;</c> moves in order.</summary>
        public static List<(double X, double Y, double Z)> ZzMoves(string commands) =>
            Regex.Matches(commands, @"!ZZ(-?[\d.]+),(-?[\d.]+),(-?[\d.]+);")
                .Select(m => (Num(m.Groups[1].Value), Num(m.Groups[2].Value), Num(m.Groups[3].Value))).ToList();

        /// <summary>Every <c>G01A.. X.. Z..</c> move in order.</summary>
        public static List<(double A, double X, double Z)> G01Moves(string commands) =>
            Regex.Matches(commands, @"G01A(-?[\d.]+) X(-?[\d.]+) Z(-?[\d.]+)")
                .Select(m => (Num(m.Groups[1].Value), Num(m.Groups[2].Value), Num(m.Groups[3].Value))).ToList();

        /// <summary>How far a pixel point lies from the border pixels of a block drawn by Blocks.</summary>
        public static double EdgeDistance(double x, double y, SKRectI block)
        {
            double left = block.Left, right = block.Right - 1, top = block.Top, bottom = block.Bottom - 1;
            if (x >= left && x <= right && y >= top && y <= bottom)
                return new[] { x - left, right - x, y - top, bottom - y }.Min();
            double dx = Math.Max(Math.Max(left - x, x - right), 0), dy = Math.Max(Math.Max(top - y, y - bottom), 0);
            return Math.Sqrt(dx * dx + dy * dy);
        }

        private static double Num(string s) => double.Parse(s, CultureInfo.InvariantCulture);
    }
}
