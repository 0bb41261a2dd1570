namespace MagicTablet.IMP.Model
{
    /// <summary>
    /// Settings of the barcode page: the same settings as the serial page (form text, size, gap,
    /// marking mode, move step, speed, depth, create mode), kept as a second instance.
    /// </summary>
    public class IMPBarCodeModel : IMPSettingModel
    {
    }
}
