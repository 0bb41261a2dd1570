/*
 * Builds the command text for one marking job, appending to CommandString in call order. A
 * constructor stores the speed, the depth, the negated ZCl and the centre, then writes the header;
 * the outline constructor also writes every path and the tail. Each point is converted from pixels
 * before output: X = round((CenterX - x) / 50, 2) and A = round((CenterY - y) * OnPixelMove, 2),
 * so image columns drive X and image rows drive A. Moves at ZCl with F36, F32 and F16 come before
 * the move to Depth at Speed, and the tail moves back to ZCl and writes '!VO;'.
 */
using System;
using System.Linq;
using SkiaSharp;
using Xamarin.Forms;

namespace ToolPathLib.Rotary
{
    class RotaryToolPathCommand
    {
        private readonly float RotoryRatio=12800;
        /// <summary>
        /// Divisor that turns pixel columns into X values; rows are scaled by OnPixelMove instead.
        /// </summary>
        private readonly float OnPixelRatio = 50;
        /// <summary>
        /// Collects every emitted line, each ended with CR LF.
        /// </summary>
        public string CommandString { get; set; }
        public float OnPixelMove { get; set; }
        public float Speed { get; set; }
        public float Depth { get; set; }
        /// <summary>
        /// Stored as the negated zcl argument and used as the Z of every travel move.
        /// </summary>
        public float ZCl { get; set; }

        /// <summary>
        /// Pixel origin for the conversion: in round mode X is centred on the width, otherwise
        /// column 0 is used.
        /// </summary>
        public float CenterX { get; set; }
        public float CenterY { get; set; }

        /// <summary>
        /// アウトラインチューニング時の生成クラス
        /// </summary>
        public RotaryToolPathCommand(int MarkingType,Point[][] data, SKBitmap bmp, float zcl, float Diameter, float Onpixcel, float x, float a, float i, float j, int mode,int outin,int Sp,float De,bool isMultiPoint,int MultiCount=0)
        {
            OnPixelMove = Onpixcel;
            Speed = Sp;
            Depth = De;
            ZCl = zcl * -1;
            if (mode== (int)BmpMode.roundMode)
            {
                CenterX = bmp.Width / 2;
            }
            else
            {
                CenterX = 0;
            }
             CenterY = bmp.Height / 2;
            // The header has to come before the paths. MakeOutNSingle then writes every path and
            // the tail, which leaves the command complete.
            StartCreate(zcl, Diameter, x, a, i, j, mode,outin,isMultiPoint,MultiCount);
            MakeOutNSingle(data);


        }
        /// <summary>
        /// 通常のコマンド作成クラス
        /// </summary>
        public RotaryToolPathCommand(int MarkingType,SKBitmap bmp, float zcl, float Diameter, float Onpixcel, float x, float a, float i, float j, int mode,int outin,int Sp, float De, bool isMultiPoint,int MultiCount = 0)
        {
            OnPixelMove = Onpixcel;
            Speed = Sp;
            Depth = De;
            ZCl = zcl * -1;
            // For marking types other than Rotary, X is centred at column 0 whatever the mode.
            if (MarkingType == (int)MarkingType2.Rotary)
            {
                if (mode == (int)BmpMode.roundMode)
                {
                    CenterX = bmp.Width / 2;
                }
                else
                {
                    CenterX = 0;
                }
                CenterY = bmp.Height / 2;
            }
            else
            {
                CenterX = 0;
                CenterY = bmp.Height / 2;
            }
            StartCreate(zcl, Diameter, x, a, i, j, mode,outin,isMultiPoint,MultiCount);
           

        }

        /// <summary>
        /// コマンド作成(包絡線,塗りつぶし共通）
        /// </summary>
        private void StartCreate(float zcl, float Diameter, float X, float A, float I, float J, int mode,int OutNIn, bool isMultiPoint, int MultiCount = 0)
        {
            // Embeds OutNIn and mode as given; e.g. outin 1 and mode 0 give '!CL1;!VB1,0;'.
            CommandString = "!CL1;!VB" + OutNIn.ToString() + "," + mode.ToString() + ";" + "\r\n";

            CommandString += "D" + Diameter.ToString() + "\r\n";
            if (isMultiPoint)
            {
                CommandString += "!RA" + MultiCount.ToString() + ";\r\n";
            }

            CommandString += "!PM0,0;\r\n";
            // Only zcl of 1 or more emits the ZC line, scaled by 200, so 1.5 gives 300. The
            // parameter is a copy, so ZCl keeps the negated unscaled value.
            if(zcl>=1)
            {
                zcl = zcl * 200f;
                CommandString += "!ZC" + zcl.ToString() + ";\r\n";
            }

            CommandString += "H5 X" + X.ToString() + " A" + A.ToString() + " I" + I.ToString() + " J" + J.ToString() + " K" + OutNIn.ToString() + " Z1 P1" + "\r\n";
            CommandString += "M05" + "\r\n";
        }

