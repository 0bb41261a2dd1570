using MagicTablet.ViewModels;

namespace MagicTablet.IMP.Model
{
    /// <summary>
    /// One item placed on a nameplate: common text (ModeType 0), barcode (1) or serial number (2),
    /// with the size it is drawn at on the preview canvas; its place is the inherited Matrix.
    /// </summary>
    public class IMPNameplateItem : TouchManipulationBitmap
    {
        public int ModeType { get; set; }
        // Text or barcode content.
        public string TextForm { get; set; }
        public string Font { get; set; }
        // Letter spacing of text; margin of a barcode.
        public int Space { get; set; }
        // Barcode kind (0 QR, 1 Code 128, 2 Data Matrix).
        public int CreateMode { get; set; }
        public float width { get; set; }
        public float height { get; set; }
    }
}
