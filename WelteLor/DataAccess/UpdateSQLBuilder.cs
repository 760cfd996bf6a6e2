/*
 * Builds UPDATE statement text. Each HtNumber entry becomes column = value with the value
 * unquoted. Each HtString entry then becomes column = 'value' with embedded single quotes doubled.
 * The base Where text comes last.
 */
using System;
using System.Collections;
using System.Text;
namespace WelteLor.DataAccess
{
	/// <summary>
	/// Update数据库SQL生成器
	/// </summary>
	public class UpdateSQLBuilder : SQLBuilder
	{
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public UpdateSQLBuilder() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public UpdateSQLBuilder(string tableName) : base(tableName)
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public UpdateSQLBuilder(string tableName, string where) : base(tableName, where)
		{
		}

		/// <summary>
		/// 生成SQL
		/// </summary>
		/// <returns>生成的SQL</returns>
		public override string GetSQL()
		{
			StringBuilder sbSQL = new StringBuilder();
			sbSQL.Append(" UPDATE ");
			sbSQL.Append(TableName);
			sbSQL.Append(" SET ");
			int i = 0;
			foreach(DictionaryEntry objNumber in HtNumber)
			{
				if (i == 0)
				{
					sbSQL.AppendFormat(" {0} = {1} \r\n", objNumber.Key, objNumber.Value);
					i++;
				}
				else
				{
					sbSQL.AppendFormat(", {0} = {1} \r\n", objNumber.Key, objNumber.Value);
				}
			}

			int j = 0;
			foreach(DictionaryEntry objString in HtString)
			{
				// The leading comma is skipped only for the very first assignment overall. For
				// example, {N:5} and {S:a'b} give " N = 5 " and then ", S = 'a''b' ".
				if (i == 0 && j == 0)
				{
					sbSQL.AppendFormat(" {0} = '{1}' \r\n", objString.Key, Convert.ToString(objString.Value).Replace("'", "''"));
					j++;
				}
				else
				{
					sbSQL.AppendFormat(", {0} = '{1}' \r\n", objString.Key, Convert.ToString(objString.Value).Replace("'", "''"));
				}
			}

			// When Where is null or empty, no WHERE clause is written, so the statement updates
			// every row of the table.
			sbSQL.AppendFormat(" {0}", !string.IsNullOrEmpty(Where) ? "WHERE " + Where : "");
			return sbSQL.ToString();
		}
	}
}