        /// <summary>
        /// アウトラインや単一線分に関する、パス作成コマンド
        /// </summary>
        public void MakeOutNSingle(Point[][] data)
        {
            // The first path starts with MoveFirst and each later one with MoveZstep from the
            // previous path's last point, which is already converted. The tail is then written
            // once, without converting again.
            int count = 0;

            Point LastPoint = new Point();

            foreach (var Array in data)
            {
                // Duplicate points are dropped before conversion, and the new array is the one
                // passed on.
                var result = Array.Distinct().ToArray();
                if (count != 0)
                {
                    LastPoint = MoveZstep(LastPoint, result);
                 
                }
                else
                {
                    LastPoint=MoveFirst(result);
                }
                count++;
            }

            TaillMethod(LastPoint, false);

        }

        /// <summary>
        /// 包絡線、線画のためのコマンド
        /// </summary>
        private Point MoveFirst(Point[] p)
        {
            // Point is a struct, so converting p[i] writes back into the array and the returned
            // last point is in output units; an empty array returns (0, 0).
            Point LastPoint = new Point();
            if (p.Length != 0)
            {

                for (int i = 0; i < p.Length; i++)
                {
                    // E.g. CenterX 400 and column 150 give X 5; CenterY 300, row 200 and
                    // OnPixelMove 0.5 give A 50.
                    p[i].X = Math.Round((CenterX - p[i].X)/ OnPixelRatio,2);
                    p[i].Y = Math.Round((CenterY - p[i].Y) * OnPixelMove,2) ;//ひっくり返して線描写


                    Point OutPut = new Point(p[i].X, p[i].Y);
                    // Only the first point gets the approach: three ZCl moves at F36, F32 and F16,
                    // then a move to Depth at Speed. Later points are single cut moves at Depth.
                    if (i == 0)
                    {
                       
                        CommandString += "F36\r\n";     
                        CommandString += "G01"+"A"+OutPut.Y+" X"+OutPut.X+" Z"+ZCl.ToString()+"\r\n";


                        CommandString += "F32\r\n";
                        CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + ZCl.ToString() + "\r\n";

                        CommandString += "F16\r\n";
                        CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + ZCl.ToString() + "\r\n";


                        CommandString += "F"+Speed.ToString() + "\r\n";
                        CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + Depth.ToString() + "\r\n";

                    }
                    else
                    {
                        CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + Depth.ToString() + "\r\n";

                    }
                    LastPoint = p[i];
                }
            }
            return LastPoint;
        }

        /// <summary>
        /// 平均線、線画時のZ、ArotaryやXYプロッターから利用するためのコード
        /// </summary>
        private Point MoveZstep(Point LastPoint, Point[] p)
        {
            Point OutPut;
            OutPut = new Point();
            Point LastOut = new Point();
            LastOut = new Point();
            if (p.Length != 0)
            {
                for (int i = 0; i < p.Length; i++)
                {


                    p[i].X = Math.Round((CenterX - p[i].X) / OnPixelRatio, 2);
                    p[i].Y = Math.Round((CenterY - p[i].Y) * OnPixelMove, 2);


                    OutPut = new Point(p[i].X, p[i].Y);
                    if (i == 0)
                    {
                        CommandString += "F36\r\n";

                        // LastPoint comes from the previous path already converted, so it is
                        // written as is to start the ZCl travel from there.
                        CommandString += "G01" + "A" + LastPoint.Y + " X"+LastPoint.X+" Z" + ZCl.ToString() + "\r\n";
                        CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + ZCl.ToString() + "\r\n";

                        CommandString += "F32\r\n";
                        CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + ZCl.ToString() + "\r\n";

                        CommandString += "F16\r\n";
                        // Unlike MoveFirst, the F16 move here already goes to Depth.
                        CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + Depth.ToString() + "\r\n";


                        CommandString += "F" + Speed.ToString() + "\r\n";
                        CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + Depth.ToString() + "\r\n";


                    }
                    else
                    {
                        CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + Depth.ToString() + "\r\n";

                    }
                    LastOut = p[i];
                }

            }
            return LastOut;
        }

