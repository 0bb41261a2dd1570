/*
 * Turns a bitmap into machine command text for rotary or flat marking, either by tracing outline
 * or single-line contours or by hatching dark pixels row by row. The public create methods get
 * point arrays from the platform IOpenCV service or from MakeHatching and pass them to a
 * RotaryToolPathCommand, whose CommandString collects every emitted line and is returned.
 * MakeHatching thresholds the pixels and collects the horizontal dark runs of stepped rows. It
 * then keeps asking MoveNext for the nearest or overlapping next run, removing each run once
 * drawn, until none remain. RotaryMakeInfo separately derives the X, A, I, J and per-pixel values
 * from the drawn bounds.
 */
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ToolPathLib.Rotary
{
    public class RotaryToolPath
    {
        /// <summary>
        /// In outline mode the bitmap is binarized, the outline bitmap from MakeOutLine is traced,
        /// duplicate points are removed and the arrays are simplified with DouglarsPeucker.
        /// Otherwise the service thins the binarized image to single lines and traces the contours
        /// of that result, and that thinned bitmap is the one whose size sets the centre. The first
        /// RotaryToolPathCommand constructor writes the header, every path and the tail, so the
        /// string is complete on return.
        /// </summary>
        public static async Task<string> RotoryOutNSinglePathCreate(int MarkingType,SKBitmap OriginBmp,float zcl,float Diameter, float Onpixcel, float x, float a, float i, float j, int mode,int outin,int Sp,float De, bool isOutLine, bool isMultiPoint,int MultiCount = 0)
        {
            Point[][] result = null;
            SKBitmap bmp = null;
            if (isOutLine)
            {
                ImageConverter.ImageTwoValue(OriginBmp);

                result = await DependencyService.Get<IOpenCV>().GetOutLineAsync(ImageConverter.Bmp2Stream(MakeOutLine.OutLineMakeBmp(OriginBmp)));
                result = ImageConverter.DistintArray(result);
                result = DouglarsPeucker.DouglarsPeuckerData(result);
                bmp = OriginBmp;
            }
            else
            {
                ImageConverter.ImageTwoValue(OriginBmp);
                var openCVLibrary = DependencyService.Get<IOpenCV>();
                var singleBmp = await openCVLibrary.SingleLineMake(ImageConverter.Bmp2Stream(OriginBmp));
                var bmpBitmap = SKBitmap.Decode(singleBmp);
                result = await openCVLibrary.GetContoursAsync(ImageConverter.Bmp2Stream(bmpBitmap));
                // On Android only, contours with two points or fewer are dropped before the paths
                // are built.
                if(Device.RuntimePlatform == "Android")
                {
                    result=ReCalculratorPoint(result);
                }
                bmp = bmpBitmap;

            }
            var toolPath = new RotaryToolPathCommand(MarkingType,result, bmp, zcl, Diameter, Onpixcel, x, a, i, j,mode,outin,Sp,De, isMultiPoint,MultiCount);
            return toolPath.CommandString;
        }
        /// <summary>
        /// Keeps the arrays with more than two points, in their original order; e.g. arrays of
        /// lengths 5, 2 and 3 give a result with lengths 5 and 3.
        /// </summary>
        private static Point[][] ReCalculratorPoint(Point[][] data)
        {
            var list = new List<Point[]>();
            foreach(var item in data)
            {
                if (item.Length > 2)
                    list.Add(item);
            }
            Point[][] plist = new Point[list.Count][];
            for(int i=0;i<list.Count;i++)
            {
                plist[i] = list[i];
            }
            return plist;
        }
        /// <summary>
        /// Hatching only: the second constructor writes the header, MakeHatching appends the moves,
        /// and because isOutHatching is false it also appends the tail.
        /// </summary>
        public static string RotaryHatchingCreate(int MarkingType,SKBitmap bmp, float zcl, float interval, float Diameter, float Onpixcel, float x, float a, float i, float j, int mode,int outin,int Sp, float De,bool isMultiPoint, int MultiCount = 0)
        {
            var toolpath=new RotaryToolPathCommand(MarkingType,bmp,zcl,Diameter,Onpixcel,x,a,i,j,mode,outin,Sp,De, isMultiPoint, MultiCount);

            MakeHatching(bmp,interval,toolpath, false);

            return toolpath.CommandString;
        }

        /// <summary>
        /// Hatches first without a tail, then appends the outline paths through MakeOutNSingle,
        /// which writes the single tail at the end. The outline points here are deduplicated but
        /// not simplified.
        /// </summary>
        public static async Task<string> RotaryHatchingOutCreate(int MarkingType, SKBitmap bmp, float zcl, float interval, float Diameter, float Onpixcel, float x, float a, float i, float j, int mode, int outin, int Sp, float De, bool isMultiPoint, int MultiCount = 0)
        {
            var result = await DependencyService.Get<IOpenCV>().GetOutLineAsync(ImageConverter.Bmp2Stream(MakeOutLine.OutLineMakeBmp(bmp)));
            result = ImageConverter.DistintArray(result);
            var toolpath = new RotaryToolPathCommand(MarkingType,bmp, zcl, Diameter, Onpixcel, x, a, i, j, mode, outin, Sp, De,isMultiPoint,MultiCount);

            MakeHatching(bmp, interval, toolpath, true);

            toolpath.MakeOutNSingle(result);

            return toolpath.CommandString;

        }
        /// <summary>
        /// Derives start values from the drawn bounds reported by ImageTwoValueCalDrawSize. In
        /// round mode the per-pixel value is 360 over the width, e.g. width 720 gives 0.5, and with
        /// left 100, A becomes (100 - 360) * 0.5 = -130. Pixel distances along the other axis are
        /// divided by 50. Flat mode uses the height for the per-pixel value and swaps which bounds
        /// feed each output.
        /// </summary>
        public static void RotaryMakeInfo(int MarkingMode,SKBitmap InputBmp,int FlatNRound,out float Outx,out float Outa,out float Outi,out float Outj,out float OnePixcel)
        {
            float width = InputBmp.Width;
            float height = InputBmp.Height;

            ImageConverter.ImageTwoValueCalDrawSize(InputBmp, out float top, out float bottom, out float left, out float right);
            float pgetA = 0  ;
            float pgetX = 0 ;
            float pgetI = 0;
            float pgetJ = 0;
            float pgetOnpix = 0;

            //自動演算

            if(MarkingMode==(int)BmpMode.roundMode)
            {

                pgetOnpix = 360f/InputBmp.Width; //周

                // X depends on the inside or outside choice: inside measures top from the bottom
                // edge, outside uses the negated top; e.g. top 40 and height 200 give -3.2 inside
                // and -0.8 outside.
                if (FlatNRound == (int)OutNIn.IN)
                {
                    pgetX = (top - height) / 50f;
                }
                else
                {
                    pgetX = (top * -1) / 50f;
                }

                pgetA = (left - width / 2) * pgetOnpix;
                pgetI=(top-right) / 50f;
                pgetJ=(bottom-left)*pgetOnpix;
            }else//平面モード
            {

                pgetOnpix = 360f / InputBmp.Height;
                pgetX = (left - width) / 50f;
                pgetA =(top-height / 2)*pgetOnpix;
                pgetI = (bottom - left) / 50f;
                pgetJ = (right - top) * pgetOnpix;

            }
             Outx = pgetX;
             Outa = pgetA ;
             Outi = pgetI ;
             Outj = pgetJ ; 
             OnePixcel=pgetOnpix;


        }
        /// <summary>
        /// Thresholds the image, gathers the dark runs of every stepped row, then walks them as one
        /// connected path. Each run is removed from ListLine once drawn, which is what ends the
        /// walk.
        /// </summary>
        private static void MakeHatching(SKBitmap bmp,float interval,RotaryToolPathCommand toolPath,bool isOutHatching)
        {
                /*ぐるぐると塗りつぶし*/

            int OnePixelMove_Y = (int)Math.Round(interval*50f);
            // One byte per pixel, indexed [row][column]; 1 marks a pixel whose channel average is
            // 50 or less.
            byte[][] OutputBytes=new byte[bmp.Height][];
            var inputRow = bmp.Pixels;
            for(int i=0;i<bmp.Height;i++)
            {
                OutputBytes[i]=new byte[bmp.Width];

                for(int j=0;j<bmp.Width;j++)
                {
                    var getColor = bmp.GetPixel(j,i);
                    // Average of the three colour channels, alpha ignored; e.g. (30, 60, 90)
                    // averages 60 and counts as light (0).
                    int Get1ColorValue = (int)((getColor.Red + getColor.Green + getColor.Blue) / 3);
                    if (Get1ColorValue > 50)
                    {

                        OutputBytes[i][j] = 0;
                    }
                    else
                    {
                        OutputBytes[i][j] = 1;
                    }
                }
            }
            /*配分生成*/

            var ListLine = new List<List<Point[]>>();

            // A run still open at the right edge ends at the last column of its row.
            Point PointBool = new Point();
            bool isDrawStart = false;
            // Only every OnePixelMove_Y-th row is scanned, the step being interval * 50 rounded,
            // so interval 0.2 scans rows 0, 10, 20 and so on. Each run is stored as [start, end],
            // where end is the first light column after the run. Rows without a run are not added,
            // so ListLine indexes count only the rows that have runs.
            for (int i = 0; i < OutputBytes.Length; i += OnePixelMove_Y)
            {
                var PointStartEndList = new List<Point[]>();
                for (int j = 0; j < OutputBytes[i].Length; j++)
                {
                    if (OutputBytes[i][j] == 1 && isDrawStart == false)
                    {
                        isDrawStart = true;
                        PointBool.X = j;
                        PointBool.Y = i;
                    }

                    else if (OutputBytes[i][j] == 0 && isDrawStart == true)
                    {

                        isDrawStart = false;

                        var StartEndLine = new Point[2];
                        StartEndLine[0] = new Point(PointBool.X, PointBool.Y);
                        StartEndLine[1] = new Point(j, i);
                        PointStartEndList.Add(StartEndLine);

                    }
                    if (isDrawStart == true && j == OutputBytes[i].Length - 1 && OutputBytes[i][j] == 1)
                    {
                        // Clearing the flag here keeps a run from carrying over into the next
                        // scanned row.
                        isDrawStart = false;
                        PointStartEndList.Add(new Point[] { new Point(PointBool.X, PointBool.Y), new Point(j, i) });
                    }
                }
                if (PointStartEndList.Count != 0)
                    ListLine.Add(PointStartEndList);
            }
            /*工具生成、移動*/

            var RListLine = new List<Point>();
            Point LastPoint = new Point();
            Point NextStartPoint = new Point();
            int curHeightIndex = 0;
            // The first run of the first row starts the path. LastPoint and NextStartPoint hold
            // its start and end, the run is removed, and FirtMove emits the approach and the first
            // cut.
            if (ListLine.Count != 0)
            {
                Point fstart = new Point(ListLine[0][0][0].X, ListLine[0][0][0].Y);
                Point fend = new Point(ListLine[0][0][1].X, ListLine[0][0][1].Y);
                RListLine.Add(fstart);
                RListLine.Add(fend);
                LastPoint.X = fstart.X;
                LastPoint.Y = fstart.Y;
                NextStartPoint.X = fend.X;
                NextStartPoint.Y = fend.Y;
                ListLine[0].Remove(ListLine[0][0]);

                //最初の場所に移動する！
                toolPath.FirtMove(fstart,fend);
            }
                
            //スタート（2回目以降）
            bool StartSelect = false;
            // Loops while any row still holds a run; an exception inside an iteration is caught
            // and the loop goes on.
            while (SearchBool(ListLine))// 描写終了
            {
                try
                {
                    // curHeightIndex jumps to the first non-empty row when it reaches the last
                    // row, or when it is 0 after the first pass; 0 is also what MoveNext returns
                    // when it finds nothing.
                    if (ListLine.Count - 1 == curHeightIndex)// 終了チェック
                    {
                        curHeightIndex = ResearchHatching(ListLine);
                    }
                    else if (StartSelect == true && curHeightIndex == 0)
                    {
                        curHeightIndex = ResearchHatching(ListLine);
                    }

                    bool ZMove;
                    List<Point> pList;
                    // LastPoint is passed as MoveNext's startPoint, and NextStartPoint, the end of
                    // the last drawn run, as its lastPoint, the point that distances are measured
                    // from.
                    MoveNext(ListLine, curHeightIndex, LastPoint, NextStartPoint, OnePixelMove_Y, out pList, out curHeightIndex, out ZMove);

                    //ZMoveの処理、Zの移動が発生した時、各アプリに応じたZ移動コマンド

                    if(ZMove && pList.Count!= 0)
                    {
                        // A lifted move: travel at ZCl from the current end to the first point of
                        // the new run, then descend.
                        toolPath.MoveZstep(NextStartPoint,pList[0]);
                    }
                    //要素列挙処理（パスの生成）

                    for (int i = 0; i < pList.Count; i++)
                    {
                        // Points go to NextStep as raw pixels; NextStep converts its own copy.
                        Point add = new Point(pList[i].X, pList[i].Y);
                        RListLine.Add(add);
                        toolPath.NextStep(add);
                    }
                    if (pList.Count != 0)
                    {
                        Point addEnd = new Point(pList[pList.Count - 1].X, pList[pList.Count - 1].Y);
                        // With two or more points, LastPoint becomes the next-to-last and
                        // NextStartPoint the last, so the pair spans the run just drawn; e.g. for
                        // a run drawn from column 80 to column 20, LastPoint.X is 80 and
                        // NextStartPoint.X is 20.
                        if (pList.Count - 1 >= 1)
                        {
                            LastPoint = new Point(pList[pList.Count - 2].X, pList[pList.Count - 2].Y);
                            NextStartPoint = addEnd;
                        }
                    }
                    StartSelect = true;
                }
                catch(Exception e)
                {

                }
            }
            // NextStartPoint is still in pixels, which is why the tail is asked to convert it.
            toolPath.LastPoint = NextStartPoint;
            if(isOutHatching==false)
            toolPath.TaillMethod(toolPath.LastPoint, true);

        }
        /// <summary>
        /// True while any row list still holds a run.
        /// </summary>
        private static bool SearchBool(List<List<Point[]>> s)
        {

                for (int i = 0; i < s.Count; i++)
                {

                    if (s[i].Count != 0)
                        return true;
                }

            return false;
        }
        /// <summary>
        /// Index of the first row with a run, or int.MaxValue when none is left; MakeHatching calls
        /// it only while SearchBool is true.
        /// </summary>
        private static int ResearchHatching(List<List<Point[]>> s)
        {
                for (int i = 0; i < s.Count; i++)
                {

                    if (s[i].Count != 0)
                        return i;
                }

            return int.MaxValue;
        }
        /// <summary>
        /// Chooses the next run to draw from row curHeight and the row after it, removes that run
        /// from List, and returns in plist the points to visit, ending at the run's far end.
        /// newCurHeight is the chosen row, or 0 when nothing was found.
        /// </summary>
        private static void MoveNext(List<List<Point[]>> List, int curHeight, Point startPoint, Point lastPoint, int Calpx, out List<Point> plist, out int newCurHeight, out bool zUpside)
        {
            int setHeightIndex = 0;
            int setListIndex = 0;
            int setPointIndex = 0;
            double setLastDist = int.MaxValue;
            bool isGet = false;
            bool Zrupside = false;
            bool GetParallel = false;
            // Equals |Calpx| + 1, e.g. a row step of 10 gives 11; only a chosen run within this
            // distance can be joined without lifting.
            double LenthSq = Math.Sqrt(Math.Pow(Calpx, 2)) + 1;

            //curHeightとベクトルから方向指定を行い、次の処理を決める

            //次点線分、及び同値のものをみて、距離を計算して終えほかのパターンの線分を図る

            #region move known

            if (List[curHeight].Count != 0)
            {

                // Pass one finds the endpoint of a current-row run nearest to lastPoint; strict
                // less-than keeps the first of several equal distances.
                for (int i = 0; i < List[curHeight].Count; i++)
                {

                    for (int j = 0; j < List[curHeight][i].Length; j++)
                    {
                        double CalcDistance = DistanceCalculator(List[curHeight][i][j], lastPoint);
                        if (setLastDist > CalcDistance)
                        {
                            setLastDist = CalcDistance;
                            setHeightIndex = curHeight;
                            setListIndex = i;
                            setPointIndex = j;
                            isGet = true;
                        }


                    }


                }
            }

            #endregion


            #region move Z add
            // Pass two lets a next-row endpoint win only if it is strictly nearer than the best
            // from pass one.
            if (curHeight + 1 < List.Count)
            {
                var nextHeight = List[curHeight + 1];
                for (int i = 0; i < nextHeight.Count; i++)
                {
                    for (int j = 0; j < nextHeight[i].Length; j++)
                    {
                        double CalcDistance = DistanceCalculator(nextHeight[i][j], lastPoint);
                        if (setLastDist > CalcDistance)
                        {
                            setLastDist = CalcDistance;
                            setHeightIndex = curHeight + 1;
                            setListIndex = i;
                            setPointIndex = j;
                            isGet = true;
                        }

                    }


                }
            }
            #endregion

            #region 3番目のロジックLabel

            // Pass three ignores distance: the first next-row run whose column span overlaps the
            // span from startPoint to lastPoint replaces any earlier choice and is marked
            // parallel.
            if (curHeight + 1 < List.Count)
            {
                var curList = List[curHeight + 1];
                for (int i = 0; i < curList.Count; i++)
                {
                    // When the last run was drawn right to left, the new run is entered at index
                    // 0; otherwise it is entered at index 1. Either way the pen crosses the next
                    // row in the opposite direction.
                    if (startPoint.X > lastPoint.X)
                    {
                        if (startPoint.X >= curList[i][0].X && lastPoint.X <= curList[i][1].X)
                        {
                            setHeightIndex = curHeight + 1;
                            setListIndex = i;
                            setPointIndex = 0;
                            GetParallel = true;
                            isGet = true;
                            break;
                        }
                    }
                    else
                    {
                        if (startPoint.X <= curList[i][1].X && lastPoint.X >= curList[i][0].X)
                        {
                            setHeightIndex = curHeight + 1;
                            setListIndex = i;
                            setPointIndex = 1;
                            GetParallel = true;
                            isGet = true;
                            break;
                        }
                    }
                }
            }

            #endregion


            var NextPointXY = new List<Point>();
            if (isGet)
            {
                var OutPoint = List[setHeightIndex][setListIndex][setPointIndex];
                // A near overlapping run is joined by axis-aligned steps: when it lies to the
                // right, X first and then Y; when it lies to the left, Y first and then X; in the
                // same column, Y only. E.g. from (20, 10) to (25, 20) the steps are (25, 10) and
                // then (25, 20).
                if (DistanceCalculator(OutPoint, lastPoint) < LenthSq && GetParallel)//計算するとき平行線の可能性を調べる
                {
                    double newdeferenceX = OutPoint.X - lastPoint.X;
                    double newdeferenceY = OutPoint.Y - lastPoint.Y;

                    if (newdeferenceX != 0)
                    {
                        if (newdeferenceX > 0)
                        {
                            var pOut_1 = new Point(lastPoint.X + newdeferenceX, lastPoint.Y);
                            NextPointXY.Add(pOut_1);
                            var pOut_2 = new Point(pOut_1.X, lastPoint.Y + newdeferenceY);
                            NextPointXY.Add(pOut_2);
                        }
                        else
                        {
                            var pOut_1 = new Point(lastPoint.X, lastPoint.Y + newdeferenceY);
                            NextPointXY.Add(pOut_1);
                            var pOut_2 = new Point(lastPoint.X + newdeferenceX, pOut_1.Y);
                            NextPointXY.Add(pOut_2);
                        }
                    }
                    else
                    {
                        var pOut_1 = new Point(lastPoint.X, lastPoint.Y + newdeferenceY);
                        NextPointXY.Add(pOut_1);
                    }

                    if (setPointIndex == 0)
                    {
                        Point p;
                        p = new Point();
                        p.X = (List[setHeightIndex][setListIndex][1].X);
                        p.Y = (List[setHeightIndex][setListIndex][1].Y);
                        NextPointXY.Add(p);
                    }
                    else
                    {
                        Point p;
                        p = new Point();
                        p.X = (List[setHeightIndex][setListIndex][0].X);
                        p.Y = (List[setHeightIndex][setListIndex][0].Y);
                        NextPointXY.Add(p);
                    }

                    // Removing the drawn run is what lets SearchBool eventually return false.
                    List[setHeightIndex].Remove(List[setHeightIndex][setListIndex]);

                }
                else
                {
                    // Otherwise the move goes straight to the chosen endpoint and then across the
                    // run, and zUpside asks the caller for a lifted travel move.
                    Point p;
                    p = new Point();
                    p.X = (OutPoint.X);
                    p.Y = (OutPoint.Y);
                    NextPointXY.Add(p);
                    if (setPointIndex == 0)
                    {
                        Point p2;
                        p2 = new Point();
                        p2.X = (List[setHeightIndex][setListIndex][1].X);
                        p2.Y = (List[setHeightIndex][setListIndex][1].Y);
                        NextPointXY.Add(p2);
                    }
                    else
                    {
                        Point p2;
                        p2 = new Point();
                        p2.X = (List[setHeightIndex][setListIndex][0].X);
                        p2.Y = (List[setHeightIndex][setListIndex][0].Y);
                        NextPointXY.Add(p2);
                    }

                    List[setHeightIndex].Remove(List[setHeightIndex][setListIndex]);
                    Zrupside = true;
                }

            }

            plist = NextPointXY;
            newCurHeight = setHeightIndex;
            zUpside = Zrupside;

        }
        /// <summary>
        /// Euclidean distance in pixel units.
        /// </summary>
        private static double DistanceCalculator(Point p1, Point p2)
        {
            return Math.Sqrt(Math.Pow((p1.X - p2.X), 2) + Math.Pow((p1.Y - p2.Y), 2));
        }
    }
}
