/*
 * Holds one set of engraving settings (tool path, speed, depth, clearance, hatching interval and
 * rotary options) as enum properties plus two float rotary sizes, with defaults filled in by the
 * constructor. Static Get and Set pairs convert each enum to an integer code and back, and in
 * every pair the final else branch is a catch-all, so an unknown value collapses to the last
 * listed case. SetValueChange copies the five engraving fields from an EngravingOption, and the
 * multi-point helpers translate between the enum, a string index and a count.
 */
using System;
using MagicTablet.Models;

namespace MagicTablet.Data
{
    public class EngravingData
	{
		public EngravingToolPath ToolPath { get; set; }
		public EngravingSpeed Speed { get; set; }
		public EngravingDepth Depth { get; set; }
		public EngravingClearance Clearance { get; set; }
		public HatchingInterval Interval { get; set; }
        public RotaryMode RotaryModeSet { get; set; }
        public RotaryInOut InOut{ get; set; }
        public RotaryFinger Finger{ get; set; }
        public RotaryMultiPoints MultiPoints { get; set; }
        public float RotaryDiameter { get; set; }
        public float RotaryWidth { get; set; }



        /// <summary>
        /// Through the static converters these defaults read as codes 0, 15, 2, 5 and 7 for tool
        /// path, speed, depth, clearance and interval, and 0 for each rotary setting.
        /// </summary>
        public EngravingData()
		{
			ToolPath = EngravingToolPath.Single;
			Speed = EngravingSpeed.Speed15;
			Depth = EngravingDepth.Depth2;
			Clearance = EngravingClearance.Clear5;
			Interval = HatchingInterval.Interval7;
            RotaryModeSet = RotaryMode.OFF;
            InOut = RotaryInOut.In;
            Finger = RotaryFinger.Flat;
            MultiPoints = RotaryMultiPoints.Zero;
            RotaryDiameter = 0.0f;
            RotaryWidth = 0.0f;
        }
        /// <summary>
        /// Matches the exact strings "1" to "5"; anything else, such as "0", " 3" or null, gives
        /// Zero, unlike the static SetMultiPoint, which turns out-of-range ints into Five.
        /// </summary>
        public void SetMultiPoints(string idx)
        {
            if( idx == "1")
            {
                MultiPoints = RotaryMultiPoints.One;
            }
            else if (idx == "2")
            {
                MultiPoints = RotaryMultiPoints.Two;
            }
            else if (idx == "3")
            {
                MultiPoints = RotaryMultiPoints.Three;
            }
            else if (idx == "4")
            {
                MultiPoints = RotaryMultiPoints.Four;
            }
            else if (idx == "5")
            {
                MultiPoints = RotaryMultiPoints.Five;
            }
            else
            {
                MultiPoints = RotaryMultiPoints.Zero;
            }
            return;
        }
        /// <summary>
        /// Returns the point count 1 to 5, or 0 for Zero and for any unlisted value; GetMultiPoint
        /// instead returns 5 for an unlisted value.
        /// </summary>
        public int GetMultiCount()
        {
            if (MultiPoints == RotaryMultiPoints.One)
            {
                return 1;
            }
            else if (MultiPoints == RotaryMultiPoints.Two)
            {
                return 2;
            }
            else if (MultiPoints == RotaryMultiPoints.Three)
            {
                return 3;
            }
            else if(MultiPoints == RotaryMultiPoints.Four)
            {
                return 4;
            }
            else if (MultiPoints == RotaryMultiPoints.Five)
            {
                return 5;
            }
            return 0;
        }


        /// <summary>
        /// Copies only the five engraving fields; the rotary settings keep their current values,
        /// and a null item throws NullReferenceException.
        /// </summary>
        public void SetValueChange(EngravingOption item)
        {
            ToolPath = item.ToolPath;
            Speed = item.Speed;
            Depth = item.Depth;
            Clearance = item.Clearance;
            Interval = item.interval;
        }

