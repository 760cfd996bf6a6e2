/*
 * Builds one SQL update statement from the base builder's table name, where clause and column
 * values. Unquoted values are set as written, and text values go in single quotes with any inner
 * quote doubled.
 */
using System;

namespace QualeTra.Base
{
    public class UpdateSQLBuilder : SQLBuilder
    {
        public UpdateSQLBuilder()
        {
        }
        public UpdateSQLBuilder(string tableName, string where)
            : base(tableName, where)
        { 
        }

        public override string GetSQL()
        {
            if (HtNumber.Count + HtString.Count == 0)
                throw new Exception("更新数据时，需要更新的字段不能为空！");
            if (this.Where == "")
                throw new Exception("更新数据时，条件语句不能为空！");
            string sql = "Update [" + this.TableName + "]";
            string strContent = "";

            foreach (string strKey in this.HtNumber.Keys)
            {
                strContent += ",[" + strKey + "] = " + this.HtNumber[strKey];
            }

            foreach (string strKey in this.HtString.Keys)
            {
                strContent += ",[" + strKey + "] = '" + Convert.ToString(this.HtString[strKey]).Replace("'", "''") + "'";
            }

            // Every assignment starts with a comma, so the first character is dropped; e.g. ",[A]
            // = 1,[B] = 'x'" becomes "[A] = 1,[B] = 'x'".
            if (strContent != "")
                strContent = strContent.Substring(1, strContent.Length - 1);

            sql += " set " + strContent + " where " + this.Where;
            return sql; 
        }
    }
}
