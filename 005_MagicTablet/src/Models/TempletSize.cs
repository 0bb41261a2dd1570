/*
 * SQLite row pairing a name with a size string, auto-numbered.
 */
using SQLite;

namespace MagicTablet.Models
{
    public class TempletSize
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Name { get; set; }
        public string Size { get; set; }
    }
}
