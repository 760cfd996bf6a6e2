using System.Collections;

namespace WelteLor.DataAccess
{
	/// <summary>
	/// 数据库SQL生成器
	/// </summary>
	public abstract class SQLBuilder : ISQLBuilder
	{
		#region 字段
		private string m_strTableName;
		private Hashtable m_htNumber;
		private Hashtable m_htString;
		private string m_strWhere;

		/// <summary>
		/// 产生sql语句
		/// </summary>
		public abstract string GetSQL();
		#endregion

		#region 构造函数
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public SQLBuilder()
		{
			m_htNumber = new Hashtable();
			m_htString = new Hashtable();
		}

		/// <summary>
		/// 指定表名构造函数
		/// </summary>
		/// <param name="tableName">表名</param>
		public SQLBuilder(string tableName) : this()
		{
			m_strTableName = tableName;
		}

		/// <summary>
		/// 指定表名和Where构造函数
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <param name="where">Where语句块</param>
		public SQLBuilder(string tableName, string where) : this (tableName)
		{
			m_strWhere = where;
		}
		#endregion

		#region 属性
		/// <summary>
		/// 查看/修改表名
		/// </summary>
		public string TableName
		{
			get{ return m_strTableName; }
			set{ m_strTableName = value; }
		}

		/// <summary>
		/// 查看修改Where语句块
		/// </summary>
		public string Where
		{
			get{ return m_strWhere; }
			set{ m_strWhere = value; }
		}

		/// <summary>
		/// 查看数值型字段
		/// </summary>
		public Hashtable HtNumber
		{
			get{ return m_htNumber; }
		}

		/// <summary>
		/// 查看字符型字段
		/// </summary>
		public Hashtable HtString
		{
			get{ return m_htString; }
		}
		#endregion

		/// <summary>
		/// 给参数增加函数调用
		/// </summary>
		public void AddFun(string columnName, string value)
		{
            m_htNumber.Add(columnName, value);
		}

		/// <summary>
		/// 添加数值型列
		/// </summary>
		/// <param name="columnName">列名</param>
		/// <param name="value">值</param>
		public void AddNum(string columnName, double value)
		{
			m_htNumber.Add(columnName, value);
		}

		/// <summary>
		/// 添加数值型列
		/// </summary>
		/// <param name="columnName">列名</param>
		/// <param name="value">值</param>
		public void AddNum(string columnName, int value)
		{
			m_htNumber.Add(columnName, value);
		}

		/// <summary>
		/// 添加数值型列
		/// </summary>
		/// <param name="columnName">列名</param>
		/// <param name="value">值</param>
		public void AddNum(string columnName, string value)
		{
			m_htNumber.Add(columnName, value);
		}

		/// <summary>
		/// 添加字符型列
		/// </summary>
		/// <param name="columnName">列名</param>
		/// <param name="value">值</param>
		public void AddStr(string columnName, string value)
		{
			m_htString.Add(columnName, value);
		}
	}
}
