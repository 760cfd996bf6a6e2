/*
 * A name-value collection that the human-resources services hand to list controls: it shows as the
 * value of its display key (the entry's text), so a combo box lists it by that.
 */
using System.Collections.Specialized;

namespace WelteLor.Api
{
    public class JYNameValueCollection : NameValueCollection
    {
        /// <summary>
        /// 显示文字的键
        /// </summary>
        public const string DisplayKey = "TEXT";

        /// <summary>
        /// 值为日期时按固定格式存
        /// </summary>
        public void Set(string name, System.DateTime value)
        {
            base.Set(name, value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
        }

        public void Set(string name, int value)
        {
            base.Set(name, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string ToString()
        {
            return this[DisplayKey] ?? base.ToString();
        }
    }
}
