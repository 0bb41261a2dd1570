/*
 * Builds one text command stream for a marking machine by appending to CommandString. The
 * constructor stores speed and depth, sets offsets of half the bitmap size so that later points
 * are sent relative to the bitmap centre, and writes the opening commands. Callers then append
 * moves with MoveFirst, MoveStep, MoveZstep or the two bar methods, and finish with TaillMethod.
 * Every move subtracts the same offsets, so all calls must go to the instance built for that
 * bitmap.
 */
using System;
using Xamarin.Forms;

namespace ToolPathLib.IMP
{
    /// <summary>
    /// imp 커멘드창
    /// </summary>
    class IMPCommandCreate
    {
        /// <summary>
        /// Speed used for the first descent in MoveFirst and the final lift in TaillMethod;
        /// MoveZstep and IMPBarNextStepString write the literal 55 instead of reading this field.
        /// </summary>
        public int ZSpeed = 55;
        public string CommandString { get; set; }
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public int XYSpeed { get; set; }
        public int Depth { get; set; }
        public int Zstep { get; set; }
        public IMPCommandCreate(float BmpWidth,float BmpHeight,int Speed,int MarkingDepth,int MarkingZStep,bool isNotHeader, bool isBarCode)
        {
            // Truncating half the size gives the centre for every move: a 201 by 100 bitmap gives
            // OffsetX 100 and OffsetY 50, so pixel (130, 20) is sent as (30, -30).
            OffsetX = (int)Math.Truncate(BmpWidth/2);
            OffsetY = (int)Math.Truncate(BmpHeight/2);
            XYSpeed = Speed;
            Depth = MarkingDepth;
            Zstep = MarkingZStep;
            // StartCreate runs last because its !IO line reads Zstep, which must already be
            // assigned.
            StartCreate(BmpWidth, BmpHeight, isNotHeader,isBarCode);
        }
        private void StartCreate(float BmpWidth, float BmpHeight, bool isNotHeader, bool isBarCode)
        {
            int width = (int)(BmpWidth / 2);
            int height = (int)(BmpHeight / 2);
            // The mark area starts one unit past the negative half size: width 101 gives half 50
            // and start -49.
            int z_Markstart1 = 1 - width;
            int z_Markstart2 = 1 - height;
            // When isNotHeader is false CommandString is still null here; C# treats null as empty
            // in concatenation, so the !IO line becomes the first command.
            if (isNotHeader)
            {
                CommandString = "IN;!CL1;\r\n";
                CommandString += "!VA;\r\n";
                CommandString += "!MH" + z_Markstart1.ToString() + "," + z_Markstart2.ToString() + "," + BmpWidth.ToString() + "," + BmpHeight.ToString()
                                      + ",0,2,1,1,1;\r\n";
                CommandString += "!MH" + z_Markstart1.ToString() + "," + z_Markstart2.ToString() + "," + BmpWidth.ToString() + "," + BmpHeight.ToString()
                                      + ",0,1,0,1,1;\r\n";
            }
            
            if(isBarCode)
            {
                CommandString += "!IO1,0,25;\r\n";
            }
            else
            {
                CommandString += "!IO1," + Zstep.ToString() + ",25;\r\n";
            }
            
            if (isNotHeader)
            {
                CommandString += "!SR0;\r\n";
            }
        }
        /// <summary>
        /// 포인트 0,0 부터 시작하는 작업 중 다음 스텝 이동시 호출
        /// </summary>
        /// <param name="CurPoint">다음 이동해야할 포인트값</param>
        public void MoveStep(Point CurPoint)
        {
            // Point keeps fractions here, so a fractional input is written with its decimals,
            // unlike TaillMethod and the bar methods, which truncate.
            Point p = new Point(CurPoint.X - OffsetX, CurPoint.Y - OffsetY);
            CommandString += "!ZZ" + p.X.ToString() + "," + p.Y.ToString() + "," + Depth.ToString() + ";\r\n";
        }
        
