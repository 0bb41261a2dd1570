
/*
 * Wraps one TextStyle value; the parameterless constructor sets it to TextStyle.Nomal.
 */
namespace MagicTablet.Data
{
    public class FontStyle
    {
		public TextStyle Style { get; set; }
        public FontStyle()
        {
            Style = TextStyle.Nomal;
        }
        public FontStyle(TextStyle style)
		{
			Style = style;
		}
	}
}
