/*
 * Lays text out vertically by putting each character on its own line, joined with CRLF and with no
 * trailing break, so "ab" becomes "a\r\nb".
 */
namespace MagicTablet.Utill
{
    public class TextVerticalUtiil
    {
        public static string VerticalTextMake(string txt)
        {
            int len = txt.Length;
            string convert = "";
            for (int i = 0; i < len; i++)
            {
                convert += txt[i].ToString();
                if (i != len - 1)
                {
                    convert += "\r\n";
                }
            }
            return convert;
        }
    }
}
