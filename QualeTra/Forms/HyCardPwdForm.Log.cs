/*
 * HyCardPwdForm's card log entry (CardPointLogUpdate, a view over the member ledger TemSaleLog) and
 * the new IDs it is written under.
 */
using System;
using System.Data;
using Dapper;
using WelteLor.DAL;

namespace QualeTra.Forms
{
    public partial class HyCardPwdForm
    {
        private static string GetNewGUID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 写卡的日志(收银班次、类型、说明)
        /// </summary>
        private static bool SaveCardPointLogUpdate(string strCardID, string strCashierID, string strCashierTranNo, int iOperateType, string strMemo)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                return conn.Execute(@"INSERT INTO CardPointLogUpdate (logid, CardID, POS, operatetype, memo, CashierID, CashierTranNo, LogDate)
                    VALUES (@logid, @strCardID, 'PC', @iOperateType, @strMemo, @strCashierID, @strCashierTranNo, NOW())",
                    new { logid = GetNewGUID(), strCardID, iOperateType, strMemo, strCashierID, strCashierTranNo }) > 0;
            }
        }
    }
}
