/*
 * Text to number conversion that HyCardPwdForm colours its balance and points with (ToDecimal):
 * the text's number, 0 when the text is not one.
 */
namespace QualeTra.Base
{
    public static class StringConvert
    {
        public static decimal ToDecimal(this string strValue)
        {
            decimal d;
            return decimal.TryParse(strValue, out d) ? d : 0m;
        }
    }
}