        /// <summary>
        /// 작업 시작시 호출되는 명령어
        /// </summary>
        /// <param name="startPoint">2차원 시작값 넘버</param>
        public void MoveFirst(Point[] startPoint)
        {
            // An empty array appends nothing. The first point is reached at ZSpeed with z 0 and
            // lowered to Depth before XYSpeed is set; each later point is a straight move at
            // Depth.
            if (startPoint.Length != 0)
            {
                for (int k = 0; k < startPoint.Length; k++)
                {
                    if (k == 0)
                    {
                        Point Sp = new Point((startPoint[k].X - OffsetX), startPoint[k].Y - OffsetY);
                        CommandString += "VS" + ZSpeed.ToString() + ";\r\n";
                        CommandString += "!ZZ" + Sp.X.ToString() + "," + Sp.Y.ToString() + ",0;\r\n";
                        CommandString += "!ZZ" + Sp.X.ToString() + "," + Sp.Y.ToString() + "," + Depth.ToString() + ";\r\n";
                        CommandString += "VS" + XYSpeed.ToString() + ";\r\n";
                    }
                    else
                    {
                        Point Sp = new Point((startPoint[k].X - OffsetX), startPoint[k].Y - OffsetY);
                        CommandString += "!ZZ" + Sp.X.ToString() + "," + Sp.Y.ToString() + "," + Depth.ToString() + ";\r\n";
                    }
                }
            }
        }
        public void MoveZstep(Point CurrentPoint, Point NextPoint)
        {
            Point CurP = new Point(CurrentPoint.X - OffsetX, CurrentPoint.Y - OffsetY);
            Point NextP = new Point(NextPoint.X - OffsetX, NextPoint.Y - OffsetY);
            // Lifts at the current point, travels at z 0 to the next, lowers to Depth and restores
            // XYSpeed, so the jump between strokes leaves no mark.
            string ZStepString = "VS55;\r\n";
            ZStepString += "!ZZ" + CurP.X.ToString() + "," + CurP.Y.ToString() + ",0;\r\n";
            ZStepString += "!ZZ" + NextP.X.ToString() + "," + NextP.Y.ToString() + ",0;\r\n";
            ZStepString += "!ZZ" + NextP.X.ToString() + "," + NextP.Y.ToString() + "," + Depth.ToString() + ";\r\n";
            ZStepString += "VS" + XYSpeed.ToString() + ";\r\n";
            CommandString += ZStepString;
        }


        /// <summary>
        /// 작업 마지막에 호출되는 명령어
        /// </summary>
        public void TaillMethod(Point CurPoint)
        {
            // The int casts truncate toward zero, e.g. X 12.7 with OffsetX 10 gives 2. The tool is
            // lifted at ZSpeed before !VO, so this must be the last call.
            Point N = new Point((int)(CurPoint.X-OffsetX), (int)(CurPoint.Y-OffsetY));
             CommandString += "VS" + ZSpeed.ToString() + ";\r\n";
             CommandString += "!ZZ" + N.X.ToString() + "," + N.Y.ToString() + ",0;\r\n";
            CommandString += "!VO;\r\n";
        }
        
        public void IMPBarNextStep(Point CurrentPoint,bool isFirst)
        {
            Point CurP = new Point((int)(CurrentPoint.X - OffsetX), (int)(CurrentPoint.Y - OffsetY));
            string ZStepString = "";
            if (isFirst)
            {
                ZStepString += "VS" + XYSpeed.ToString() + ";\r\n";
            }
            // Marks one bar point as a plunge: z 0, down to Depth, back to z 0, so the tool ends
            // raised for the next point. isFirst only adds a leading speed command.
            ZStepString += "!ZZ" + CurP.X.ToString() + "," + CurP.Y.ToString() + ",0;\r\n" +
                "VS" + XYSpeed.ToString() + ";\r\n" +
                "!ZZ" + CurP.X.ToString() + "," + CurP.Y.ToString() + "," + Depth.ToString() + ";\r\n" +
                "!ZZ" + CurP.X.ToString() + "," + CurP.Y.ToString() + "," + Depth.ToString() + ";\r\n" +
                "VS" + XYSpeed.ToString() + ";\r\n" +
                "!ZZ" + CurP.X.ToString() + "," + CurP.Y.ToString() + ",0;\r\n";
            CommandString += ZStepString;
        }
        public void IMPBarNextStepString(Point CurrentPoint, bool isFirst)
        {
            Point CurP = new Point((int)(CurrentPoint.X - OffsetX), (int)(CurrentPoint.Y - OffsetY));
            string ZStepString = "";
            // Unlike IMPBarNextStep, the first point plunges at speed 55 and XYSpeed is set only
            // after that descent; later points send no speed command and keep the last speed set.
            if (isFirst)
            {
                ZStepString += "VS55;\r\n";
            }
            ZStepString += "!ZZ" + CurP.X.ToString() + "," + CurP.Y.ToString() + ",0;\r\n" +
                "!ZZ" + CurP.X.ToString() + "," + CurP.Y.ToString() + "," + Depth.ToString() + ";\r\n";
            if (isFirst)
            {
                ZStepString += "VS" + XYSpeed.ToString() + ";\r\n";
            }
            ZStepString+= "!ZZ" + CurP.X.ToString() + "," + CurP.Y.ToString() + "," + Depth.ToString() + ";\r\n";
            ZStepString+= "!ZZ" + CurP.X.ToString() + "," + CurP.Y.ToString() + ",0;\r\n";
            CommandString += ZStepString;
        }
    }
}
