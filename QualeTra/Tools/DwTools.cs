/*
 * The other program's display helper that HyCardTransferForm shows a card's coded fields with
 * (DwTools.SelectBox): the text shown for a stored value of a field. XB the sex (0 女, 1 男; this
 * program keeps the text itself), USERIDS the store (its name in Base_Branch), SFJY a yes/no flag.
 */
using System.Data;
using Dapper;
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 取值框的业务类别
    /// </summary>
    public enum DWKEY
    {
        HY
    }
}

namespace QualeTra.Tools
{
    public static class DwTools
    {
        /// <summary>
        /// 字段存储值的显示文字
        /// </summary>
        public static string SelectBox(string strField, DWKEY emKey, string strType, string strValue)
        {
            switch (strField)
            {
                case "XB":
                    return strValue == "0" ? "女" : strValue == "1" ? "男" : strValue;
                case "SFJY":
                    return strValue == "1" ? "是" : strValue == "0" ? "否" : strValue;
                case "USERIDS":
                    using (IDbConnection conn = new DALHelper().OpenConnection())
                    {
                        return conn.ExecuteScalar<string>("SELECT DepName FROM Base_Branch WHERE ufd = @strValue", new { strValue }) ?? strValue;
                    }
                default:
                    return strValue;
            }
        }
    }
}
