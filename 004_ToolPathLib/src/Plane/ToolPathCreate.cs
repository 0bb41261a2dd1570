/*
 * Turns a bitmap into a tool path string by collecting point sequences and feeding them in order
 * into a ToolPathCommand, whose CommandString is returned. Hatching reads the bitmap as dark and
 * light pixels, cuts sampled rows into dark segments, then chains segments row to row, joining
 * close overlapping ones directly and lifting the tool for the rest. Outline and single-line paths
 * take contours from the IOpenCV dependency service and trace each one, lifting between contours.
 * Each public entry builds the command with the size scaled by gap, adds its moves, then calls
 * TailMethod last.
 */
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ToolPathLib.Plane
{
    /// <summary>
    /// mm, um 단위 툴 좌표 변수 생성 명령어 조합
    /// </summary>
    public class ToolPathCreate
    {
        /// <summary>
        /// 빗각선 생성
        /// </summary>
        /// <param name="bmp">원본 가공물</param>
        /// <param name="gap">간격</param>
        /// zcl = z 간격
        /// <param name="Depth">깊이</param>
        /// <param name="Speed">스피드</param>
        /// <returns></returns>
        public static string SendHatching(SKBitmap bmp, float gap, float zcl, float interval, int Depth, int Speed, Point p, Size size, int MeasureMent)
        {
            // Pixel counts times gap give the work size; gap is also the factor every path point
            // is multiplied by below.
            float SHeight = bmp.Width * gap;
            float SWidth = bmp.Height * gap;

            ToolPathCommand pc = new ToolPathCommand(SHeight, SWidth, zcl, Depth, Speed, p,size, MeasureMent);
            MakeHatching(bmp, gap, interval, pc);
            pc.TailMethod();
            return pc.CommandString;
        }
        public static async Task<string> SendOutLineNSingle(SKBitmap bmp, float gap, float zcl, float Depth, int Speed, Point p, Size size, bool isOutLine, int MeasureMent)
        {
            float SHeight = bmp.Width * gap;
            float SWidth = bmp.Height * gap;
            Point[][] data = null;
            if (isOutLine)
            {
                data = await DependencyService.Get<IOpenCV>().GetOutLineAsync(ImageConverter.Bmp2Stream(MakeOutLine.OutLineMakeBmp(bmp)));
                data = ImageConverter.DistintArray(data);
                data = DouglarsPeucker.DouglarsPeuckerData(data);
            }
            else
            {
                // Single-line mode asks the service for a single-line image, decodes it and takes
                // its contours; on Android contours of two points or fewer are dropped. The work
                // size was already taken from the original bitmap.
                IOpenCV openCVLibrary = DependencyService.Get<IOpenCV>();
                SKBitmap bmpBitmap = SKBitmap.Decode(await openCVLibrary.SingleLineMake(ImageConverter.Bmp2Stream(bmp)));
                data = await openCVLibrary.GetContoursAsync(ImageConverter.Bmp2Stream(bmpBitmap));
                if(Device.RuntimePlatform == Device.Android)
                {
                    data = ReCalculratorPoint(data);
                }
                bmp = bmpBitmap;
            }
            ToolPathCommand pc = new ToolPathCommand(SHeight, SWidth, zcl, Depth, Speed, p,size, MeasureMent);
            MakeOutLineNSingle(data, gap, pc);
            pc.TailMethod();
            return pc.CommandString;
        }
        /// <summary>
        /// Keeps contours with more than two points, in their original order; an empty input gives
        /// an empty array.
        /// </summary>
        private static Point[][] ReCalculratorPoint(Point[][] data)
        {
            List<Point[]> P1 = new List<Point[]>();
            foreach (var item in data)
            {
                if(item.Length >2)
                {
                    P1.Add(item);
                }
            }
            Point[][] p1 = new Point[P1.Count][];
            for (int i = 0; i < P1.Count; i++)
            {
                p1[i] = P1[i];
            }
            return p1;
        }
        public static async Task<string> SendOutLineHatching(SKBitmap bmp, float gap, float zcl, float interval, int Depth, int Speed, Point p, Size drawsize, int MeasureMent)
        {
            ImageConverter.ImageTwoValue(bmp);
            var data = await DependencyService.Get<IOpenCV>().GetOutLineAsync(ImageConverter.Bmp2Stream(MakeOutLine.OutLineMakeBmp(bmp)));
            data = ImageConverter.DistintArray(data);
            float SHeight = bmp.Width * gap;
            float SWidth = bmp.Height * gap;
            ToolPathCommand pc = new ToolPathCommand(SHeight, SWidth, zcl, Depth, Speed, p,drawsize,MeasureMent);
            MakeHatching(bmp, gap, interval, pc);
            // MakeHatching leaves pc.LastPoint in pixel units, so it and the first outline point
            // are scaled by gap here; MoveZstep lifts the tool from the hatching end to the
            // outline start. data must hold a non-empty first contour.
            Point CalPoint = new Point(pc.LastPoint.X * gap, pc.LastPoint.Y * gap);
            Point NPoint = new Point(data[0][0].X * gap, data[0][0].Y * gap);
            pc.MoveZstep(CalPoint, NPoint);
            MakeOutLineNSingle(data, gap, pc);
            pc.TailMethod();

            return pc.CommandString;
        }
        public static void SendPhotoMarking(SKBitmap bmp,int Depth , int Speed)
        {
            MakeDithering dt = new MakeDithering();
            dt.MakeDither(bmp, 50);
            
        }
        public static void MakeMarkingSizeCalculator(SKBitmap bmp,float Ratio,out Point Left , out Size DrawSize)
        {
            // Bounding box of pixels whose channel average is below 50, found by a full scan; if
            // none qualifies the starting values remain.
            float bottomPoint= 0;
            float rightPoint = 0;
            float topPoint = 9999999;
            float leftPoint = 9999999;
            for(int i =0;i<bmp.Width;i++)
            {
                for(int j=0;j<bmp.Height;j++)
                {
                    SKColor s = bmp.GetPixel(i, j);
                    if(((s.Red+s.Green+s.Blue)/3) <50)
                    {
                        if(i<leftPoint)
                        {
                            leftPoint = i;
                        }
                        if(j<topPoint)
                        {
                            topPoint = j;
                        }
                        if(j>bottomPoint)
                        {
                            bottomPoint = j;
                        }
                        if(i>rightPoint)
                        {
                            rightPoint = i;
                        }
                    }
                }
            }
            // Coordinates are taken from the bitmap centre and scaled: in a 100 by 80 bitmap with
            // dark pixels over x 20 to 60 and y 10 to 30 and Ratio 2, Left is (-60, -60) and
            // DrawSize (80, 40).
            Left = new Point((int)((leftPoint - (bmp.Width/2))*Ratio), (int)((topPoint -(bmp.Height/2))*Ratio));
            DrawSize = new Size((int)((rightPoint - leftPoint)*Ratio), (int)((bottomPoint - topPoint)*Ratio));
        }
        private static string MakeHatching(SKBitmap bmp, float gap, float interval, ToolPathCommand toolPath)
        {
            // The hatch row step in pixels, for example interval 0.1 gives 5 rows. It is at least
            // 1, since a step of 0 would never advance the row loop.
            int interval2 = Math.Max(1, (int)Math.Round(interval * 50));
            // Integer channel average above 50 is light (0), anything else dark (1); e.g. (40, 60,
            // 80) averages 60 and is light. bmps is indexed [row][column].
            byte[][] bmps = new byte[bmp.Height][];

            for (int i = 0; i < bmp.Height; i++)
            {
                bmps[i] = new byte[bmp.Width];
                for (int j = 0; j < bmp.Width; j++)
                {
                    SKColor color = bmp.GetPixel(j,i);
                    if (((color.Red + color.Green+ color.Blue) / 3) > 50)
                    {
                        bmps[i][j] = 0;
                    }
                    else
                    {
                        bmps[i][j] = 1;
                    }
                }
            }
            var p = new List<List<Point[]>>();
            Point tempPoint = new Point();
            var LoopFlag = false;
            ///칼라 픽셀값 이진화 배열 작업중..
            for (var i = 0; i < bmps.Length; i = i + (interval2))
            {
                var hatch = new List<Point[]>();
                for (var j = 0; j < bmps[i].Length; j++)
                {
                    if (bmps[i][j] == 1 && LoopFlag == false)
                    {
                        LoopFlag = true;
                        tempPoint.X = j;
                        tempPoint.Y = i;
                    }
                    else if (bmps[i][j] == 0 & LoopFlag == true)
                    {
                        LoopFlag = false;
                        Point[] tempSPoints = { new Point(tempPoint.X, tempPoint.Y), new Point(j, i) };
                        hatch.Add(tempSPoints);
                    }
                    if (LoopFlag == true && j == bmps[i].Length - 1 && bmps[i][j] == 1)
                    {
                        LoopFlag = false;
                        Point[] tempSPoints = { new Point(tempPoint.X, tempPoint.Y), new Point(j, i) };
                        hatch.Add(tempSPoints);
                    }
                }
                // Rows without segments are not stored, so an index into p counts stored rows, not
                // bitmap rows.
                if(hatch.Count != 0)
                {
                    p.Add(hatch);
                }
            }
            ///빗각 선 배열 작업중..
            List<Point> solid = new List<Point>();
            Point tempPoint1 = new Point();
            Point lastPoint = new Point();
            var startIndex = 0;
            // The first segment of the first stored row starts the path: it is removed from p,
            // tempPoint1 and lastPoint keep its ends in pixels, and FirtMove gets them scaled by
            // gap.
            if(p.Count != 0)
            {
                Point sp = new Point(p[0][0][0].X* gap, p[0][0][0].Y* gap);
                Point ls = new Point(p[0][0][1].X* gap, p[0][0][1].Y* gap);
                solid.Add(sp);
                solid.Add(ls);
                tempPoint1.X = p[0][0][0].X;
                tempPoint1.Y = p[0][0][0].Y;
                lastPoint.X = p[0][0][1].X;
                lastPoint.Y = p[0][0][1].Y;
                p[0].Remove(p[0][0]);
                toolPath.FirtMove(sp, ls);
            }


            var isNoMoreResult = false;
            while (SearchBool(p))
            {
                try
                {
                    // At the last stored row, or when MoveNext returned 0, the search restarts at
                    // the first row with segments left; SearchBool has just found one, so
                    // ResearchHatching returns a real index.
                    if ((p.Count - 1) == startIndex)
                    {
                        startIndex = ResearchHatching(p);
                    }else if(isNoMoreResult && startIndex == 0)
                    {
                        startIndex = ResearchHatching(p);
                    }
                    List<Point> list = new List<Point>();
                    MoveNext(p, startIndex, tempPoint1, lastPoint, interval2, out list, out int newStartIndex, out bool zUp);
                    startIndex = newStartIndex;
                    // A jump MoveNext could not join directly lifts the tool from lastPoint to the
                    // first new point.
                    if(zUp && list.Count != 0)
                    {
                        Point bc = new Point(lastPoint.X * gap, lastPoint.Y * gap);
                        Point fd = new Point(list[0].X * gap, list[0].Y * gap);
                        toolPath.MoveZstep(bc, fd);
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        Point lp = new Point(list[i].X * gap, list[i].Y * gap);
                        solid.Add(lp);
                        toolPath.NextStep(lp);
                    }
                    // tempPoint1 and lastPoint take the last two points so the next MoveNext can
                    // tell which way the last segment ran.
                    if (list.Count != 0)
                    {
                        Point tp = new Point(list[list.Count - 1].X, list[list.Count - 1].Y);
                        tempPoint1.X = list[list.Count - 2].X;
                        tempPoint1.Y = list[list.Count - 2].Y;
                        lastPoint = tp;
                    }
                    isNoMoreResult = true;
                }
                catch (Exception exception)
                {
                    exception.ToString();
                }
            }
            // Stored in pixel units; SendOutLineHatching scales it itself.
            toolPath.LastPoint = lastPoint;
            return toolPath.CommandString;

        }
        /// <summary>
        /// Chooses the segment to cover after lastPoint, removes it from p, and returns the points
        /// to travel, its stored row, and whether to lift first. The nearest endpoint in the
        /// current and next stored rows is a candidate, but a next-row segment whose x range
        /// overlaps the last segment takes precedence. If nothing is found, no points are returned
        /// and the row is 0.
        /// </summary>
        private static void MoveNext(List<List<Point[]>> p,int curHeight, Point startPoint,Point lastPoint, int Calpx, out List<Point> plist , out int newCurHeight,out bool zUpside)
        {
            int Directx = 0;
            int Directy = 0;
            int arrayIndex = 0;
            double tempResult = Int32.MaxValue;
            bool Success = false;
            bool zUp = false;
            bool isZSave = false;
            // The root of a square is the absolute row step, so zBlank is that step plus one, e.g.
            // 6 for 5; only overlapping segments nearer than this are joined without lifting.
            double zBlank = (Math.Sqrt(Math.Pow(Calpx, 2)))+1;
            if (p[curHeight].Count != 0)
            {
                for (int i = 0; i < p[curHeight].Count; i++)
                {
                    for(int j =0;j< p[curHeight][i].Length;j++)
                    {
                        var distance = DistanceCalculator(p[curHeight][i][j], lastPoint);
                        if (tempResult > distance)
                        {
                            tempResult = distance;
                            Directx = curHeight;
                            Directy = i;
                            Success = true;
                        }
                    }
                }
            }
            if (curHeight + 1 < p.Count)
            {
                var index = curHeight + 1;
                var p1 = p[index];
                for (int i = 0; i < p1.Count; i++)
                {
                    for (int j = 0; j < p1[i].Length; j++)
                    {
                        var distance = DistanceCalculator(p1[i][j], lastPoint);
                        if (tempResult > distance)
                        {
                            tempResult = distance;
                            Directx = index;
                            Directy = i;
                            arrayIndex = j;
                            Success = true;
                        }
                    }
                }
            }
            if (curHeight + 1 < p.Count)
            {
                var index = curHeight + 1;
                var p1 = p[index];
                for (int i = 0; i < p1.Count; i++)
                {
                    // startPoint.X above lastPoint.X means the last segment ran right to left, so
                    // the overlapping segment is entered at its left end (0) and run rightwards;
                    // otherwise at its right end. The first overlap found wins.
                    if(startPoint.X > lastPoint.X)
                    {
                        if (startPoint.X >= p1[i][0].X && lastPoint.X <= p1[i][1].X)
                        {
                            Directx = index;
                            Directy = i;
                            arrayIndex = 0;
                            isZSave = true;
                            Success = true;
                            break;
                        }
                    }
                    else if (startPoint.X <= p1[i][1].X && lastPoint.X >= p1[i][0].X)
                    {
                        Directx = index;
                        Directy = i;
                        arrayIndex = 1;
                        isZSave = true;
                        Success = true;
                        break;
                    }
                }
            }
            List<Point> PList = new List<Point>();
            if (Success)
            {
                Point p1 = p[Directx][Directy][arrayIndex];
                // A close overlap is reached by an L-shaped move without lifting: going right
                // crosses x first, going left moves along y first, and a pure y offset needs one
                // point; the far end follows. E.g. from (10, 5) to entry (13, 10): (13, 5), (13,
                // 10), then the far end.
                if ((DistanceCalculator(p1, lastPoint) < zBlank) & isZSave)
                {
                    var DistintX = p1.X - lastPoint.X;
                    var DistintY = p1.Y - lastPoint.Y;
                    if (DistintX != 0)
                    {
                        if(DistintX >0)
                        {
                            Point p2 = new Point(lastPoint.X + DistintX, lastPoint.Y);
                            PList.Add(p2);
                            Point p3 = new Point(p2.X, lastPoint.Y + DistintY);
                            PList.Add(p3);
                        }
                        else
                        {
                            Point p2 = new Point(lastPoint.X, lastPoint.Y + DistintY);
                            PList.Add(p2);
                            Point p3 = new Point(lastPoint.X + DistintX,p2.Y);
                            PList.Add(p3);
                        }
                    }
                    else
                    {
                        Point p2 = new Point(lastPoint.X, lastPoint.Y + DistintY);
                        PList.Add(p2);
                    }
                    if (arrayIndex == 0)
                    {
                        Point p2 = new Point();
                        p2.X = p[Directx][Directy][1].X;
                        p2.Y = p[Directx][Directy][1].Y;
                        PList.Add(p2);
                    }
                    else
                    {
                        Point p2 = new Point();
                        p2.X = p[Directx][Directy][0].X;
                        p2.Y = p[Directx][Directy][0].Y;
                        PList.Add(p2);
                    }
                    p[Directx].Remove(p[Directx][Directy]);
                }
                else
                {
                    Point p2 = new Point();
                    p2.X = p1.X;
                    p2.Y = p1.Y;
                    PList.Add(p2);
                    if (arrayIndex == 0)
                    {
                        Point p3 = new Point();
                        p3.X = p[Directx][Directy][1].X;
                        p3.Y = p[Directx][Directy][1].Y;
                        PList.Add(p3);
                    }
                    else
                    {
                        Point p3 = new Point();
                        p3.X = p[Directx][Directy][0].X;
                        p3.Y = p[Directx][Directy][0].Y;
                        PList.Add(p3);
                    }
                    p[Directx].Remove(p[Directx][Directy]);
                    zUp = true;
                }
                
            }

            plist = PList;
            newCurHeight = Directx;
            zUpside = zUp;
        }
        /// <summary>
        /// First stored row that still has segments, or Int32.MaxValue when none is left.
        /// </summary>
        private static int ResearchHatching(List<List<Point[]>> p)
        {
            for (int i = 0; i < p.Count; i++)
            {
                if (p[i].Count != 0)
                {
                    return i;
                }
            }
            return Int32.MaxValue;
        }
        private static bool SearchBool(List<List<Point[]>> p)
        {
            for (int i = 0; i < p.Count; i++)
            {
                if (p[i].Count != 0)
                {
                    return true;
                }
            }
            return false;
        }
        private static double DistanceCalculator(Point p1, Point p2)
        {
            return Math.Sqrt((Math.Pow((p1.X - p2.X), 2) + (Math.Pow((p1.Y - p2.Y), 2))));
        }
        /// <summary>
        /// 외곽선 생성
        /// </summary>
        /// <param name="data">좌표 배열</param>
        /// <param name="gap">해상도</param>
        /// <param name="toolPath">툴 경로 명령</param>
        private static void MakeOutLineNSingle(Point[][] data, float gap, ToolPathCommand toolPath)
        {
            int Index = 0;
            Point previous = new Point();
            Point next = new Point();
            // Each contour is traced after duplicate points are removed, first occurrences kept in
            // order, and scaled by gap; from the second contour on, MoveZstep first lifts the tool
            // from the last traced point to the new start.
            foreach (Point[] item in data)
            {
                var distinctPoints = item.Distinct().ToArray();
                if(Index !=0 && distinctPoints.Length!=0)
                {
                    next.X = distinctPoints[0].X * gap;
                    next.Y = distinctPoints[0].Y * gap;
                    toolPath.MoveZstep(previous, next);
                }
                for (int i = 0; i < distinctPoints.Length; i++)
                {
                    next.X = distinctPoints[i].X * gap;
                    next.Y = distinctPoints[i].Y * gap;
                    toolPath.NextStep(next);
                    // Point is a struct, so previous keeps this position when next is overwritten.
                    previous = next;
                }
                Index++;
            }
        }
        /// <summary>
        /// 2차원 Point1 값 값 비교 
        /// </summary>
        /// <param name="data">비교 할 2차원 Point 배열</param>
        /// <returns>비교된 배열 </returns>
        public static Point[][] DistintArray(Point[][] data)
        {
            // Keeps a contour unless its first point occurs anywhere in an earlier contour,
            // dropped ones included; order is kept. E.g. if data[2][0] equals data[0][5], data[2]
            // is left out.
            var kept = new List<Point[]>();
            var checkIn = false;
            for (var i = 0; i < data.Length; i++)
            {
                checkIn = false;
                for (var j = 0; j < data.Length; j++)
                {
                    // Only earlier contours are checked; the loop stops once j passes i.
                    if (i > j)
                    {
                        for (var z = 0; z < data[j].Length; z++)
                        {
                            if (data[i][0] == data[j][z])
                            {
                                checkIn = true;
                                break;
                            }
                        }
                        if (checkIn)
                        {
                            break;
                        }
                    }
                    else if (i < j)
                    {
                        break;
                    }
                }
                if (!checkIn)
                {
                    kept.Add(data[i]);
                }
            }
            var keptArray = new Point[kept.Count][];
            for (int i = 0;i<kept.Count;i++)
            {
                keptArray[i] = kept[i];
            }
            return keptArray;
        }
    }
    
}
