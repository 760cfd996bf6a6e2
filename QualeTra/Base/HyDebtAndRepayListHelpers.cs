/*
 * The helpers HyDebtAndRepayListForm (会员欠款和还款) names, over this program's member ledger
 * (TemSale, TemSaleLog) through MembershipDebtAndRepayEditSetBLL: the pages of open debts and of
 * repayments and their count, a debt written off, a repayment deleted (its payments on the debts and
 * from the card given back) or restored, checked or unchecked, moved to a date; the log of those
 * operations (FrmOptHelper, one KH_CARD_LOG_OPT row each); the store's member settings
 * (HySysParamHelper, SYS_STORE_CONFIG section HY); the day's member visits (DrRegHelper: the store's
 * member bills of today); the page rights (SoftUserRight, the roles' UI resources); the grid's totals
 * (OrderRulesHelper); the form set-up (SoftFormInit); the repayment dialogs HyMemberRefundForm and
 * CashPaymentForm (the program's repayment form HyDebtRepaySetForm for the row's card), the
 * repayment slip shown in the report window as the stock slips are (StockSlip.Show).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;
using WelteLor.DAL;

namespace QualeTra.Bussiness
{
    /// <summary>
    /// 会员的系统参数(门店设置 HY 节)
    /// </summary>
    public static class HySysParamHelper
    {
        /// <summary>
        /// Each member's name is used as the ITEM key in SYS_STORE_CONFIG, so renaming a member
        /// changes which stored setting is read.
        /// </summary>
        public enum SysParamField
        {
            会员信息_欠款欠账只可编辑前几日
        }

        /// <summary>
        /// 参数值,未设置时为 strDefault
        /// </summary>
        public static string GetValue(SysParamField emField, string strDefault)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                // Reads the HY-section value for the logged-in store (LoginUserInfo.Ufd). No row,
                // a NULL or an empty value all fall back to strDefault.
                string value = conn.ExecuteScalar<string>("SELECT ITEM_VALUE FROM SYS_STORE_CONFIG WHERE UFD = @ufd AND SECTION = 'HY' AND ITEM = @item",
                    new { ufd = LoginUserInfo.Ufd, item = emField.ToString() });
                return string.IsNullOrEmpty(value) ? strDefault : value;
            }
        }
    }

    /// <summary>
    /// 欠款("D")和还款("R")记录
    /// </summary>
    public static class HyDebtAndRepayListHelper
    {
        /// <summary>
        /// Row count of the last GetHyDebtAndRepayListInfo call, shared by every caller. GetCount
        /// returns it, so it only means something after a list query and reflects whichever query
        /// ran last.
        /// </summary>
        private static int s_iCount;

        /// <summary>
        /// 第 iPageNum 页(每页 iPageSize 条);日期为 strDateMin 起(含)到 strDateMax 止(不含)
        /// </summary>
        public static DataTable GetHyDebtAndRepayListInfo(string strType, int iPageNum, int iPageSize, string strCardNo, string strDateMin, string strDateMax, bool bWithDeleted)
        {
            // The whole filtered list is fetched and then paged in memory. The date strings go
            // through Convert.ToDateTime, which throws on text it cannot read as a date.
            DataTable dtAll = new MembershipDebtAndRepayEditSetBLLClient().GetDebtAndRepayList(strType, strCardNo,
                Convert.ToDateTime(strDateMin), Convert.ToDateTime(strDateMax), bWithDeleted);
            // Stored before paging so GetCount reports the full total rather than the size of one
            // page.
            s_iCount = dtAll.Rows.Count;
            DataTable dtPage = dtAll.Clone();
            // Page numbers below 1 count as page 1. Page 3 with iPageSize 20 skips 40 rows and
            // takes rows 41 to 60. A page past the end yields an empty table with the same
            // columns.
            foreach (DataRow dr in dtAll.Rows.Cast<DataRow>().Skip((Math.Max(iPageNum, 1) - 1) * iPageSize).Take(iPageSize))
            {
                dtPage.ImportRow(dr);
            }
            return dtPage;
        }

        /// <summary>
        /// 上次查询的记录数
        /// </summary>
        public static int GetCount()
        {
            return s_iCount;
        }

        public static void DeleteDebtOrRepayInfo(int iID, string strType)
        {
            MembershipDebtAndRepayEditSetBLL bll = new MembershipDebtAndRepayEditSetBLLClient();
            // Type "D" writes the debt off. Any other type cancels the repayment with false, the
            // same call DelRepayInfo makes.
            Done(strType == "D" ? bll.WriteOffDebt(iID) : bll.CancelRepay(iID, false));
        }

        public static void UndoRepayInfo(int iID)
        {
            // Same BLL call as deleting a repayment, but with true as the second argument.
            Done(new MembershipDebtAndRepayEditSetBLLClient().CancelRepay(iID, true));
        }

        /// <summary>
        /// 删除修改前的还款记录
        /// </summary>
        public static void DelRepayInfo(int iID)
        {
            Done(new MembershipDebtAndRepayEditSetBLLClient().CancelRepay(iID, false));
        }

        /// <summary>
        /// 还款记录(逗号分隔的 ID)的日期改为 dtDate
        /// </summary>
        public static void UpdateRepayInfoMDate(DateTime dtDate, string strIDs)
        {
            // Empty pieces are dropped and each piece is trimmed, so "3, 5,,8" gives 3, 5 and 8. A
            // piece that is not an integer makes int.Parse throw before anything is saved.
            int[] ids = strIDs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s.Trim())).ToArray();
            new MembershipDebtAndRepayEditSetBLLClient().SetRepayDates(dtDate, ids);
        }

        public static void CheckOK(int iID)
        {
            Done(new MembershipDebtAndRepayEditSetBLLClient().SetRepayChecked(iID, true));
        }

        public static void UnChecked(int iID)
        {
            Done(new MembershipDebtAndRepayEditSetBLLClient().SetRepayChecked(iID, false));
        }

        private static void Done(bool bDone)
        {
            // The delete, restore, check and uncheck operations pass their BLL result here. A
            // false result becomes an exception telling the user the record has changed and the
            // list must be queried again.
            if (!bDone) throw new InvalidOperationException("记录已变动,请重新查询");
        }
    }

    /// <summary>
    /// 窗体操作的记录:结束时写一条(操作、参数与附加的字段)
    /// </summary>
    public class FrmOptHelper : IDisposable
    {
        private readonly string m_strFormName;
        private readonly string m_strOptName;
        /// <summary>
        /// Name/value pairs in the order they were added; Dispose joins them into the log text.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> m_values = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Record key written with the log row. It stays empty unless SetParamValue is called while
        /// no pair has been recorded yet.
        /// </summary>
        private string m_strKey = "";

        public FrmOptHelper(string strFormName, string strOptName, string strRemark)
        {
            m_strFormName = strFormName;
            m_strOptName = strOptName;
            // The remark becomes the first pair, ahead of any parameters.
            if (!string.IsNullOrEmpty(strRemark)) AddFrmOptField("备注", strRemark);
        }

        /// <summary>
        /// 操作的参数;第一个参数为所操作的记录
        /// </summary>
        public void SetParamValue(string strName, object value)
        {
            // The key is taken only while the list is still empty, that is, from the first value
            // recorded.
            if (m_values.Count == 0) m_strKey = Convert.ToString(value);
            m_values.Add(new KeyValuePair<string, string>(strName, Convert.ToString(value)));
        }

        public void AddFrmOptField(string strName, string strValue)
        {
            m_values.Add(new KeyValuePair<string, string>(strName, strValue));
        }

        public void Dispose()
        {
            // Writing happens in Dispose, so a using block logs once when it ends, even when an
            // exception leaves it. For example, pairs Id=7 and 金额=50 on form F give "Id=7; 金额=50
            // (F)".
            new MembershipDebtAndRepayEditSetBLLClient().LogOpt(m_strKey, m_strOptName,
                string.Join("; ", m_values.Select(v => v.Key + "=" + v.Value)) + " (" + m_strFormName + ")");
        }
    }
}

namespace QualeTra.Forms
{
    /// <summary>
    /// 今日到店登记
    /// </summary>
    public static class DrRegHelper
    {
        /// <summary>
        /// 最近一次操作的说明
        /// </summary>
        public static string IputInfo { get; set; }

        /// <summary>
        /// 本店今日会员到店(开的会员收银单)数
        /// </summary>
        public static int GetTodayEntryCount()
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                // Counts this store's TLT bills that have a non-empty card_id and are dated from
                // today 00:00 up to, but not including, tomorrow 00:00. Any time today is
                // included.
                return conn.ExecuteScalar<int>(@"SELECT COUNT(*) FROM jxc_dan WHERE type = 'TLT' AND ufd = @ufd AND ISNULL(card_id, '') <> ''
                    AND date >= @today AND date < @tomorrow", new { ufd = LoginUserInfo.Ufd, today = DateTime.Today, tomorrow = DateTime.Today.AddDays(1) });
            }
        }
    }

    public static class SoftUserRight
    {
        /// <summary>
        /// 当前用户没有该功能的权限时,页面不可用
        /// </summary>
        public static void HyClassUserPowerCheck(Control ctlPage, SoftFunctionTypeEnum emFunction)
        {
            // The enum member's name is looked up as the UI resource ID. Without the right, the
            // whole page and every control on it are disabled.
            ctlPage.Enabled = Instance.UIResourceState(emFunction.ToString());
        }
    }

    public static class OrderRulesHelper
    {
        /// <summary>
        /// 合计:strColumnName 之后 iColCount 列中的数值列,合计当前的行,显示在 lbSum(color 非空时为其颜色)
        /// </summary>
        public static void CalculateColValue(DataGridView dgv, string strColumnName, bool bVisibleOnly, Label lbSum, int iColCount, Color color, object oTag)
        {
            List<string> sums = new List<string>();
            int iStart = dgv.Columns[strColumnName].Index;
            // Candidates are the columns indexed after the named one. With strColumnName at index
            // 2 and iColCount 3, columns 3, 4 and 5 are checked.
            foreach (DataGridViewColumn col in dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Index > iStart && c.Index <= iStart + iColCount))
            {
                if (bVisibleOnly && !col.Visible) continue;
                decimal sum = 0m, value;
                // A column is summed only if the grid has rows and every row's cell parses as a
                // decimal. One blank or text cell drops the whole column, and an empty grid shows
                // no totals. For example, cells 10 and 2.5 give "Header:12.50".
                bool numeric = dgv.Rows.Count > 0;
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (!decimal.TryParse(Convert.ToString(row.Cells[col.Index].Value), out value)) { numeric = false; break; }
                    sum += value;
                }
                if (numeric) sums.Add(col.HeaderText + ":" + sum.ToString("0.00"));
            }
            // Totals are separated by two spaces. Color.Empty leaves the label's current colour.
            lbSum.Text = string.Join("  ", sums);
            if (!color.IsEmpty) lbSum.ForeColor = color;
        }
    }

    public static class SoftFormInit
    {
        /// <summary>
        /// 对话框:不在任务栏,大小固定
        /// </summary>
        public static void SetForm(Form form)
        {
            form.ShowInTaskbar = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = form.MinimizeBox = false;
        }

        public static void ApplyStyle(Form form)
        {
            form.Font = new Font("SimSun", 9F);
        }

        /// <summary>
        /// Esc 关闭窗体
        /// </summary>
        public static void GlobeInit(Form form)
        {
            // KeyPreview lets the form see Escape before the focused control does. Each call adds
            // another handler.
            form.KeyPreview = true;
            form.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) form.Close(); };
        }

        /// <summary>
        /// 回车输入的提示:焦点移到输入框,提示显示在其上
        /// </summary>
        public static void SetFormEnterMessage(TextBox tb, string strMessage, string strTitle)
        {
            // A new ToolTip is created on every call. The message shows when the pointer rests on
            // the box.
            ToolTip tip = new ToolTip { ToolTipTitle = strTitle };
            tip.SetToolTip(tb, strMessage);
            tb.Focus();
        }
    }

    /// <summary>
    /// 收费的类别
    /// </summary>
    public enum IndicatorType
    {
        /// <summary>
        /// 会员欠款还款
        /// </summary>
        HyQkZfRec
    }

    /// <summary>
    /// 会员欠款还款:还款窗体(HyDebtRepaySetForm)查好所选记录的卡;还了款后结果为 OK
    /// </summary>
    public class HyMemberRefundForm : HyDebtRepaySetForm
    {
        private readonly DataGridViewRow m_row;

        public HyMemberRefundForm(DataGridViewRow row, string strTitle)
        {
            m_row = row;
            this.Text = strTitle;
            // The row must be bound to a DataRowView, because the cast throws for a grid row
            // filled by hand.
            SetCard(this, Convert.ToString(((DataRowView)row.DataBoundItem).Row["RepayCARDNO"]));
        }

        /// <summary>
        /// 窗体打开时列出该卡的欠款(HyDebtRepaySetForm 按卡号查),还款额为全部欠款
        /// </summary>
        internal static void SetCard(HyDebtRepaySetForm form, string strCardNo)
        {
            // The card number goes to the form's first direct HyCardInfoPanel; First throws if
            // there is none.
            form.Controls.OfType<HyCardInfoPanel>().First().CardNo = strCardNo;
            // Captured by both handlers below. It stays null if no card was loaded when the form
            // was shown.
            decimal? debtAtOpen = null;
            form.Shown += delegate
            {
                if (form.Card == null) return;
                // Records the debt at opening and pre-fills the full debt as the amount to repay.
                debtAtOpen = form.Card.Debt;
                form.Amount = form.Card.Debt;
            };
            form.FormClosing += delegate
            {
                // The card is read again on closing. A debt of 300 at opening and 100 now sets OK.
                // An unchanged debt, a missing card or no opening value leaves DialogResult as the
                // form set it.
                WelteLor.DTO.Hy.HyCardDTO card = new MembershipDebtAndRepayEditSetBLLClient().GetCard(strCardNo);
                if (debtAtOpen.HasValue && card != null && card.Debt < debtAtOpen.Value) form.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// 还款单:卡号、姓名、所还的欠款单、支付方式与金额,在报表窗口显示(可打印)
        /// </summary>
        public void PrintDoc()
        {
            DataRow dr = ((DataRowView)m_row.DataBoundItem).Row;
            DataTable dt = new DataTable("ReportDataCommon");
            foreach (string strColumn in new[] { "卡号", "姓名", "还的欠款", "支付方式", "金额", "说明" })
            {
                dt.Columns.Add(strColumn);
            }
            // One row; the value order must match the column order above.
            dt.Rows.Add(dr["RepayCARDNO"], dr["KH_NAME"], dr["SDNOINFO"], dr["QK_TYPE"], dr["MONEYDETAIL"], dr["PERFORMANCE"]);
            QualeTra.Base.ReportDataCommon data = new QualeTra.Base.ReportDataCommon();
            data.StrTitle = "会员还款单 " + dr["SDNO"];
            data.StrQryInfo = this.Text;
            data.StrDateTime = Convert.ToString(dr["RepayMDATE"]);
            data.StrOpt = Convert.ToString(dr["OPT_MAN"]);
            data.IFootLines = 1;
            data.DtData = dt;
            QualeTra.Base.StockSlip.Show(data);
        }
    }

    /// <summary>
    /// 会员收费:还款窗体查好所选记录的卡
    /// </summary>
    public class CashPaymentForm : HyDebtRepaySetForm
    {
        public CashPaymentForm(IndicatorType emType, DataGridViewRow row)
        {
            HyMemberRefundForm.SetCard(this, Convert.ToString(((DataRowView)row.DataBoundItem).Row["RepayCARDNO"]));
        }
    }

    /// <summary>
    /// 会员资料的日志
    /// </summary>
    public static class HyMemberListForm
    {
        /// <summary>
        /// 记下修改前的记录(所有列)
        /// </summary>
        public static void LogInfoHelper(DataRow dr)
        {
            // Logs every column of the row as name=value pairs under the row's ID, with the
            // operation "修改前". The row must have an ID column.
            new MembershipDebtAndRepayEditSetBLLClient().LogOpt(Convert.ToString(dr["ID"]), "修改前",
                string.Join("; ", dr.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + Convert.ToString(dr[c]))));
        }
    }
}
