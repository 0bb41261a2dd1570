/*
 * Builds the text command stream for a marking device: a header built in the constructor, lines
 * for each point, and a closing tail. Point coordinates are shifted by OffsetX and OffsetY so the
 * bitmap centre becomes the origin, then rounded or truncated to integers. Methods without the
 * String suffix append to CommandString, so the header grows as they are called, while
 * PhotoNextStepString and TailMethodString only return text. Header and point lines end in CRLF,
 * which SendData relies on when splitting; the tail has none.
 */
using System;
using Xamarin.Forms;

namespace ToolPathLib.Plane
{
    internal class ToolPathCommand
    {
        /// <summary>
        /// Holds the header after construction and grows with each appending call.
        /// </summary>
        public string CommandString { get; set; }
        /// <summary>
        /// Half the bitmap size, subtracted from every point so the image centre maps to 0,0.
        /// </summary>
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public Point LastPoint { get; set; }
        public float Depth { get; set; }
        public int Speed{ get; set; }
        /// <summary>
        /// zcl scaled by -200 and truncated, so 0.1 gives -20; used as the z value in MoveZstep and
        /// FirtMove.
        /// </summary>
        public int Zcl { get; set; }

        /// <summary>
        /// StartCreate runs before Depth, Speed and Zcl are set; it reads only its arguments.
        /// </summary>
        public ToolPathCommand(float BmpWidth, float BmpHeight, float zcl, float De, int Sp, Point p, Size size, int MeasureMent)
        {
            OffsetX = BmpWidth / 2;
            OffsetY = BmpHeight / 2;
            StartCreate(p, size,zcl, MeasureMent);
            Depth = De;
            Speed = Sp;
            Zcl = (int)(zcl*-200);
        }

        /// <summary>
        /// MeasureMent 2 switches the PM line to 0,1. Every value gets one MH line over the drawing
        /// area; 1 adds a second MH with different trailing flags, 3 an MX line across the
        /// horizontal middle, 4 an MY line down the vertical middle, and 5 an MF line with both.
        /// Other values add nothing beyond the MH line.
        /// </summary>
        private void StartCreate(Point p, Size drawsize,float zcl, int MeasureMent)
        {
            this.CommandString = "!BP1;IN;!TP1;!TT5;\r\n";
            if (MeasureMent != 2)
                this.CommandString += "!PM0,0;\r\n";
            else
                this.CommandString += "!PM0,1;\r\n";

            // Only zcl of 1 or more adds a ZC line, e.g. 1.5 gives !ZC300;, so the 0.1 passed by
            // PhotoMarkingCreate adds none.
            if (zcl >= 1)
            {
                int zclval = (int)(zcl * 200);
                this.CommandString = this.CommandString + "!ZC"+zclval.ToString()+";\r\n";
            }
  
            this.CommandString = this.CommandString + "!MH" + p.X.ToString() + "," + p.Y.ToString() + "," + drawsize.Width.ToString() + "," + drawsize.Height.ToString() + ",0,2,1,1,1;\r\n";

            if (MeasureMent == 1)
                this.CommandString = this.CommandString + "!MH" + p.X.ToString() + "," + p.Y.ToString() + "," + drawsize.Width.ToString() + "," + drawsize.Height.ToString() + ",0,1,0,1,1;\r\n";
            if (MeasureMent == 3)
            {
                // Example: p (10,20) and size (100,40) give LineY 40 and x2 110, so the line is
                // !MX40,10,110;. The int cast truncates, so p.Y 20.5 also gives LineY 40.
                int LineY = (int)(p.Y + (drawsize.Height / 2));
                int x2 = (int)(p.X + drawsize.Width);

                this.CommandString = this.CommandString + "!MX" + LineY.ToString() + "," + p.X.ToString() + "," + x2.ToString() + ";\r\n";
            }

            if (MeasureMent == 4)
            {
                // With the same figures, LineX 60 and y2 60 give !MY60,20,60;.
                int LineX = (int)(p.X + (drawsize.Width / 2));
                int y2 = (int)(p.Y + drawsize.Height);

                this.CommandString = this.CommandString + "!MY" + LineX.ToString() + "," + p.Y.ToString() + "," + y2.ToString() + ";\r\n";
            }

            if (MeasureMent == 5)
            {
                int LineY = (int)(p.Y + (drawsize.Height / 2));
                int x2 = (int)(p.X + drawsize.Width);
                int LineX = (int)(p.X + (drawsize.Width / 2));
                int y2 = (int)(p.Y + drawsize.Height);

                this.CommandString = this.CommandString + "!MF" + p.X.ToString() + "," + LineY.ToString() + "," + x2.ToString() + "," + LineY.ToString() + "," + LineX.ToString() + "," + p.Y.ToString() + "," + LineX.ToString() + "," + y2.ToString() + ";\r\n";
            }

            this.CommandString += "!SR0;\r\n";
        }

