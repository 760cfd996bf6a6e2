/*
 * Pairs a display text with an ID for filling selection lists; both properties return their values
 * trimmed, while ToString shows the raw values as text(ID).
 */
using System;

namespace QualeTra.Base
{
    public class ControlItem
    {
        public ControlItem()
        {
        }

        public ControlItem(string strID, string strText)
        {
            this.strID = strID;
            this.strText = strText;
        }

        private string strText;
        /// <summary>
        /// 文本
        /// </summary>
        public string StrText
        {
            // A null value is returned as null instead of being trimmed, so reading the property
            // never throws.
            get { return strText != null ? this.strText.Trim() : null; }
            set { this.strText = value; }
        }

        private string strID;
        /// <summary>
        /// ID
        /// </summary>
        public string StrID
        {
            get { return strID != null ? strID.Trim() : null; }
            set { this.strID = value; }
        }

        /// <summary>
        /// 展示文本
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // This uses the raw fields, not the trimmed properties. For example, "Kg " and "1"
            // give "Kg (1)", and a null field shows as empty.
            return strText + "(" + strID + ")";
        }
    }
}
