/*
 * SQLite row pairing a name with background data under an auto-incremented ID.
 */
using SQLite;

namespace MagicTablet.Models
{
    public class TempletSample
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Name { get; set; }
        public string BackGroundData { get; set; }
    }
}
