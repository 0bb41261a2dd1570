/*
 * SQLite row holding one font name under an auto-incremented ID.
 */
using SQLite;

namespace MagicTablet.Models
{
    public class FontDataInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string FontName { get; set; }

    }
}