		/// <summary>
		/// Codes 0 to 3 follow the listed order; every other path, PhotoMarking included, becomes
		/// 4, which SetToolpaht maps back to PhotoMarking.
		/// </summary>
		public static int GetToolPath(EngravingToolPath Toolpath)
		{

			if (Toolpath == EngravingToolPath.Single)
			{
				return 0;
			}else if(Toolpath == EngravingToolPath.Outline) {
				return 1;
			}else if (Toolpath == EngravingToolPath.Hatching) {
				return 2;
			}else if (Toolpath == EngravingToolPath.OutlineHatching) {
				return 3;
			}else
			{
				return 4;
			}
		}


		/// <summary>
		/// Any index outside 0 to 3, including negatives, yields PhotoMarking.
		/// </summary>
		public static EngravingToolPath SetToolpaht(int idx)
		{
			if (idx == 0)
			{
				return EngravingToolPath.Single;
			}
			else if (idx == 1)
			{
				return EngravingToolPath.Outline;
			}
			else if (idx == 2)
			{
				return EngravingToolPath.Hatching;
			}
			else if (idx == 3)
			{
				return EngravingToolPath.OutlineHatching;
			}
			else
			{
				return EngravingToolPath.PhotoMarking;
			}
		}

		/// <summary>
		/// Returns the numeric speed itself, not an index; any value past the first three cases,
		/// Speed32 included, gives 32.
		/// </summary>
		public static int GetSpeed(EngravingSpeed speed)
		{

			if (speed == EngravingSpeed.Speed15)
			{
				return 15;
			}else if(speed == EngravingSpeed.Speed20)
			{
				return 20;
			}else if (speed == EngravingSpeed.Speed26)
			{
				return 26;
			}else
			{
				return 32;
			}
		}

		/// <summary>
		/// Only 15, 20 and 26 map exactly; every other number, such as 17 or 0, becomes Speed32.
		/// </summary>
		public static EngravingSpeed SetSpeed(int speed)
		{
			if (speed == 15)
			{
				return EngravingSpeed.Speed15;
			}
			else if (speed == 20)
			{
				return EngravingSpeed.Speed20;
			}
			else if (speed == 26)
			{
				return EngravingSpeed.Speed26;
			}
			else
			{
				return EngravingSpeed.Speed32;
			}

		}

		/// <summary>
		/// Depth is returned as its own number; every unmatched depth, Depth12 included, gives 12.
		/// </summary>
		public static int GetDepth(EngravingDepth depth)
		{

			if (depth == EngravingDepth.Depth2)
			{
				return 2;
			}
			else if (depth == EngravingDepth.Depth5)
			{
				return 5;
			}
			else if (depth == EngravingDepth.Depth8)
			{
				return 8;
			}
			else
			{
				return 12;
			}
		}

		/// <summary>
		/// Values other than 2, 5 and 8 all become Depth12, so 3 reads back as 12 through GetDepth.
		/// </summary>
		public static EngravingDepth SetDepth(int depth)
		{
			if (depth == 2)
			{
				return EngravingDepth.Depth2;
			}
			else if (depth == 5)
			{
				return EngravingDepth.Depth5;
			}
			else if (depth == 8)
			{
				return EngravingDepth.Depth8;
			}
			else
			{
				return EngravingDepth.Depth12;
			}
		}

		/// <summary>
		/// Returns clearance as its number; anything past Clear30 gives 50.
		/// </summary>
		public static int GetClearance(EngravingClearance cl)
		{
			if (cl == EngravingClearance.Clear5)
			{
				return 5;
			}
			else if (cl == EngravingClearance.Clear15)
			{
				return 15;
			}
			else if (cl == EngravingClearance.Clear30)
			{
				return 30;
			}
			else
			{
				return 50;
			}

		}

		/// <summary>
		/// Values other than 5, 15 and 30 become Clear50, so 10 comes back as 50 through
		/// GetClearance.
		/// </summary>
		public static EngravingClearance SetClearance(int cl)
		{
			if (cl == 5)
			{
				return EngravingClearance.Clear5;
			}
			else if (cl == 15)
			{
				return EngravingClearance.Clear15;
			}
			else if (cl == 30)
			{
				return EngravingClearance.Clear30;
			}
			else
			{
				return EngravingClearance.Clear50;
			}

		}