        /// <summary>
        /// Hatching passes a raw pixel, so only then is the point converted; outline callers pass a
        /// point that is already converted. Ends with a move to that point at ZCl followed by
        /// '!VO;'.
        /// </summary>
        public void TaillMethod(Point p,bool IsHatching)
        {
            if (IsHatching)
            {
                p.X = Math.Round((CenterX - p.X) / OnPixelRatio, 2);
                p.Y = Math.Round((CenterY - p.Y) * OnPixelMove, 2);
            }
               Point OutPut = new Point(p.X, p.Y);
                CommandString += "G01" + "A" + OutPut.Y + " X" + OutPut.X + " Z" + ZCl.ToString() + "\r\n";
                CommandString += "!VO;\r\n";
        }
        public Point LastPoint { get; set; }
        /// <summary>
        /// Point arguments are copies, so the caller's pixel values stay unchanged. Moves to the
        /// first run's start at ZCl, descends to Depth there, then cuts to the run's end.
        /// </summary>
        public void FirtMove(Point CurrentPoint,Point NextPoint)
        {
            CurrentPoint.X = Math.Round((CenterX - CurrentPoint.X) / OnPixelRatio, 2);
            CurrentPoint.Y = Math.Round((CenterY - CurrentPoint.Y) * OnPixelMove, 2);
            NextPoint.X = Math.Round((CenterX - NextPoint.X) / OnPixelRatio, 2);
            NextPoint.Y = Math.Round((CenterY - NextPoint.Y) * OnPixelMove, 2);

            var CurrentOut = new Point(CurrentPoint.X,CurrentPoint.Y);
            var NextOut = new Point(NextPoint.X,NextPoint.Y);

            CommandString += "F36\r\n";
            CommandString += "G01" + "A" + CurrentOut.Y + " X" + CurrentOut.X + " Z" + ZCl.ToString() + "\r\n";

            CommandString += "F32\r\n";
            CommandString += "G01" + "A" + CurrentOut.Y + " X" + CurrentOut.X + " Z" + ZCl.ToString() + "\r\n";

            CommandString += "F16\r\n";
            CommandString += "G01" + "A" + CurrentOut.Y + " X" + CurrentOut.X + " Z" + ZCl.ToString() + "\r\n";


            CommandString += "F" + Speed.ToString() + "\r\n";
            CommandString += "G01" + "A" + CurrentOut.Y + " X" + CurrentOut.X + " Z" + Depth.ToString() + "\r\n";
            CommandString += "G01" + "A" + NextOut.Y + " X" + NextOut.X + " Z" + Depth.ToString() + "\r\n";

        }
        /// <summary>
        /// Travels at ZCl from the current point to the next one, then descends there; the caller
        /// continues with NextStep.
        /// </summary>
        public void MoveZstep(Point CurrentPoint,Point NextPoint)
        {
            CurrentPoint.X = Math.Round((CenterX - CurrentPoint.X) / OnPixelRatio, 2);
            CurrentPoint.Y = Math.Round((CenterY - CurrentPoint.Y) * OnPixelMove, 2);
            NextPoint.X = Math.Round((CenterX - NextPoint.X) / OnPixelRatio, 2);
            NextPoint.Y = Math.Round((CenterY - NextPoint.Y) * OnPixelMove, 2);

            var CurrentOut = new Point(CurrentPoint.X, CurrentPoint.Y);
            var NextOut = new Point(NextPoint.X, NextPoint.Y);

            CommandString += "F36\r\n";
            CommandString += "G01" + "A" + CurrentOut.Y + " X" + CurrentOut.X + " Z" + ZCl.ToString() + "\r\n";
            CommandString += "G01" + "A" + NextOut.Y + " X" + NextOut.X + " Z" + ZCl.ToString() + "\r\n";

            CommandString += "F32\r\n";
            CommandString += "G01" + "A" + NextOut.Y + " X" + NextOut.X + " Z" + ZCl.ToString() + "\r\n";

            CommandString += "F16\r\n";
            CommandString += "G01" + "A" + NextOut.Y + " X" + NextOut.X + " Z" + Depth.ToString() + "\r\n";

            CommandString += "F" + Speed.ToString() + "\r\n";
            CommandString += "G01" + "A" + NextOut.Y + " X" + NextOut.X + " Z" + Depth.ToString() + "\r\n";
        }

        /// <summary>
        /// Emits one cut move at Depth to the converted point.
        /// </summary>
        public void NextStep(Point CurrentPoint)
        {
            CurrentPoint.X = Math.Round((CenterX - CurrentPoint.X) / OnPixelRatio, 2);
            CurrentPoint.Y = Math.Round((CenterY - CurrentPoint.Y) * OnPixelMove, 2);

            var CurrentOut = new Point(CurrentPoint.X, CurrentPoint.Y);
            CommandString += "G01" + "A" + CurrentOut.Y + " X" + CurrentOut.X + " Z" + Depth.ToString() + "\r\n";
        }

     
    }
}