        /// <summary>
        /// Visits the current and next points at z Zcl, then the next point again at Zcl and at
        /// Depth, switching VS values between moves and ending on the configured Speed.
        /// </summary>
        public void MoveZstep(Point CurrentPoint,Point NextPoint)
        {
            // Math.Round sends halves to the even neighbour, so with width 5 (OffsetX 2.5) x 0
            // maps to -2 and x 5 to 2.
            var mpt1 = new Point(Math.Round(CurrentPoint.X - OffsetX),Math.Round(CurrentPoint.Y - OffsetY));
            var mpt2 = new Point(Math.Round(NextPoint.X - OffsetX), Math.Round(NextPoint.Y - OffsetY));

            string cm = "VS36;\r\n";
            cm = cm + "!ZZ" + mpt1.X.ToString() + "," + mpt1.Y.ToString() + "," + Zcl.ToString() + ";\r\n";
            cm = cm + "!ZZ" + mpt2.X.ToString() + "," + mpt2.Y.ToString() + "," + Zcl.ToString() + ";\r\n";
            cm = cm + "VS26;\r\n";
            cm = cm + "!ZZ" + mpt2.X.ToString() + "," + mpt2.Y.ToString() + "," + Zcl.ToString() + ";\r\n";
            cm = cm + "VS13;\r\n";
            cm = cm + "!ZZ" + mpt2.X.ToString() + "," + mpt2.Y.ToString() + "," + Depth.ToString() + ";\r\n";
            cm = cm + "VS" + Speed.ToString() + ";\r\n";

            this.CommandString = this.CommandString + cm;
        }
        /// <summary>
        /// Unlike MoveZstep, visits only the current point at Zcl and Depth before a single move to
        /// the next point at Depth.
        /// </summary>
        public void FirtMove(Point CurrentPoint,Point NextPoint)
        {
            var mpt1 = new Point(Math.Round(CurrentPoint.X - OffsetX), Math.Round(CurrentPoint.Y - OffsetY));
            var mpt2 = new Point(Math.Round(NextPoint.X - OffsetX), Math.Round(NextPoint.Y - OffsetY));

            this.CommandString = this.CommandString + "!ZZ" + mpt1.X.ToString() + "," + mpt1.Y.ToString() + "," + Zcl.ToString() + ";\r\n";
            this.CommandString = this.CommandString + "VS26;\r\n";
            this.CommandString = this.CommandString + "!ZZ" + mpt1.X.ToString() + "," + mpt1.Y.ToString() + "," + Zcl.ToString() + ";\r\n";
            this.CommandString = this.CommandString + "VS13;\r\n";
            this.CommandString = this.CommandString + "!ZZ" + mpt1.X.ToString() + "," + mpt1.Y.ToString() + "," + Depth.ToString() + ";\r\n";
            this.CommandString = this.CommandString + "VS" + Speed.ToString() + ";\r\n";
            this.CommandString = this.CommandString + "!ZZ" + mpt1.X.ToString() + "," + mpt1.Y.ToString() + "," + Depth.ToString() + ";\r\n";
            this.CommandString = this.CommandString + "!ZZ" + mpt2.X.ToString() + "," + mpt2.Y.ToString() + "," + Depth.ToString() + ";\r\n";
        }

        public void NextStep(Point CurrentPoint)
        {
            var mpt1 = new Point(Math.Round(CurrentPoint.X - OffsetX), Math.Round(CurrentPoint.Y - OffsetY));

            this.CommandString = this.CommandString + "!ZZ" + mpt1.X.ToString() + "," + mpt1.Y.ToString() + "," + Depth.ToString() + ";\r\n";
        }
        public void TailMethod()
        {
            this.CommandString += "!VO;!BP1;";
        }

        /// <summary>
        /// Returns the same text TailMethod appends, without touching CommandString, so
        /// PhotoMarkingCreate can add it to its last batch.
        /// </summary>
        public string TailMethodString()
        {
            return "!VO;!BP1;";
        }

        /// <summary>
        /// Appends the point with VS lines between each !ZZ, unlike PhotoNextStepString, which
        /// emits only the three !ZZ lines after the optional leading VS.
        /// </summary>
        public void PhotoNextStep(Point CurrentPoint,bool isFirst,float gap)
        {
            CurrentPoint = new Point((int)((CurrentPoint.X - OffsetX)*gap),(int)((CurrentPoint.Y - OffsetY)*gap));
            string strCommand = "";
            if (isFirst)
            {
                strCommand = strCommand + "VS" + Speed.ToString() + ";\r\n";
            }

            strCommand = strCommand + "!ZZ" + CurrentPoint.X.ToString() + "," + CurrentPoint.Y.ToString() + ",-99;\r\n";
            strCommand = strCommand + "VS" +Speed.ToString() + ";\r\n";
            strCommand = strCommand + "!ZZ" + CurrentPoint.X.ToString() + "," + CurrentPoint.Y.ToString() + "," + Depth.ToString() + ";\r\n";
            strCommand = strCommand + "VS" + Speed.ToString() + ";\r\n";
            strCommand = strCommand + "!ZZ" + CurrentPoint.X.ToString() + "," + CurrentPoint.Y.ToString() + ",-99;\r\n";
            this.CommandString += strCommand;
        }

        public string PhotoNextStepString(Point CurrentPoint, bool isFirst, float gap)
        {
            // The int cast truncates toward zero after scaling by gap: width 5, gap 2 and x 0 give
            // (0-2.5)*2 = -5, while gap 0.5 gives -1.25, cut to -1. With gap 0.5, x 1 and x 2 both
            // map to 0.
            CurrentPoint = new Point((int)((CurrentPoint.X - OffsetX) * gap), (int)((CurrentPoint.Y - OffsetY) * gap));
            string strCommand = "";
            if (isFirst)
            {
                strCommand = strCommand + "VS" + Speed.ToString() + ";\r\n";
            }

            // Each point is three lines at the same x,y: z -99, then Depth, then -99 again; the
            // first point also has the leading VS line.
            strCommand = strCommand + "!ZZ" + CurrentPoint.X.ToString() + "," + CurrentPoint.Y.ToString() + ",-99;\r\n";
            strCommand = strCommand + "!ZZ" + CurrentPoint.X.ToString() + "," + CurrentPoint.Y.ToString() + "," + Depth.ToString() + ";\r\n";
            strCommand = strCommand + "!ZZ" + CurrentPoint.X.ToString() + "," + CurrentPoint.Y.ToString() + ",-99;\r\n";
            return strCommand;
        }
    }
}
