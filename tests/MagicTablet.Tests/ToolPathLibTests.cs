using System.Globalization;
using System.Linq;
using SkiaSharp;
using ToolPathLib;
using ToolPathLib.IMP;
using ToolPathLib.Plane;
using ToolPathLib.Rotary;
using Xamarin.Forms;
using Xunit;

namespace MagicTablet.Tests
{
    /// <summary>
    /// The tool-path jobs of ToolPathLib that need no OpenCV, on bitmaps drawn here.
    /// </summary>
    public class ToolPathLibTests
    {
        public ToolPathLibTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void FlatHatchingCutsOnlyAcrossTheDarkBlocks()
        {
            var bmp = Drawn.Blocks(40, 20, new SKRectI(2, 2, 10, 13), new SKRectI(25, 2, 35, 13));

            ToolPathCreate.MakeMarkingSizeCalculator(bmp, 1, out Point left, out Size drawSize);
            string commands = ToolPathCreate.SendHatching(bmp, 1, 1.5f, 0.1f, 100, 26, left, drawSize, 0);

            Assert.StartsWith("!BP1;IN;!TP1;!TT5;\r\n!PM0,0;\r\n!ZC300;\r\n!MH-18,-8,32,10,0,2,1,1,1;\r\n!SR0;\r\n", commands);
            Assert.EndsWith("!VO;!BP1;", commands);
            var moves = Drawn.ZzMoves(commands);
            Assert.Contains(moves, m => m.Z == -300);
            var atDepth = moves.Where(m => m.Z == 100).Select(m => (X: m.X + 20, Y: m.Y + 10)).ToList();
            Assert.All(atDepth, m => Assert.True((m.X >= 2 && m.X <= 10 || m.X >= 25 && m.X <= 35) && m.Y >= 2 && m.Y <= 12, $"{m}"));
            Assert.Contains(atDepth, m => m.X <= 10);
            Assert.Contains(atDepth, m => m.X >= 25);
        }

        [Fact]
        public void PhotoDitheringGivesBlackAndWhiteInTheGreyLevelsShare()
        {
            var grey = new SKBitmap(20, 20);
            grey.Erase(new SKColor(100, 100, 100));

            var dithering = new MakeDithering();
            dithering.MakeDither(grey, 128);
            var pixels = dithering.GetBitmap().Pixels;

            Assert.All(pixels, c => Assert.True(c == SKColors.Black || c == SKColors.White, c.ToString()));
            double white = pixels.Count(c => c == SKColors.White) / (double)pixels.Length;
            Assert.InRange(white, 0.3, 0.5);
            Assert.Equal(new SKColor(100, 100, 100), grey.GetPixel(0, 0));
        }

        [Fact]
        public void RotaryHatchingWritesTheDiameterAndMovesOnTheBlock()
        {
            var bmp = Drawn.Blocks(40, 20, new SKRectI(5, 5, 15, 15));

            RotaryToolPath.RotaryMakeInfo(1, bmp, 1, out float x, out float a, out float i, out float j, out float onePixel);
            string commands = RotaryToolPath.RotaryHatchingCreate(1, bmp, 1.5f, 0.1f, 20, onePixel, x, a, i, j, 1, 1, 26, 0.5f, false);

            Assert.StartsWith("!CL1;!VB1,1;\r\nD20\r\n", commands);
            Assert.Matches(@"\r\nH5 X-?[\d.]+ A-?[\d.]+ I-?[\d.]+ J-?[\d.]+ K1 Z1 P1\r\n", commands);
            Assert.EndsWith("!VO;\r\n", commands);
            var atDepth = Drawn.G01Moves(commands).Where(m => m.Z == 0.5).Select(m => (X: 20 - m.X * 50, Y: 10 - m.A / 9)).ToList();
            Assert.NotEmpty(atDepth);
            Assert.All(atDepth, m => Assert.True(m.X >= 5 && m.X <= 15 && m.Y >= 5 && m.Y <= 14, $"{m}"));
        }

        [Fact]
        public void ImpHatchingPlungesOncePerDarkPixel()
        {
            var bmp = Drawn.Blocks(12, 8, new SKRectI(3, 2, 7, 6));

            string commands = IMPToolPath.MakeHatching(bmp, 20, 60, 0, 1, true);

            Assert.StartsWith("IN;!CL1;\r\n", commands);
            Assert.Contains("!IO1,0,25;\r\n", commands);
            Assert.EndsWith("!VO;\r\n", commands);
            var plunged = Drawn.ZzMoves(commands).Where(m => m.Z == 60).Select(m => ((int)m.X + 6, (int)m.Y + 4)).Distinct().OrderBy(p => p).ToList();
            var dark = (from px in Enumerable.Range(3, 4) from py in Enumerable.Range(2, 4) select (px, py)).OrderBy(p => p).ToList();
            Assert.Equal(dark, plunged);
        }

        [Fact]
        public void DarkRunAtTheRightEdgeIsClosedInItsRow()
        {
            var ring = Drawn.Blocks(40, 20, new SKRectI(30, 5, 40, 15));
            RotaryToolPath.RotaryMakeInfo(1, ring, 1, out float x, out float a, out float i, out float j, out float onePixel);
            string commands = RotaryToolPath.RotaryHatchingCreate(1, ring, 1.5f, 0.1f, 20, onePixel, x, a, i, j, 1, 1, 26, 0.5f, false);
            var atDepth = Drawn.G01Moves(commands).Where(m => m.Z == 0.5).Select(m => (X: 20 - m.X * 50, Y: 10 - m.A / 9)).ToList();
            Assert.Contains(atDepth, m => m.Y == 10);
            Assert.All(atDepth, m => Assert.True(m.X >= 30 && m.X <= 39 && m.Y >= 5 && m.Y <= 14, $"{m}"));

            var plate = Drawn.Blocks(12, 8, new SKRectI(9, 0, 12, 4));
            Assert.Equal(2, IMPToolPath.CalculatorOneNOne(plate));
        }
    }
}
