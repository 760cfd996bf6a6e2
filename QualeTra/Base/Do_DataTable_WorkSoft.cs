/*
 * The other program's recipient-list helpers as SendMsgForm calls them, over this program's members
 * (Base_kh, their card types in Base_Card) and stores (Base_Branch): the member query for the
 * placeholders a message names, running it (the text after SendMsgForm's "s" marker) or parsing a
 * pasted tab-separated table, and the stores by number. A data set carries its column names
 * (ExtendedProperties "column") and its footer line ("bottom", empty).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelteLor.DB.Proxy;

namespace QualeTra
{
    /// <summary>
    /// 门店:编号与门店号
    /// </summary>
    public class CmbPackageNameInfo
    {
        public long ID { get; set; }

        public string VAL { get; set; }
    }

    public class CmbPackageNameInfoArr : List<CmbPackageNameInfo>
    {
        /// <summary>
        /// 编号所在位置,没有时为 -1
        /// </summary>
        public int GetIndex(long id)
        {
            return FindIndex(x => x.ID == id);
        }
    }

    public class Do_DataTable_WorkSoft
    {
        /// <summary>
        /// 占位符对应的会员列
        /// </summary>
        private static readonly Dictionary<string, string> s_columns = new Dictionary<string, string>
        {
            { "＠会员卡类＠", "c.Name AS 会员卡类" },
            { "＠账户余额＠", "k.CARDSUM AS 账户余额" },
            { "＠姓名＠", "k.NAME AS 姓名" },
            { "＠手机号＠", "k.MOB AS 手机号" },
        };

        /// <summary>
        /// 门店(编号取门店号的数值)
        /// </summary>
        public CmbPackageNameInfoArr GetPackageNameInfo()
        {
            CmbPackageNameInfoArr arr = new CmbPackageNameInfoArr();
            foreach (DataRow row in new DataAccessProxy().GetDataSet("SELECT ufd FROM Base_Branch ORDER BY ufd").Tables[0].Rows)
            {
                long id;
                if (long.TryParse(Convert.ToString(row["ufd"]), out id))
                {
                    arr.Add(new CmbPackageNameInfo { ID = id, VAL = Convert.ToString(row["ufd"]) });
                }
            }
            return arr;
        }

        /// <summary>
        /// 文本中出现的占位符(strP 中的)对应的会员查询:卡号及各占位符的列
        /// </summary>
        public static string GetSectionContent(string[] strP, object[] objP, string strText)
        {
            List<string> cols = new List<string> { "k.CARDNO AS 卡号" };
            foreach (string p in strP)
            {
                string col;
                if (strText.Contains(p) && s_columns.TryGetValue(p, out col))
                {
                    cols.Add(col);
                }
            }
            return "SELECT " + string.Join(", ", cols) + " FROM Base_kh k LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE"
                + " WHERE k.DeleteTag = 0 AND k.CARDNO IS NOT NULL ORDER BY k.CARDNO";
        }

        /// <summary>
        /// 运行标记 "s" 之后的查询,至多 iMaxRows 行
        /// </summary>
        public static DataSet AnalysisSqlEx(string strSQL, int iMaxRows)
        {
            DataSet ds = new DataAccessProxy().GetDataSet(strSQL.Substring(1));
            DataTable dt = ds.Tables[0];
            while (dt.Rows.Count > iMaxRows)
            {
                dt.Rows.RemoveAt(dt.Rows.Count - 1);
            }
            return Described(ds);
        }

        /// <summary>
        /// 解析粘贴的表格:首行为列名,各行以制表符分列,至多 iMaxRows 行
        /// </summary>
        public static DataSet AnalysisSql(string[] strP, object[] objP, string strText, int iMaxRows)
        {
            string[] lines = strText.Replace("\r\n", "\n").Split('\n').Where(l => l.Trim().Length > 0).ToArray();
            if (lines.Length == 0)
            {
                return null;
            }
            DataTable dt = new DataTable();
            foreach (string col in lines[0].Split('\t'))
            {
                dt.Columns.Add(col.Trim());
            }
            foreach (string line in lines.Skip(1).Take(iMaxRows))
            {
                string[] cells = line.Split('\t');
                DataRow row = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count && i < cells.Length; i++)
                {
                    row[i] = cells[i].Trim();
                }
                dt.Rows.Add(row);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return Described(ds);
        }

        private static DataSet Described(DataSet ds)
        {
            ds.ExtendedProperties["column"] = string.Join(",", ds.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            ds.ExtendedProperties["bottom"] = "";
            return ds;
        }
    }
}
