/*
 * Converts a bitmap into an IMP command string assembled by IMPCommandCreate. MakeoutNsingle
 * shrinks the image, binarises it, obtains either outline or skeleton contours from the platform
 * IOpenCV service, and SendOutLineNSingle with MakeOutLineNSingle writes those contours as moves
 * scaled back up. MakeHatching instead visits every dark pixel in a row-by-row serpentine order.
 * CalculatorOneNOne and MoveNext work on per-row lists of dark runs stored as start/end point
 * pairs, ResearchHatching and SearchBool check those lists for remaining runs, and
 * DistanceCalculator gives the Euclidean distance they compare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using SkiaSharp;
using ToolPathLib.DitheringTest;

namespace ToolPathLib.IMP
{
    public class IMPToolPath
    {
        public static async Task<string> MakeoutNsingle(SKBitmap bmp, int speed, int depth, int ZStep, bool isOutLine, int NameplateMargin, bool IsMakeTail)
        {
            string ToolPathStr = "";
            // GapRate becomes the shrink factor; it stays 1 when the shorter side is already under
            // 500 pixels.
            int GapRate = 1;

            // The shorter side picks the divisor: GapRate is the first i whose integer quotient is
            // below 500; e.g. height 1200 gives 1200/2=600, then 1200/3=400, so GapRate is 3.
            if (bmp.Width >= bmp.Height)
            {
                for (int i = 1; i < 999; i++)
                {
                    if (bmp.Height / i < 500)
                    {
                        GapRate = i;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 1; i < 999; i++)
                {
                    if (bmp.Width / i < 500)
                    {
                        GapRate = i;
                        break;
                    }
                }
            }

             // The size is divided as a float and truncated when passed on; e.g. 1600x1200 with
             // GapRate 3 becomes 533x400.
             float width = (float)(bmp.Width * 1f) / GapRate;
             float height = (float)(bmp.Height * 1f) / GapRate;

             SKBitmap bmpResize = await ImageConverter.ResizeImage((int)width, (int)height, bmp);

            if (isOutLine)
            {

                ImageConverter.ImageTwoValue(bmpResize);
                // The outline bitmap is passed as a stream to GetOutLineAsync, and the points go
                // through DistintArray and then DouglarsPeuckerData before being written. The gap
                // passed on is GapRate × NameplateMargin, so coordinates taken on the shrunk image
                // are scaled back by the shrink factor and then by the margin value.
                ToolPathStr = SendOutLineNSingle(
                DouglarsPeucker.DouglarsPeuckerData(
                ImageConverter.DistintArray(
                await DependencyService.Get<IOpenCV>().GetOutLineAsync(ImageConverter.Bmp2Stream(MakeOutLine.OutLineMakeBmp(bmpResize))))), bmpResize, GapRate * NameplateMargin, GapRate * NameplateMargin, speed, depth, ZStep,  IsMakeTail);
            }
            else
            {
                // The skeleton branch binarises the resized image as the outline branch does, thins
                // it to one-pixel lines and then takes contours of that skeleton.
                ImageConverter.ImageTwoValue(bmpResize);
                SKBitmap bmpZhangSuen = await ZhangSuenUtill.ZhangSuen(ImageConverter.Bmp2Stream(bmpResize));
                // A second binarisation, ImageTwoValueZhangSuan, runs on the thinned bitmap before
                // its contours are read; the thinned bitmap, not bmpResize, then sets the
                // work-area size.
                ImageConverter.ImageTwoValueZhangSuan(bmpZhangSuen);

                 ToolPathStr = SendOutLineNSingle(
                await DependencyService.Get<IOpenCV>().GetContoursAsync(ImageConverter.Bmp2Stream(bmpZhangSuen)), bmpZhangSuen, GapRate * NameplateMargin, GapRate * NameplateMargin, speed, depth, ZStep, IsMakeTail);
            }

            return ToolPathStr;
        }


       

        static string SendOutLineNSingle(Point[][] data,  SKBitmap bmp, float xGap, float yGap, int speed, int depth, int zStep, bool IsMakeTail)
        {

            // The work area is the bitmap size times the gap in each axis; e.g. 533x400 with a gap
            // of 3 gives 1599x1200.
            var xsize = bmp.Width * xGap;
            var ysize = bmp.Height * yGap;

            // Only the first contour is checked for emptiness; an empty array or empty first
            // contour returns an empty string and no command builder is created.
            if (data.Length != 0 && data[0].Length != 0)
            {
               IMPCommandCreate impCommandCreate =    new IMPCommandCreate( xsize, ysize, speed, depth, zStep, true, false); 
                MakeOutLineNSingle(data, xGap, yGap, impCommandCreate, IsMakeTail);

                return impCommandCreate.CommandString;
            }

            return "";
        }


        /// <summary>
        /// Writes each contour in order. The first contour goes whole to MoveFirst, and each later
        /// one is joined to the previous end by a Z move; every contour is scaled by the gaps.
        /// </summary>
        static void MakeOutLineNSingle(Point[][] data, float xGap, float yGap, IMPCommandCreate toolPath, bool IsMakeTail)
        {

            int layerNo = 0;
            Point lastPoint = new Point();
           
            foreach (var item in data)
            {
                // Distinct removes repeated points anywhere in the contour and keeps the first
                // occurrences in order, so a path that revisits a point is shortened.
                var dataItem = item.Distinct ().ToArray ();
                //数値換算
                if (layerNo != 0)
                {
                    if (dataItem.Length != 0)
                    {


                        Point p = new Point();
                        p.X = dataItem[0].X * xGap;
                        p.Y = dataItem[0].Y * yGap;

                        // The link runs from the last point written for the previous contour to
                        // this contour's scaled first point.
                        toolPath.MoveZstep(lastPoint, p);
                    }


                    // Index 0 is skipped because that point was already passed to MoveZstep; a
                    // contour of one point therefore leaves lastPoint at the previous contour's
                    // end.
                    for (int i = 0; i < dataItem.Length; i++)
                    {
                        if (i != 0)
                        {
                            Point p = new Point();
                            p.X = dataItem[i].X * xGap;
                            p.Y = dataItem[i].Y * yGap;

                            toolPath.MoveStep(p);
                            lastPoint = p;

                        }
                    }
                }
                else
                {

                    Point[] first = dataItem.Select(pt => new Point(pt.X * xGap, pt.Y * yGap)).ToArray();
                    toolPath.MoveFirst(first);
                    // The first contour is never empty here, because SendOutLineNSingle checked it
                    // and Distinct keeps at least one point.
                    lastPoint = first[first.Length - 1];
                }
                layerNo++;
            }

            if (IsMakeTail)
            {
                // The tail starts from the last point written, which for a single contour is the
                // end of the array given to MoveFirst.
                toolPath.TaillMethod( lastPoint);
            }
        }




        public static string MakeHatching(SKBitmap bmp, int speed, int depth, int zStep, float gap, bool isNotHearder)
        {
            // Unlike the outline path, the bitmap is used at full size, and gap scales both the
            // work area and every pixel coordinate; e.g. 200x100 with a gap of 0.5 gives a 100x50
            // area.
            float width = (float)(bmp.Width * gap);
            float height = (float)(bmp.Height * gap);

             IMPCommandCreate impCommandCreate = new IMPCommandCreate(width, height, speed, depth, zStep,isNotHearder, true);


            return IMPMakeHatching(bmp, impCommandCreate ,gap);
        }


        // IMP HATCHING

        public static int CalculatorOneNOne(SKBitmap bmp)
        {
            // Returns the shortest dark run found in any row, measured as end X minus start X, or
            // 99999 when no pixel is dark.
            int rate = 1;
            var bytes = new byte[bmp.Height][];

            var stream = bmp.Pixels;

            //読込

            for (int i = 0; i < bmp.Height; i++)
            {
                bytes[i] = new byte[bmp.Width];

                for (int j = 0; j < bmp.Width; j++)
                {

                   SKColor c = bmp.GetPixel(j, i);

                    // A pixel counts as dark when the integer mean of its channels is 50 or less;
                    // e.g. (60,40,40) gives 140/3=46, so it is dark.
                    if (((c.Red + c.Green + c.Blue) / 3) > 50)
                    {
                        bytes[i][j] = 0x00;
                    }
                    else
                    {
                        bytes[i][j] = 0x01;
                    }
                }
            }

            List<List<Point[]>> mashPoints = new List<List<Point[]>>();
            //データ変換中
            Point startPos = new Point();

            bool bPass = false;
            for (int i = 0; i < bytes.Length; i = i + rate)
            {
                List<Point[]> linePoint = new List<Point[]>();

                for (int j = 0; j < bytes[i].Length; j++)
                {
                    if (bytes[i][j] == 0x01 && !bPass)
                    {

                        bPass = true;
                        startPos.X = j;
                        startPos.Y = i;

                    }
                    else if (bytes[i][j] == 0x00 & bPass)
                    {
                        bPass = false;
                        Point[] ptStr = new Point[2];
                        ptStr[0] = new Point(startPos.X, startPos.Y);
                        ptStr[1] = new Point(j, i);

                        linePoint.Add(ptStr);
                    }
                    // A run reaching the right edge ends at its own last pixel, so its length is
                    // one less than its pixel count, and a lone dark pixel on the edge gives 0.
                    // This reset also means bPass is always false when a new row begins.
                    if (bPass && j == bytes[i].Length - 1 && bytes[i][j] == 0x01)
                    {
                        bPass = false;
                        linePoint.Add(new Point[] { new Point(startPos.X, startPos.Y), new Point(j, i) });
                    }
                }

                if (linePoint.Count != 0)
                {
                    mashPoints.Add(linePoint);
                }
            }

            int b = 99999;
            foreach (var item in mashPoints)
            {
                for (int i = 0; i < item.Count; i++)
                {
                    
                    int a = (int)(item[i][1].X - item[i][0].X);

                    if (b > a)
                    {
                        b = a;
                    }

                }
            }

            return b;

        }

        static string IMPMakeHatching(SKBitmap bmp, IMPCommandCreate toolPath, float gap)
        {

            // A rate of 1 visits every row.
            int rate = 1;
            var bytes = new byte[bmp.Height][];

            var stream = bmp.Pixels;

            //読込

            for (int i = 0; i < bmp.Height; i++)
            {
                bytes[i] = new byte[bmp.Width];

                for (int j = 0; j < bmp.Width; j++)
                {
              
                    SKColor c = bmp.GetPixel(j, i);

                    // Same darkness test as CalculatorOneNOne: a mean channel value of 50 or less
                    // is dark.
                    if (((c.Red + c.Green + c.Blue) / 3) > 50)
                    {
                        bytes[i][j] = 0x00;
                    }
                    else
                    {
                        bytes[i][j] = 0x01;
                    }
                }
            }

            //データ変換中
            int line = 0;

            Point lastPos = new Point();
            bool skipFlag = true;
            for (int i = 0; i < bytes.Length; i = i + rate)
            {

                // Rows alternate direction: skipFlag starts true, so rows 0, 2, 4… are scanned
                // left to right and rows 1, 3, 5… right to left, producing a serpentine path
                // through the dark pixels.
                if (skipFlag)
                {
                    for (int j = 0; j < bytes[i].Length; j++)
                    {
                        if (bytes[i][j] == 0x01)
                        {
                            float fY, fX;

                            fX = (float)(j * gap);
                            fY = (float)(i * gap);

                            var point = new Point(fX, fY);

                            if (line == 0)
                            {
                                // Each dark pixel becomes one step at (column × gap, row × gap),
                                // and only the first dark pixel of the whole image gets true.
                                toolPath.IMPBarNextStepString(point, true);
                            }
                            else
                            {
                                toolPath.IMPBarNextStepString(point, false);
                            }

                            lastPos = point;

                            line++;
                        }
                    }
                }
                else
                {
                    for (int j = bytes[i].Length - 1; j >= 0; j--)
                    {
                        if (bytes[i][j] == 0x01)
                        {
                            float fY, fX;

                            fX = (float)(j * gap);
                            fY = (float)(i * gap);

                            var point = new Point(fX, fY);

                            if (line == 0)
                            {
                                toolPath.IMPBarNextStepString (point, true);
                            }
                            else
                            {
                                toolPath.IMPBarNextStepString(point, false);
                            }

                            lastPos = point;


                            line++;
                        }
                    }
                }
                // The direction flips after every row, including rows with no dark pixels, so the
                // direction of each row depends only on its index.
                skipFlag = !skipFlag;
            }

            // If no pixel is dark, the tail still runs, starting from the default point (0,0).
            toolPath.TaillMethod(lastPos);

            return toolPath.CommandString;
        }

        /// <summary>
        /// Looks in row curHeight and then in the next row for the run end nearest lastPoint; a
        /// later candidate replaces the current best only when strictly closer. The result path
        /// reaches that end, follows the run to its other end, and removes the run from its row.
        /// curHeight must be a valid index into p.
        /// </summary>
        static void MoveNext(List<List<Point[]>> p, int curHeight, Point lastPoint, int Calpx, out List<Point> plist, out int newCurHeight, out bool zUpside)
        {
            int newp = 0;
            int newj = 0;
            int newk = 0;
            double min = int.MaxValue;
            bool found = false;
            bool zUp = false;

            // sqrt(Calpx²)+1 equals |Calpx|+1; e.g. Calpx 3 gives 4, so only an end closer than 4
            // units is reached with the axis-aligned moves below.
            double maxlength = Math.Sqrt(Math.Pow(Calpx, 2)) + 1;
            //同アレイ内距離が一番近いとこ探索
            if (p[curHeight].Count != 0)
            {
                for (int j = 0; j < p[curHeight].Count; j++)
                {

                    for (int k = 0; k < p[curHeight][j].Length; k++)
                    {
                        var l = DistanceCalculator(p[curHeight][j][k], lastPoint);

                        if (min > l)
                        {
                            min = l;
                            newp = curHeight;
                            newj = j;
                            newk = k;
                            found = true;
                        }
                    }
                }

                //一個上記探索

            }

            if (curHeight + 1 < p.Count)
            {

                var t = p[curHeight + 1];

                for (int j = 0; j < t.Count; j++)
                {

                    for (int k = 0; k < t[j].Length; k++)
                    {
                        var l = DistanceCalculator(t[j][k], lastPoint);

                        if (min > l)
                        {
                            min = l;
                            newp = curHeight + 1;
                            newj = j;
                            newk = k;
                            found = true;
                        }
                    }
                }
            }




            //次の近似値探索中
            List<Point> returnList = new List<Point>();

            if (found)
            {
                var Snext = p[newp][newj][newk];

                if (DistanceCalculator(Snext, lastPoint) < maxlength)
                {
                    // A nearby end is reached by an L-shaped path of axis-aligned moves: to the
                    // right it goes horizontally and then vertically, to the left vertically and
                    // then horizontally; e.g. from (10,5) to (7,6) it adds (10,6) and then (7,6).
                    var distX = ((Snext.X) - lastPoint.X);
                    var distY = ((Snext.Y) - (lastPoint.Y));

                    if (distX != 0)
                    {

                        if (distX > 0)
                        {

                            Point p1 = new Point(lastPoint.X + distX, lastPoint.Y);
                            returnList.Add(p1);
                            Point p2 = new Point(p1.X, (lastPoint.Y + distY));
                            returnList.Add(p2);
                        }
                        else
                        {
                            Point p1 = new Point(lastPoint.X, lastPoint.Y + distY);
                            returnList.Add(p1);
                            Point p2 = new Point(lastPoint.X + distX, p1.Y);
                            returnList.Add(p2);
                        }
                    }
                    else
                    {
                        // With no X change only the vertical point is added, even when distY is
                        // also 0.
                        Point p1 = new Point(lastPoint.X, (lastPoint.Y + distY));
                        returnList.Add(p1);
                    }


                    // Entering a run at index 0 ends at index 1 and vice versa, so the whole run
                    // is traced.
                    if (newk == 0)
                    {
                        Point p2 = new Point();

                        p2.X = p[newp][newj][1].X;
                        p2.Y = p[newp][newj][1].Y;

                        returnList.Add(p2);
                    }
                    else
                    {
                        Point p2 = new Point();

                        p2.X = p[newp][newj][0].X;
                        p2.Y = p[newp][newj][0].Y;

                        returnList.Add(p2);
                    }

                    // Remove on a list of arrays compares references, so exactly this run is taken
                    // out of its row.
                    p[newp].Remove(p[newp][newj]);
                }
                else //これだとこんがらかるばあいを想定して追加
                {
                    // Too far for the L-shaped moves: the path goes straight to the nearest end,
                    // traces the run, and zUpside reports true.
                    Point p1 = new Point();

                    p1.X = Snext.X;
                    p1.Y = Snext.Y;

                    returnList.Add(p1);

                    if (newk == 0)
                    {
                        Point p2 = new Point();

                        p2.X = p[newp][newj][1].X;
                        p2.Y = p[newp][newj][1].Y;

                        returnList.Add(p2);
                    }
                    else
                    {
                        Point p2 = new Point();

                        p2.X = p[newp][newj][0].X;
                        p2.Y = p[newp][newj][0].Y;

                        returnList.Add(p2);
                    }

                    p[newp].Remove(p[newp][newj]);

                    zUp = true;

                }
            }





            // When nothing is found, plist is empty, zUpside is false and newCurHeight is 0 rather
            // than curHeight.
            plist = returnList;

            newCurHeight = newp;
            zUpside = zUp;

        }


        static int ResearchHatching(List<List<Point[]>> p)
        {
            // Returns the index of the first row that still holds a run, or int.MaxValue when
            // every row is empty.
            for (int i = 0; i < p.Count; i++)
            {
                if (p[i].Count != 0)
                {
                    return i;
                }
            }
            return int.MaxValue;
        }

        static bool SearchBool(List<List<Point[]>> p)
        {
            // True while any row still holds a run, which is the same condition as
            // ResearchHatching returning something other than int.MaxValue.
            for (int i = 0; i < p.Count; i++)
            {
                if (p[i].Count != 0)
                {
                    return true;
                }
            }
            return false;
        }

        static double DistanceCalculator(Point p1, Point p2)
        {
            // Euclidean distance; e.g. from (0,0) to (3,4) is 5.
            return Math.Sqrt(Math.Pow(p1.X - p2.X, 2) + Math.Pow(p1.Y - p2.Y, 2));
        }





    }
}
