/*
 * A debt document's repayment as the repayment dialog (HyRepaymentSetForm) makes it: the unpaid
 * part of a document (TemSale.DebtPay - Repaid) and its ledger entry, the ways the repayment was
 * paid (on its 还款 ledger entry), and the employees' reward of the repayment
 * (HyDebtAndRepayRewardSet, read through the view HyDebtAndRepayReward with the repayment's amount,
 * member and card type).
 */
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.DTO.Hy;

namespace WelteLor.DAL
{
    public class Hy_RepaymentDAL : BaseDAL
    {
        protected override string TableName
        {
            get { return "HyDebtAndRepayRewardSet"; }
        }

        /// <summary>
        /// 单据未还的欠款及其卡记录(LogID, VIPCardNo, Unpaid),没有时为 null
        /// </summary>
        public DataRow GetSaleDebt(string saleNo)
        {
            DataTable dt = new DataTable();
            // Joins the document to its ledger entries and skips cancelled entries and repayment
            // entries. The card number comes from the member record when ClientID matches one, and
            // otherwise from the entry's own VIPCardNo. Unpaid is DebtPay minus Repaid, so a debt
            // of 500 with 200 repaid gives 300.
            using (IDataReader reader = conn.ExecuteReader(@"SELECT l.LogID, ISNULL(k.CARDNO, l.VIPCardNo) AS VIPCardNo, s.DebtPay - s.Repaid AS Unpaid
                FROM TemSale s JOIN TemSaleLog l ON l.SaleNo = s.SaleNo LEFT JOIN Base_kh k ON k.ID = l.ClientID
                WHERE s.SaleNo = @saleNo AND l.IsCancel = '0' AND l.LogType <> @repay",
                new { saleNo, repay = Hy_CardOptDAL.TypeRepay }))
            {
                dt.Load(reader);
            }
            // Takes the first row the reader returned when several entries match.
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>
        /// 还款记录的各支付方式(现金为其余部分)
        /// </summary>
        public int SetPayWays(string logID, decimal wx, decimal zfb, decimal other)
        {
            // WeChat, Alipay and other amounts are taken out of the stored CashPrice, so CashPrice
            // must still hold the whole repayment when this runs. For example, 300 cash with wx
            // 100 and zfb 50 leaves 150 cash.
            return conn.Execute(@"UPDATE TemSaleLog SET CashPrice = CashPrice - @wx - @zfb - @other, WXPrice = @wx, ZFBPrice = @zfb,
                OtherPrice = @other WHERE LogID = @logID", new { logID, wx, zfb, other });
        }

        public int AddReward(HyDebtAndRepayReward reward)
        {
            // Operator and ModifyDate come from this DAL's own members, not from reward. The other
            // columns are copied from reward unchanged.
            return conn.Execute(@"INSERT INTO HyDebtAndRepayRewardSet (LogID, AllowDelegator, EmployeeID1, EmployeeID2, EmployeeID3,
                EmployeeID4, Drawing1, Drawing2, Drawing3, Drawing4, Performance1, Performance2, Performance3, Performance4, Operator, ModifyDate)
                VALUES (@LogID, @AllowDelegator, @EmployeeID1, @EmployeeID2, @EmployeeID3, @EmployeeID4, @Drawing1, @Drawing2, @Drawing3,
                @Drawing4, @Performance1, @Performance2, @Performance3, @Performance4, @Operator, @ModifyDate)",
                new
                {
                    reward.LogID, reward.AllowDelegator, reward.EmployeeID1, reward.EmployeeID2, reward.EmployeeID3, reward.EmployeeID4,
                    reward.Drawing1, reward.Drawing2, reward.Drawing3, reward.Drawing4, reward.Performance1, reward.Performance2,
                    reward.Performance3, reward.Performance4, Operator, ModifyDate
                });
        }

        public HyDebtAndRepayReward GetReward(int id)
        {
            // Reads the view HyDebtAndRepayReward rather than the table that AddReward writes, and
            // returns null when no row has this ID.
            return conn.Query<HyDebtAndRepayReward>("SELECT * FROM HyDebtAndRepayReward WHERE ID = @id", new { id }).FirstOrDefault();
        }

        public int UpdateReward(HyDebtAndRepayReward reward, string userName)
        {
            // Unlike AddReward, the operator written here is the userName argument. The row to
            // change is chosen by reward.ID.
            return conn.Execute(@"UPDATE HyDebtAndRepayRewardSet SET AllowDelegator = @AllowDelegator, EmployeeID1 = @EmployeeID1,
                EmployeeID2 = @EmployeeID2, EmployeeID3 = @EmployeeID3, EmployeeID4 = @EmployeeID4, Drawing1 = @Drawing1,
                Drawing2 = @Drawing2, Drawing3 = @Drawing3, Drawing4 = @Drawing4, Performance1 = @Performance1,
                Performance2 = @Performance2, Performance3 = @Performance3, Performance4 = @Performance4, Operator = @userName,
                ModifyDate = @ModifyDate WHERE ID = @ID",
                new
                {
                    reward.AllowDelegator, reward.EmployeeID1, reward.EmployeeID2, reward.EmployeeID3, reward.EmployeeID4,
                    reward.Drawing1, reward.Drawing2, reward.Drawing3, reward.Drawing4, reward.Performance1, reward.Performance2,
                    reward.Performance3, reward.Performance4, userName, ModifyDate, reward.ID
                });
        }

        /// <summary>
        /// 彩金的文字字段(付款申请的 EmployeeName、Drawing,核销方案 WriteoffSet)
        /// </summary>
        public int UpdateRewardText(int id, string field, string value)
        {
            // The field name is joined into the SQL text on the next line, so only these three
            // names get through. Any other name returns 0 without touching the database.
            if (field != "EmployeeName" && field != "Drawing" && field != "WriteoffSet") return 0;
            return conn.Execute("UPDATE HyDebtAndRepayRewardSet SET " + field + " = @value WHERE ID = @id", new { id, value });
        }

        /// <summary>
        /// 彩金列表(ID, 付款申请 HyPayReqID 即该行)
        /// </summary>
        public DataTable GetRewards()
        {
            DataTable dt = new DataTable("q_rptHyDebtAndRepayRewardQuery");
            // HyPayReqID repeats ID, so a payment request points at the same row. The table is
            // named q_rptHyDebtAndRepayRewardQuery for whoever binds it.
            using (IDataReader reader = conn.ExecuteReader("SELECT ID, ID AS HyPayReqID, LogID, MoneySum FROM HyDebtAndRepayReward"))
            {
                dt.Load(reader);
            }
            return dt;
        }

        /// <summary>
        /// 核销类型(字典 HyWriteoffType:编码为业务,名称为核销方案),没有时为 null
        /// </summary>
        public string GetWriteoffSet(string business)
        {
            // Only undeleted items of the HyWriteoffType dictionary match. The item's code is the
            // business and its name is the write-off scheme.
            return conn.ExecuteScalar<string>(@"SELECT FieldContentName FROM Base_SystemDictionary
                WHERE FieldCode = 'HyWriteoffType' AND FieldContentCode = @business AND DeleteTag = 0", new { business });
        }

        /// <summary>
        /// 会员最近一次还款的彩金记录 ID,没有时为 0
        /// </summary>
        public int GetLastRewardID(string clientID)
        {
            // MAX over no rows gives NULL, which the nullable read turns into 0.
            return conn.ExecuteScalar<int?>("SELECT MAX(ID) FROM HyDebtAndRepayReward WHERE HyMemberInfoID = @clientID", new { clientID }) ?? 0;
        }

        /// <summary>
        /// 会员的卡类
        /// </summary>
        public string GetMemberCardType(string clientID)
        {
            // Returns null when no member has this ID.
            return conn.ExecuteScalar<string>("SELECT CARDTYPE FROM Base_kh WHERE ID = @clientID", new { clientID });
        }

        /// <summary>
        /// 卡类在员工无职位时的提成方案(POST)中的设置：value 为比例(tc_rule 0)或固定额(tc_rule 1)
        /// </summary>
        public HyCardTypeRatio GetCardTypeRatio(string cardTypeID)
        {
            // The LEFT JOIN keeps a card type that has no undeleted POST setting. Such a row gets
            // Percentage '0' and the 按比例 type. tc_rule 1 maps to 按业务, and any other rule maps to
            // 按比例. Performance is always '0' with type 按比例. The result is null only when the card
            // id does not exist.
            return conn.Query<HyCardTypeRatio>(@"SELECT c.CardID AS ID, '0' AS Performance, '按比例' AS PerformanceType,
                    ISNULL(s.value, '0') AS Percentage, CASE WHEN s.tc_rule = 1 THEN '按业务' ELSE '按比例' END AS PercentageType
                FROM Base_Card c LEFT JOIN Yg_Tc_Set s ON s.tc_id = 'POST' AND s.fl_code = c.CardID AND s.TF_DEL <> 'T'
                WHERE c.CardID = @cardTypeID", new { cardTypeID }).FirstOrDefault();
        }
    }
}
