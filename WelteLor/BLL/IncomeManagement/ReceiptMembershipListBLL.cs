/*
 * Serves the member card log screen: paged logs, count and product details per log, flag and date
 * changes, and revoking a log. Each change writes an operation log only after the data layer
 * reports success. Revoke sends consumption logs to ReceiptListBLL to void their sale, refuses
 * card-opening logs, and runs the caller's statements for all other types.
 */
using WelteLor.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.Common;
using WelteLor.DTO.IncomeManagement;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 会员结算业务层
    /// </summary>
    public class ReceiptMembershipListBLL : IReceiptMembershipListBLL
    {
        IHy_CardLogDAL m_dalCardLog;
        IReceiptListBLL m_bllReceiptList;

        public ReceiptMembershipListBLL(IHy_CardLogDAL dalCardLog, IReceiptListBLL bllReceiptList)
        {
            m_dalCardLog = dalCardLog;
            m_bllReceiptList = bllReceiptList;
        }

        public IDataForPage<DataRow> GetLogs(DateTime begin, DateTime end, string qryType, string qryValue, string optType, bool showDel, int pageNum, int pageSize)
        {
            // Only the query value is trimmed; a null value becomes empty.
            return m_dalCardLog.GetLogs(begin, end, qryType, (qryValue ?? "").Trim(), optType, showDel, pageNum, pageSize);
        }

        public DataTable GetLogCounts(string logID)
        {
            return m_dalCardLog.GetLogCounts(logID);
        }

        public DataTable GetLogProducts(string logID)
        {
            return m_dalCardLog.GetLogProducts(logID);
        }

        public bool SetChecked(string logID, bool isChecked, string optLogSql, string optType, string optValue)
        {
            // The && skips the operation log when the change fails. Log always returns true, so
            // the result is the data layer's own.
            return m_dalCardLog.SetChecked(logID, isChecked) && Log(logID, optLogSql, optType, optValue);
        }

        public bool SetDeleted(string logID, bool isDel, string optLogSql, string optType, string optValue)
        {
            return m_dalCardLog.SetDeleted(logID, isDel) && Log(logID, optLogSql, optType, optValue);
        }

        public bool SetDate(string logID, DateTime date, string optLogSql, string optType, string optValue)
        {
            return m_dalCardLog.SetDate(logID, date) && Log(logID, optLogSql, optType, optValue);
        }

        /// <summary>
        /// Runs the caller's single log statement for this log ID with an empty third argument, in
        /// its own committed transaction.
        /// </summary>
        private bool Log(string logID, string optLogSql, string optType, string optValue)
        {
            using (IDALTrans trans = m_dalCardLog.BeginTrans())
            {
                m_dalCardLog.Execute(new List<string> { optLogSql }, logID, "", optType, optValue, trans.Trans);
                trans.Commit();
            }
            return true;
        }

        public Tuple<bool, string> CorrectSale(string dno)
        {
            return m_bllReceiptList.CorrectSale(dno);
        }

        public Tuple<bool, string> Revoke(string logID, IList<string> statements, string optType, string optValue)
        {
            // Item1 is compared with log types, Item2 is passed on as a sale's document number,
            // and Item3 goes to Execute.
            Tuple<string, string, string> head = m_dalCardLog.GetLogHead(logID);
            if (head == null)
            {
                return new Tuple<bool, string>(false, "没有此记录！");
            }
            if (head.Item1 == WelteLor.DAL.Xs_DanDAL.CardLogType)
            {
                // 消费记录：作废其收银单，退回卡上的余额与次数
                return m_bllReceiptList.VoidSale(head.Item2);
            }
            if (head.Item1 == Hy_CardDAL.TypeRegister)
            {
                return new Tuple<bool, string>(false, "开卡记录不能撤销！");
            }
            // For any other type, all of the caller's statements run in one transaction and the
            // log ID is returned.
            using (IDALTrans trans = m_dalCardLog.BeginTrans())
            {
                m_dalCardLog.Execute(statements, logID, head.Item3, optType, optValue, trans.Trans);
                trans.Commit();
            }
            return new Tuple<bool, string>(true, logID);
        }
    }
}
