/*
 * Turns the column values collected in the SQLBuilder base into one SQL insert statement for the
 * table in TableName. Unquoted values are written as stored, and text values are put in single
 * quotes with any inner quote doubled. Each loop adds a column and its value together, so the two
 * lists stay in the same order.
 */
using System;

namespace QualeTra.Base
{
    public class InsertSQLBuilder : SQLBuilder
    {
        public InsertSQLBuilder()
        {
        }
        public InsertSQLBuilder(string tableName)
            : base(tableName)
        {
        }


        public override string GetSQL()
        {
            // With no columns the statement would have empty lists, so it is rejected with an
            // exception.
            if (HtNumber.Count + HtString.Count == 0)
                throw new Exception("插入数据时，需要插入的字段不能为空！");
 
            string sql = "Insert into [" + this.TableName + "]";
            string strClumns = "(";
            string strValues = "(";
           
            foreach (string strKey in this.HtNumber.Keys)
            {
                strClumns += "[" + strKey + "],";
                strValues += "" + this.HtNumber[strKey] + ",";
            }

            foreach (string strKey in this.HtString.Keys)
            {
                strClumns += "[" + strKey + "],";
                strValues += "'" + Convert.ToString(this.HtString[strKey]).Replace("'", "''") + "',";
            }

            // Every entry leaves a trailing comma, trimmed here; e.g. AddNum("Qty", 5) plus
            // AddStr("Name", "O'Neil") gives ([Qty],[Name]) values (5,'O''Neil').
            if (strClumns.EndsWith(","))
                strClumns = strClumns.Substring(0, strClumns.Length - 1);
            if (strValues.EndsWith(","))
                strValues = strValues.Substring(0, strValues.Length - 1);

            strClumns += ")";
            strValues += ")";

            sql += " " + strClumns + " values " + strValues + "";
            return sql;
        }
    }

    
}
