/*
 * SQLite row pairing a RingNPen value with a diameter and a width.
 */
using SQLite;

namespace MagicTablet.Models
{
    public class RingPenSizeData
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int RingNPen { get; set; }
        public float Diameter { get; set; }
        public float Width { get; set; }
    }
}
