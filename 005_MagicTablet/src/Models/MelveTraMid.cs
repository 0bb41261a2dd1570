/*
 * Singleton implementing IMachineID that turns a numeric machine ID into a display name from a
 * fixed table. Both GetName overloads end in the integer lookup, which returns string.Empty for
 * any ID not in the table.
 */
using System.Collections.Generic;
using REDT.MK.Device;

namespace MagicTablet.Models
{
    public class MelveTraMid : IMachineID
    {
        /// <summary>
        /// Keys are sparse, so gaps such as 117 or 121 are unknown IDs and yield string.Empty.
        /// </summary>
        private static readonly Dictionary<int, string> MID = new Dictionary<int, string>
        {
            { 6, "Magic-2" },
            { 11, "Magic-570" },
            { 14, "Magic-7" },
            { 15, "Magic-F300" },
            { 100, "Magic-R" },
            { 101, "Magic-20" },
            { 102, "Magic-30" },
            { 103, "Magic-50" },
            { 104, "Magic-70" },
            { 105, "Magic-F300P" },
            { 106, "Magic-F30P" },
            { 107, "Magic-F30P-DotPeen" },
            { 108, "Magic-F300P-DotPeen" },
            { 109, "Magic-2P" },
            { 110, "Magic-5P" },
            { 111, "Magic-Laser-Marker" },
            { 112, "Magic-1S" },
            { 113, "Magic-2S" },
            { 114, "Magic-5S" },
            { 115, "Magic-10" },
            { 116, "Magic-90" },
            { 118, "Penmarker-100" },
            { 119, "Magic-F20P" },
            { 120, "Magic-70R" },
            { 123, "iMP" },
        };

        public static readonly MelveTraMid Instance = new MelveTraMid();

        /// <summary>
        /// The private constructor leaves Instance as the only object of this class.
        /// </summary>
        private MelveTraMid()
        {
        }

        public string GetName(int id)
        {
            if (MID.ContainsKey(id))
            {
                return MID[id];
            }

            return string.Empty;
        }

        public string GetName(string id)
        {
            // int.Parse throws for null, non-numeric or out-of-range text instead of returning
            // string.Empty; leading and trailing spaces are accepted.
            return GetName(int.Parse(id));
        }
    }
}
