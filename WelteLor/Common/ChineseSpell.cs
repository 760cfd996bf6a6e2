/*
 * First letters of Chinese text for the pinyin short codes (简码) of items: each GB2312 hanzi of
 * the first level becomes the capital initial of its reading, looked up by the code ranges that
 * the GB2312 table sorts by reading; letters and digits are kept upper-cased, anything else is
 * dropped.
 */
using System.Text;

namespace WelteLor.Common
{
    public static class ChineseSpell
    {
        private static readonly int[] s_areaStart =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA
        };
        private const string s_letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        public static string FirstLetters(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            Encoding gb = Encoding.GetEncoding("GB2312");
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch < 128)
                {
                    if (char.IsLetterOrDigit(ch)) sb.Append(char.ToUpperInvariant(ch));
                    continue;
                }
                byte[] b = gb.GetBytes(ch.ToString());
                if (b.Length < 2) continue;
                int code = b[0] * 256 + b[1];
                if (code < s_areaStart[0] || code > 0xD7F9) continue;
                for (int i = s_letters.Length - 1; i >= 0; i--)
                {
                    if (code >= s_areaStart[i])
                    {
                        sb.Append(s_letters[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
