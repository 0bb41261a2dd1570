/*
 * Plain value type holding ten int engraving settings such as tool path, speed, depth and
 * clearance; having only int fields gives it a fixed marshalled size, so it can be turned into
 * bytes with UitllTrans.StructToBytes and back with ByteToStruct.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace MagicTablet.Data
{
    public struct EngravingDataStruct
    {
        public int ToolPath;
        public int Speed;
        public int Depth;
        public int Clearance;
        public int interval;
        public int SurfaceMeasure;
        public int inOut;
        public int Finger;
        public int Multipoint;
        public int RotaryMode;
        /// <summary>
        /// Sets every field to zero, because a struct constructor must assign all fields before it
        /// returns.
        /// </summary>
        public EngravingDataStruct(int value)
        {
            this.ToolPath = 0;
            this.Speed = 0;
            this.Depth = 0;
            this.Clearance = 0;
            this.interval = 0;
            this.SurfaceMeasure = 0;
            this.inOut = 0;
            this.Finger = 0;
            this.Multipoint = 0;
            this.RotaryMode = 0;
        }
    }
}
