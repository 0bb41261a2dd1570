/*
 * Runs the flat, rotary and IMP tool-path generators of ToolPathLib on small bitmaps from
 * Drawn.Blocks and reads the returned command text back through Drawn.ZzMoves or Drawn.G01Moves.
 * Each test keeps only the moves whose Z equals the depth it passed in. It maps their coordinates
 * back to bitmap pixels by undoing the centring, and for rotary and IMP the scaling, then checks
 * that they land on or near the dark rectangles. The photo test listens to PhotoMarkingCreate's
 * event and feeds it pace replies on the host's thread. Tests that need OpenCV run only on x64.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using FormsHost;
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
        /// <summary>
        /// xUnit builds a new instance for each test, so the culture and the host are set up before
        /// every test. The invariant culture keeps decimals written with '.', which the rotary
        /// header regex expects.
        /// </summary>
        public ToolPathLibTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Host.Init();
        }

        /// <summary>A test of a job that needs IOpenCV: the host registers it only where OpenCV's runtime exists (x64).</summary>
        public sealed class OpenCvFactAttribute : FactAttribute
        {
            /// <summary>
            /// Setting Skip makes xUnit report the test as skipped without running it, so on other
            /// architectures the OpenCV calls are never reached.
            /// </summary>
            public OpenCvFactAttribute()
            {
                if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
                    Skip = "OpenCV's runtime (OpenCvSharp4.official.runtime.linux-x64) exists for x64 only";
            }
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
            // Some move must go to Z −300, apart from the cutting moves at 100.
            Assert.Contains(moves, m => m.Z == -300);
            // Only moves at Z 100, the depth passed to SendHatching, count as cuts. Adding half
            // the 40×20 size turns centred command coordinates back into pixels: an X of −18
            // becomes column 2, the left edge of the first block.
            var atDepth = moves.Where(m => m.Z == 100).Select(m => (X: m.X + 20, Y: m.Y + 10)).ToList();
            Assert.All(atDepth, m => Assert.True((m.X >= 2 && m.X <= 10 || m.X >= 25 && m.X <= 35) && m.Y >= 2 && m.Y <= 12, $"{m}"));
            // Both blocks must be reached, so a hatch that stops after the first dark run fails
            // here.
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
            // Grey 100 is 100/255 ≈ 0.39 of full brightness, so the white share must fall near
            // that, between 0.3 and 0.5.
            double white = pixels.Count(c => c == SKColors.White) / (double)pixels.Length;
            Assert.InRange(white, 0.3, 0.5);
            // The test requires MakeDither to leave the bitmap it was given unchanged.
            Assert.Equal(new SKColor(100, 100, 100), grey.GetPixel(0, 0));
        }

        [Fact]
        public void RotaryHatchingMovesOnTheBlock()
        {
            var bmp = Drawn.Blocks(40, 20, new SKRectI(5, 5, 15, 15));

            RotaryToolPath.RotaryMakeInfo(1, bmp, 1, out float x, out float a, out float i, out float j, out float onePixel);
            string commands = RotaryToolPath.RotaryHatchingCreate(1, bmp, 1.5f, 0.1f, 20, onePixel, x, a, i, j, 1, 1, 26, 0.5f, false);

            // The regex fixes the layout of the H5 line but not its numbers, which come from
            // RotaryMakeInfo.
            Assert.Matches(@"\r\nH5 X-?[\d.]+ A-?[\d.]+ I-?[\d.]+ J-?[\d.]+ K1 Z1 P1\r\n", commands);
            Assert.EndsWith("!VO;\r\n", commands);
            // X and A are mapped back to pixels: an X of 0.3 gives column 20 − 15 = 5, and an A of
            // 45 gives row 10 − 5 = 5.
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
            // Adding 6 and 4 recentres on the 12×8 bitmap. Distinct and OrderBy turn the plunges
            // into a sorted set of pixels.
            var plunged = Drawn.ZzMoves(commands).Where(m => m.Z == 60).Select(m => ((int)m.X + 6, (int)m.Y + 4)).Distinct().OrderBy(p => p).ToList();
            // The dark pixels are columns 3–6 by rows 2–5, 16 in all. Equality means no plunge
            // lands outside them and none of them is missed.
            var dark = (from px in Enumerable.Range(3, 4) from py in Enumerable.Range(2, 4) select (px, py)).OrderBy(p => p).ToList();
            Assert.Equal(dark, plunged);
        }

        [Fact]
        public void DarkRunAtTheRightEdgeIsClosedInItsRow()
        {
            // This block reaches column 39, the last of 40, so every dark run ends at the bitmap's
            // edge.
            var ring = Drawn.Blocks(40, 20, new SKRectI(30, 5, 40, 15));
            RotaryToolPath.RotaryMakeInfo(1, ring, 1, out float x, out float a, out float i, out float j, out float onePixel);
            string commands = RotaryToolPath.RotaryHatchingCreate(1, ring, 1.5f, 0.1f, 20, onePixel, x, a, i, j, 1, 1, 26, 0.5f, false);
            var atDepth = Drawn.G01Moves(commands).Where(m => m.Z == 0.5).Select(m => (X: 20 - m.X * 50, Y: 10 - m.A / 9)).ToList();
            Assert.Contains(atDepth, m => m.Y == 10);
            Assert.All(atDepth, m => Assert.True(m.X >= 30 && m.X <= 39 && m.Y >= 5 && m.Y <= 14, $"{m}"));

            var plate = Drawn.Blocks(12, 8, new SKRectI(9, 0, 12, 4));
            // For a 3×4 block in the top-right corner of a 12×8 bitmap, the test pins the result
            // at 2.
            Assert.Equal(2, IMPToolPath.CalculatorOneNOne(plate));

            // A run that begins in the last column ends there too, not in the next row.
            var line = Drawn.Blocks(40, 20, new SKRectI(39, 5, 40, 15));
            ToolPathCreate.MakeMarkingSizeCalculator(line, 1, out Point left, out Size drawSize);
            var cut = Drawn.ZzMoves(ToolPathCreate.SendHatching(line, 1, 1.5f, 0.1f, 100, 26, left, drawSize, 0)).Where(m => m.Z == 100).ToList();
            Assert.NotEmpty(cut);
            // Column 39 minus half the width of 20 gives X 19, so any cut at another X means the
            // run was carried past its row.
            Assert.All(cut, m => Assert.Equal(19, m.X));
        }

        [Fact]
        public void PhotoDotsComeOutCentredScaledByGapAndAllBeforeTheTail()
        {
            var bmp = Drawn.Blocks(8, 4, new SKRectI(0, 1, 8, 2));
            var sent = new List<string>();
            var done = new ManualResetEventSlim();

            // The constructor runs on the host's thread. Command chunks then arrive through
            // SendDataEvent; the handler collects them and signals once a chunk ends with the
            // tail.
            var photo = Host.Invoke(() => new PhotoMarkingCreate(bmp, 2.5f, 60, 26, new Point(), new Size(), 0, out string header));
            photo.SendDataEvent += (sender, e) =>
            {
                sent.Add(sender.ToString());
                if (sender.ToString().EndsWith("!VO;!BP1;"))
                    done.Set();
            };
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            // The timer is stopped after the tail so that no further sends add to the list while
            // it is checked.
            photo.timer.Stop();

            string commands = string.Concat(sent);
            Assert.EndsWith("!VO;!BP1;", commands);
            var dots = Drawn.ZzMoves(commands).Where(m => m.Z == 60).ToList();
            // The expected values match (column − 4) × 2.5 cut toward zero: column 1 gives −7.5 →
            // −7, and column 7 gives 7.5 → 7.
            Assert.Equal(new double[] { -10, -7, -5, -2, 0, 2, 5, 7 }, dots.Select(m => m.X).OrderBy(v => v));
            // Row 1 gives (1 − 2) × 2.5 = −2.5, cut to −2.
            Assert.All(dots, m => Assert.Equal(-2, m.Y));

            // The machine's pace replies: one cut off right after "NP", then statuses rising round after round,
            // each three rises asking for a 10 ms shorter interval.
            Host.Invoke(() => photo.IntervalControl("!NP"));
            // Each reply is handled on the host's thread, and WaitIdle lets that queued work
            // finish before Interval is read. The test requires only that Interval stays above
            // zero.
            for (int round = 0; round < 3; round++)
                foreach (char status in "0123456789")
                    Host.Invoke(() => photo.IntervalControl("!NP" + status));
            Host.WaitIdle();
            Assert.True(photo.Interval > 0);
        }

        [OpenCvFact]
        public async Task FlatOutlineAndSingleLineFollowTheDrawnShape()
        {
            var block = new SKRectI(10, 10, 50, 30);
            ToolPathCreate.MakeMarkingSizeCalculator(Drawn.Blocks(60, 40, block), 1, out Point left, out Size drawSize);

            // With the flag set to true, the cut follows the outline. Cuts are recentred by 30 and
            // 20 on the 60×40 bitmap and must lie within 1.5 pixels of the block's edge.
            string outline = await ToolPathCreate.SendOutLineNSingle(Drawn.Blocks(60, 40, block), 1, 1.5f, 100, 26, left, drawSize, true, 0);
            var edge = Drawn.ZzMoves(outline).Where(m => m.Z == 100).ToList();
            Assert.True(edge.Count >= 4);
            Assert.All(edge, m => Assert.True(Drawn.EdgeDistance(m.X + 30, m.Y + 20, block) <= 1.5, $"{m}"));

            string single = await ToolPathCreate.SendOutLineNSingle(Drawn.Blocks(60, 40, block), 1, 1.5f, 100, 26, left, drawSize, false, 0);
            var line = Drawn.ZzMoves(single).Where(m => m.Z == 100).ToList();
            Assert.NotEmpty(line);
            // With the flag set to false, the single line must stay between the block's columns 10
            // and 50 and within 3 rows of row 20, the block's middle row.
            Assert.All(line, m => Assert.True(m.X + 30 > 10 && m.X + 30 < 50 && Math.Abs(m.Y + 20 - 20) <= 3, $"{m}"));
            Assert.EndsWith("!VO;!BP1;", single);
        }

        [OpenCvFact]
        public async Task FlatOutlineHatchingFillsThenCutsTheEdge()
        {
            var block = new SKRectI(10, 10, 50, 30);
            var bmp = Drawn.Blocks(60, 40, block);
            ToolPathCreate.MakeMarkingSizeCalculator(bmp, 1, out Point left, out Size drawSize);

            string commands = await ToolPathCreate.SendOutLineHatching(bmp, 1, 1.5f, 0.1f, 100, 26, left, drawSize, 0);

            var atDepth = Drawn.ZzMoves(commands).Where(m => m.Z == 100).Select(m => (X: m.X + 30, Y: m.Y + 20)).ToList();
            // Filling cuts may lie inside the block, and outline cuts within 1.5 pixels of its
            // edge.
            Assert.All(atDepth, m => Assert.True(Drawn.EdgeDistance(m.X, m.Y, block) <= 1.5 || block.Contains((int)m.X, (int)m.Y), $"{m}"));
            // Cuts on rows 15 and 29 show that the hatching covers the block's interior, not only
            // its border.
            Assert.Contains(atDepth, m => m.Y == 15);
            Assert.Contains(atDepth, m => m.Y == 29);
            Assert.EndsWith("!VO;!BP1;", commands);
        }

        [OpenCvFact]
        public async Task RotaryOutlineFollowsTheDrawnShape()
        {
            var block = new SKRectI(5, 5, 15, 15);
            var bmp = Drawn.Blocks(40, 20, block);
            RotaryToolPath.RotaryMakeInfo(1, bmp, 1, out float x, out float a, out float i, out float j, out float onePixel);

            string commands = await RotaryToolPath.RotoryOutNSinglePathCreate(1, bmp, 1.5f, 20, onePixel, x, a, i, j, 1, 1, 26, 0.5f, true, false);

            Assert.StartsWith("!CL1;!VB1,1;\r\nD20\r\n", commands);
            var edge = Drawn.G01Moves(commands).Where(m => m.Z == 0.5).ToList();
            Assert.True(edge.Count >= 4);
            // The same mapping as in the rotary hatching tests turns X and A back into pixels
            // before the edge distance is measured.
            Assert.All(edge, m => Assert.True(Drawn.EdgeDistance(20 - m.X * 50, 10 - m.A / 9, block) <= 1.5, $"{m}"));
        }

        [OpenCvFact]
        public async Task ImpOutlineAndSingleLineCutOnlyTheStrokesAndLiftFromWhereTheLastOneEnded()
        {
            var blocks = new[] { new SKRectI(20, 15, 50, 45), new SKRectI(70, 15, 100, 45) };

            // Coordinates come back as (X + 120) / 2, so each pixel spans two command units
            // centred on the bitmap: an X of 0 maps to column 60.
            string commands = await IMPToolPath.MakeoutNsingle(Drawn.Blocks(120, 60, blocks), 20, 60, 0, true, 2, true);

            var moves = Drawn.ZzMoves(commands);
            Assert.All(moves.Where(m => m.Z == 60), m =>
                Assert.True(blocks.Any(b => Drawn.EdgeDistance((m.X + 120) / 2, (m.Y + 60) / 2, b) <= 1.5), $"{m}"));
            var lifts = 0;
            // Every rise from cutting depth 60 to Z 0 must happen at the position of the last cut,
            // not after a travel move.
            for (int k = 1; k < moves.Count; k++)
                if (moves[k].Z == 0 && moves[k - 1].Z == 60)
                {
                    Assert.Equal((moves[k - 1].X, moves[k - 1].Y), (moves[k].X, moves[k].Y));
                    lifts++;
                }
            // Two separate blocks need at least two lifts.
            Assert.True(lifts >= 2);

            // With the flag set to false, every plunge must fall inside one of the blocks rather
            // than on its edge.
            string single = await IMPToolPath.MakeoutNsingle(Drawn.Blocks(120, 60, blocks), 20, 60, 0, false, 2, true);
            Assert.All(Drawn.ZzMoves(single).Where(m => m.Z == 60), m =>
                Assert.True(blocks.Any(b => b.Contains((int)(m.X + 120) / 2, (int)(m.Y + 60) / 2)), $"{m}"));
        }
    }
}
