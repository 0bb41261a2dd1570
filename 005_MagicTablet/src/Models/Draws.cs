/*
 * One SQLite row per drawn element of a template: its image data, position and transform values,
 * and text settings such as font, size, spacing, style and mirroring flags. TemplateSave writes
 * these rows under the template's name and deletes them by that name before rewriting them.
 */
using MagicTablet.Data;

using SQLite;

namespace MagicTablet.Models
{
    public class Draws
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Name { get; set; } 
        public string BitmapData { get; set; }
        public float CenterX { get; set; }
        public float CenterY { get; set; }
        public float MatrixTransX { get; set; }
        public float MatrixTransY { get; set; }
        public float MatrrixRotate { get; set; }
        public float MatrixCenterX { get; set; }
        public float MatrixCenterY { get; set; }
        public int LetterSpace { get; set; }
        public int FontSize { get; set; }
        public string InputText { get; set; }
        public int Radius { get; set; }
        public TextCreatType CreateType { get; set; }
        public TextStyle Style { get; set; }
        public string FontName { get; set; }
        public int ChnageSizeGap { get; set; }
        public bool XReflex { get; set; }
        public bool YReflex { get; set; }
    }
}
