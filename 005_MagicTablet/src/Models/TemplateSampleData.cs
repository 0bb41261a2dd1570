/*
 * SQLite row for one saved template: its design type, name, canvas size, and a base64 PNG of the
 * whole composited canvas in TotalData.
 */
using MagicTablet.ViewModels;
using SQLite;

namespace MagicTablet.Models
{
    public class TemplateSampleData
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string DesignTemplate { get; set; }
        public string TotalData { get; set; }
        public string TemplateName { get; set; }
        public float CanvasWidth { get; set; }
        public float CnavasHeight { get; set; }
    }
}
