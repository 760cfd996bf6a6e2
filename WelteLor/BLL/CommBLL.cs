/*
 * Rules shared by the base-information jobs, written from their callers: the query types a list
 * offers (CardTypeListPresenter asks for "CardInfo"; table 0 holds each type's ID and Name, table 1
 * whether the type needs the senior query panel), the default point rule a card type gets when none
 * is entered, and the check that fixes a number typed as text to a given count of decimals.
 */
using System;
using System.Data;
using System.Globalization;

namespace WelteLor.BLL
{
    public static class CommBLL
    {
        /// <summary>
        /// 积分规则默认值：每消费1元积1分
        /// </summary>
        public const string DefaultJFRule = "100";

        /// <summary>
        /// 查询类型：表0 (ID, Name) 为查询方式，表1 (Name, IsSenior) 为是否高级查询
        /// </summary>
        public static DataSet GetQryTypes(string strUnit)
        {
            DataTable types = new DataTable("QryTypes");
            types.Columns.Add("ID", typeof(string));
            types.Columns.Add("Name", typeof(string));
            DataTable senior = new DataTable("Senior");
            senior.Columns.Add("Name", typeof(string));
            senior.Columns.Add("IsSenior", typeof(bool));

            string[][] rows;
            switch (strUnit)
            {
                case "CardInfo":
                    // The names are the ones Base_CardDAL's search switches on.
                    rows = new[] { new[] { "", "全部" }, new[] { "CardID", "查询代码" }, new[] { "Name", "查询名称" } };
                    break;
                default:
                    rows = new[] { new[] { "", "全部" }, new[] { "Name", "查询名称" } };
                    break;
            }
            foreach (string[] row in rows)
            {
                types.Rows.Add(row[0], row[1]);
                senior.Rows.Add(row[1], false);
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(types);
            ds.Tables.Add(senior);
            return ds;
        }

        /// <summary>
        /// 默认积分规则
        /// </summary>
        public static string GetShowJFRule()
        {
            return DefaultJFRule;
        }

        /// <summary>
        /// 数字文本按小数位数取整：Item1 是否为数字，Item2 为格式化后的文本(非数字时为原文)
        /// </summary>
        public static Tuple<bool, string> FixStrByNum(string strValue, int nDigits)
        {
            decimal dValue;
            if (strValue == null || !decimal.TryParse(strValue.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out dValue))
            {
                return Tuple.Create(false, strValue);
            }
            return Tuple.Create(true, Math.Round(dValue, nDigits, MidpointRounding.AwayFromZero).ToString("F" + nDigits, CultureInfo.InvariantCulture));
        }
    }
}
