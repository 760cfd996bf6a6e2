/*
 * Builds INSERT ... SELECT text. The column list is the HtNumber keys followed by the HtString
 * keys. Their values form a SELECT list instead of a VALUES list, read FROM the source and filter
 * given to the constructor. Number values go in unquoted, and string values are single-quoted with
 * embedded quotes doubled.
 */
using System;
using System.Collections;
using System.Text;
namespace WelteLor.DataAccess
{
	/// <summary>
	/// Insert数据库SQL生成器(带Select)
	/// </summary>
	public class InsertSQLWithSelectBuilder : SQLBuilder
	{
		/// <summary>
		/// Source table text written after FROM. Only the three-argument constructor sets it.
		/// </summary>
		private string m_strSelectFrom;
		/// <summary>
		/// Optional filter for the SELECT. When it is null or empty, no WHERE is written.
		/// </summary>
		private string m_strSelectWhere;

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public InsertSQLWithSelectBuilder() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public InsertSQLWithSelectBuilder(string tableName, string selectFrom, string selectWhere) : base(tableName)
		{
			m_strSelectFrom = selectFrom;
			m_strSelectWhere = selectWhere;
		}

		/// <summary>
		/// 生成SQL
		/// </summary>
		/// <returns>生成的SQL</returns>
		public override string GetSQL()
		{
			StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append(" INSERT INTO ");
			sbSQL.Append(TableName);
			sbSQL.Append(" (");
			int i = 0;
			foreach(DictionaryEntry objNumber in HtNumber)
			{
				if (i == 0)
				{
					sbSQL.Append(objNumber.Key);
					i++;
				}
				else
				{
					sbSQL.AppendFormat(", {0}", objNumber.Key);
				}
			}

			int j = 0;
			foreach(DictionaryEntry objString in HtString)
			{
				// Uses the same comma rule as the value list below: the first string key has no
				// comma only when no number column came before it.
				if (i == 0 && j == 0)
				{
					sbSQL.Append(objString.Key);
					j++;
				}
				else
				{
					sbSQL.AppendFormat(", {0}", objString.Key);
				}
			}

			sbSQL.Append(")\r\n SELECT \r\n ");

			int m = 0;
			// The values are SELECT expressions, so one row is inserted for each source row that
			// passes the filter.
			foreach(DictionaryEntry objNumber in HtNumber)
			{
				if (m == 0)
				{
					sbSQL.Append(objNumber.Value);
					m++;
				}
				else
				{
					sbSQL.AppendFormat(", {0}", objNumber.Value);
				}
			}

			int n = 0;
			foreach(DictionaryEntry objString in HtString)
			{
				if (m == 0 && n == 0)
				{
					sbSQL.AppendFormat("'{0}'", Convert.ToString(objString.Value).Replace("'", "''"));
					n++;
				}
				else
				{
					sbSQL.AppendFormat(", '{0}'", Convert.ToString(objString.Value).Replace("'", "''"));
				}
			}

			// Only the filter given to the constructor is used here. The base Where property is
			// not read.
			sbSQL.AppendFormat(" \r\n FROM {0} \r\n {1} \r\n", m_strSelectFrom, !string.IsNullOrEmpty(m_strSelectWhere) ? " WHERE " + m_strSelectWhere : "");
			return sbSQL.ToString();
		}
	}
}
