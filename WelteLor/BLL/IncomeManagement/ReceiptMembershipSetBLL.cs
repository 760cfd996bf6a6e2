/*
 * Looks up one member card by number, lists its card logs for the past year, and lists its count
 * items by card ID.
 */
using System;
using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 会员下钻业务层
    /// </summary>
    public class ReceiptMembershipSetBLL : IReceiptMembershipSetBLL
    {
        IHy_CardDAL m_dalHyCard;
        IHy_CardLogDAL m_dalCardLog;

        public ReceiptMembershipSetBLL(IHy_CardDAL dalHyCard, IHy_CardLogDAL dalCardLog)
        {
            m_dalHyCard = dalHyCard;
            m_dalCardLog = dalCardLog;
        }

        public WelteLor.DTO.Hy.HyCardDTO GetCard(string cardNo)
        {
            // An empty card number returns null without querying.
            return string.IsNullOrEmpty(cardNo) ? null : m_dalHyCard.GetCard(cardNo);
        }

        public System.Data.DataTable GetLogs(string cardNo)
        {
            // The log query runs from one year before today up to today, filtered by CARDNO and
            // with deleted logs excluded.
            System.Collections.Generic.IList<System.Data.DataRow> rows = m_dalCardLog.GetLogs(DateTime.Today.AddYears(-1), DateTime.Today,
                "CARDNO", cardNo ?? "", "", false, 0, 0).Data;
            // Cloning the first row's table keeps its columns for ImportRow; with no rows the
            // result is an empty table named Logs with no columns.
            System.Data.DataTable dt = rows.Count > 0 ? rows[0].Table.Clone() : new System.Data.DataTable("Logs");
            foreach (System.Data.DataRow row in rows) dt.ImportRow(row);
            return dt;
        }

        public System.Data.DataTable GetCounts(string clientID)
        {
            return m_dalHyCard.GetCounts(clientID ?? "");
        }
    }
}