		/// <summary>
		/// An unlisted interval, such as None, gives 0, and SetInterval maps 0 back to None, so
		/// None round-trips.
		/// </summary>
		public static int GetInterval(HatchingInterval cl)
		{
			if (cl == HatchingInterval.Interval5)
			{
				return 5;
			}
			else if (cl == HatchingInterval.Interval7)
			{
				return 7;
			}
			else if (cl == HatchingInterval.Interval10)
			{
				return 10;
			}
			else if (cl == HatchingInterval.Interval20)
			{
				return 20;
			}
			else
			{
				return 0;
			}
		}


		/// <summary>
		/// Any value outside 5, 7, 10 and 20 yields None rather than a nearest interval.
		/// </summary>
		public static HatchingInterval SetInterval(int interval)
		{
			if (interval == 5)
			{
				return HatchingInterval.Interval5;
			}
			else if (interval == 7)
			{
				return HatchingInterval.Interval7;
			}
			else if (interval == 10)
			{
				return HatchingInterval.Interval10;
			}
			else if (interval == 20)
			{
				return HatchingInterval.Interval20;
			}
			else
			{
				return HatchingInterval.None;
			}
		}

        /// <summary>
        /// Any mode other than OFF stores as 1.
        /// </summary>
        public static int GetRotaryMode(RotaryMode Rotary)
        {
            if (Rotary == RotaryMode.OFF)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// 1 maps to ON, as GetRotaryMode stores it.
        /// </summary>
        public static RotaryMode SetRotaryMode(int Rotary)
        {

            // Every other code, whether 0, 2 or negative, gives OFF.
            if (Rotary == 1)
            {
                return RotaryMode.ON;
            }
            else
            {
                return RotaryMode.OFF;
            }
        }

        public static int GetInOutMode(RotaryInOut InOut)
        {
            if (InOut == RotaryInOut.In)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// Only 0 reads as In; any other code, not just 1, reads as Out.
        /// </summary>
        public static RotaryInOut SetInOutMode(int InOut)
        {
            if (InOut == 0)
            {
                return RotaryInOut.In;
            }
            else
            {
                return RotaryInOut.Out;
            }
        }

        public static int GetFinger(RotaryFinger finger)
        {
            if (finger == RotaryFinger.Flat)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// Only 0 reads as Flat; every other code becomes Round.
        /// </summary>
        public static RotaryFinger SetFinger(int finger)
        {
            if (finger == 0)
            {
                return RotaryFinger.Flat;
            }
            else
            {
                return RotaryFinger.Round;
            }

        }

        public static int GetMultiPoint(RotaryMultiPoints Point)
        {
            if (Point == RotaryMultiPoints.Zero)
            {
                return 0;
            }
            else if (Point == RotaryMultiPoints.One)
            {
                return 1;
            }
            else if (Point == RotaryMultiPoints.Two)
            {
                return 2;
            }
            else if (Point == RotaryMultiPoints.Three)
            {
                return 3;
            }
            else if (Point == RotaryMultiPoints.Four)
            {
                return 4;
            }
            else
            {
                return 5;
            }
        }
        /// <summary>
        /// Codes 0 to 4 map directly; 5 and anything else, including 6 or negatives, become Five.
        /// </summary>
        public static RotaryMultiPoints SetMultiPoint(int Point)
        {
            if (Point == 0)
            {
                return RotaryMultiPoints.Zero;
            }
            else if (Point == 1)
            {
                return RotaryMultiPoints.One;
            }
            else if (Point == 2)
            {
                return RotaryMultiPoints.Two;
            }
            else if (Point == 3)
            {
                return RotaryMultiPoints.Three;
            }
            else if (Point == 4)
            {
                return RotaryMultiPoints.Four;
            }
            else
            {
                return RotaryMultiPoints.Five;
            }
        }
    }
}
