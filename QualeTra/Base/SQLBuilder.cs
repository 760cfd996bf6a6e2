/*
 * Holds the state shared by the insert and update builders: a table name, an optional where clause
 * and two tables that map column names to values. One table holds values written into SQL
 * unquoted, and the other holds text that gets quoted. Callers fill the tables through the Add
 * methods and then call GetSQL, which each subclass implements to turn this state into a
 * statement.
 */
namespace QualeTra.Base
{
    public abstract class SQLBuilder
    {
        private string m_strTableName;
        /// <summary>
        /// AddNum and AddFun both store here, so their values appear in the SQL exactly as their
        /// string form.
        /// </summary>
        private System.Collections.Hashtable m_htNumber;
        private System.Collections.Hashtable m_htString;
        private string m_strWhere;
        public SQLBuilder()
        {
            m_htNumber = new System.Collections.Hashtable();
            m_htString = new System.Collections.Hashtable();
        }

        public SQLBuilder(string tableName)
        {
            m_htNumber = new System.Collections.Hashtable();
            m_htString = new System.Collections.Hashtable();
            m_strTableName = tableName;
        }

        public SQLBuilder(string tableName, string where)
        {
            m_htNumber = new System.Collections.Hashtable();
            m_htString = new System.Collections.Hashtable();
            m_strTableName = tableName;
            m_strWhere = where;
        }

        #region 公共属性
        public string TableName
        {
            get { return m_strTableName; }
            set { m_strTableName = value; }
        }

        public string Where
        {
            get { return m_strWhere; }
            set { m_strWhere = value; }
        }

        public System.Collections.Hashtable HtNumber
        {
            get { return m_htNumber;  }
        }

        public System.Collections.Hashtable HtString
        {
            get { return m_htString; }
        }
        #endregion

        #region 公共方法
        public void AddNum(string columnName, string value)
        {
            // Hashtable.Add throws if the column is already in this table, so each column can be
            // added only once per table, though the same name may also be added to the other
            // table.
            HtNumber.Add(columnName, value);
        }

        public void AddNum(string columnName, int value)
        {
            HtNumber.Add(columnName, value);
        }

        public void AddNum(string columnName, double value)
        {
            HtNumber.Add(columnName, value);
        }

        public void AddNum(string columnName, decimal value)
        {
            HtNumber.Add(columnName, value);
        }

        public void AddFun(string columnName, string value)
        {
            HtNumber.Add(columnName, value);
        }

        public void AddStr(string columnName, string value)
        {
            HtString.Add(columnName, value);
        }


        public abstract string GetSQL();

        #endregion 
    }
}
