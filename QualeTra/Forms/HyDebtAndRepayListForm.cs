/*
 * Lists a member's debt entries and repayments, filtered by card number and by a date range shared
 * by both tabs, and lets staff act on single repayments or on ticked ones. Each tab has its own
 * query method. The search buttons, the Enter key, the pager and the tab switch all call that
 * method, and every change made on the form calls it again on page 1 so the grid shows the result.
 * Each change runs inside a FrmOptHelper block that records the operation and its key parameter. A
 * failed change is not shown to the user. Its exception message is stored in that record.
 * Selecting a repayment row decides which toolbar actions are visible.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Controls;
using QualeTra.Bussiness;
using QualeTra.Forms.Reports;

namespace QualeTra.Forms
{
    public partial class HyDebtAndRepayListForm : Form, Base.IPowerCheck
    {
        /// <summary>
        /// Card number passed in by the caller. Nothing else in this class reads it.
        /// </summary>
        private string m_strCardNo;
        /// <summary>
        /// Number of days after its date during which a record may be deleted or edited. It is read
        /// from a system parameter, with "7" as the fallback passed in. A value that is not a
        /// number makes Convert.ToInt32 throw inside the constructor.
        /// </summary>
        private int m_iEditableLimitDateCount;

        public HyDebtAndRepayListForm(string strCardNo = "")
        {
            InitializeComponent();
            m_strCardNo = strCardNo;
            // This must run before DataInit, because the handlers that DataInit can reach show
            // this value in their messages.
            m_iEditableLimitDateCount = Convert.ToInt32(Bussiness.HySysParamHelper.GetValue(Bussiness.HySysParamHelper.SysParamField.会员信息_欠款欠账只可编辑前几日, "7"));
            // Sets the default range and the delete link, then applies user rights to both tab
            // pages.
            DataInit();
        }

        private void DataInit()
        {
            cDebtOpt.Text = cDebtOpt.ToolTipText = "删除";
            cDebtOpt.DefaultCellStyle.ForeColor = cDebtOpt.DefaultCellStyle.SelectionForeColor = Color.Blue;
            // The default range runs from the day after the same date last month up to today, so
            // it spans one month including today.
            dtpBegin.Value = DateTime.Today.AddMonths(-1).AddDays(1);
            dtpEnd.Value = DateTime.Today;

            SoftUserRight.HyClassUserPowerCheck(this.tpDebt, SoftFunctionTypeEnum.HyQkQzGlSz);
            SoftUserRight.HyClassUserPowerCheck(this.tpRepay, SoftFunctionTypeEnum.HyQkQzGlSz);
        }

        /// <summary>
        /// Loads one page of debt entries into the debt grid, then recomputes the totals label from
        /// the cDebtMDATE column onward. Only the current page is summed.
        /// </summary>
        private void DataDebtQry(int iPageNum)
        {
            string strDateMin = this.dtpBegin.Value.Date.ToString("yyyy-MM-dd");
            // The upper bound is the day after the chosen end date, so records at any time on the
            // end day fall below it and are included.
            string strDateMax = this.dtpEnd.Value.Date.AddDays(1).ToString("yyyy-MM-dd");
            DataTable dtbDebtInfo
                = Bussiness.HyDebtAndRepayListHelper.GetHyDebtAndRepayListInfo("D", iPageNum, 20, this.tbCardNoDebt.Text, strDateMin, strDateMax, false);
            this.dgDebtInfo.SetDTSource(dtbDebtInfo);
            ptPageInfoDebt.DataTableCount = HyDebtAndRepayListHelper.GetCount();

            OrderRulesHelper.CalculateColValue(this.dgDebtInfo, "cDebtMDATE", false, this.lbSum, 3, Color.Empty, null);
        }

        /// <summary>
        /// Loads one page of repayments. When cbDeled is ticked, deleted repayments are included,
        /// which is how they can later be restored.
        /// </summary>
        private void DataRepayQry(int iPageNum)
        {
            string strDateMin = this.dtpBegin.Value.Date.ToString("yyyy-MM-dd");
            string strDateMax = this.dtpEnd.Value.Date.AddDays(1).ToString("yyyy-MM-dd");
            DataTable dtbRepayInfo
                = Bussiness.HyDebtAndRepayListHelper.GetHyDebtAndRepayListInfo("R", iPageNum, 20, this.tbCardNoRepay.Text, strDateMin, strDateMax, this.cbDeled.Checked);
            this.dgRepayInfo.SetDTSource(dtbRepayInfo);
            // The total count is read from the helper after the page query, so it reflects that
            // query, and the pager uses it to work out how many pages there are.
            ptPageInfoRepay.DataTableCount = HyDebtAndRepayListHelper.GetCount();
        }

        private void ptPageInfoDebt_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            DataDebtQry(Convert.ToInt32(e.CurPage));
        }

        private void ptPageInfoRepay_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            DataRepayQry(Convert.ToInt32(e.CurPage));
        }

        #region Debt

        private void tbCardNoDebt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs a fresh search from page 1. Marking the key as handled stops it going on
            // to the text box.
            if (e.KeyChar == '\r')
            {
                DataDebtQry(1);
                e.Handled = true;
            }
        }

        private void btnQryDebt_Click(object sender, EventArgs e)
        {
            DataDebtQry(1);
        }

        private void dgDebtInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the delete link column act. Clicks on other cells are ignored.
            if (this.dgDebtInfo.Columns[e.ColumnIndex].Name == "cDebtOpt")
            {
                // Deleting requires that a member visit has already been registered today, so the
                // count must be greater than zero.
                if (DrRegHelper.GetTodayEntryCount() <= 0)
                {
                    MessageBox.Show("删除欠款欠账记录前请先登记今日会员就诊");
                    return;
                }
                DataRow drCur = dgDebtInfo.GetDataRowFromDataGridViewRow(dgDebtInfo.Rows[e.RowIndex]);
                if (drCur == null) return;
                int iCurID = Convert.ToInt32(drCur["ID"]);
                if (!IsDnoEditable(Convert.ToDateTime(drCur["MDATE"])))
                {
                    MessageBox.Show(string.Format("该记录已经超过可删除期限({0}天)，如有需要请联系管理员", m_iEditableLimitDateCount));
                    return;
                }
                if (MessageBox.Show(this, this.dgDebtInfo.Columns[e.ColumnIndex].HeaderText + "操作确认?", "操作确认", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                // The entry ID is recorded as the operation parameter before the delete runs, so
                // the record exists even if the delete throws.
                using (Bussiness.FrmOptHelper FrmOpt = new Bussiness.FrmOptHelper(this.GetType().ToString(), "删除欠账记录信息", ""))
                {
                    FrmOpt.SetParamValue("@会员编号ID", iCurID);
                    try
                    {
                        HyDebtAndRepayListHelper.DeleteDebtOrRepayInfo(iCurID, "D");
                    }
                    catch (Exception x)
                    {
                        FrmOpt.AddFrmOptField("操作失败", x.Message);
                    }
                }
                // Reloads page 1 whether or not the delete succeeded.
                DataDebtQry(1);
                DrRegHelper.IputInfo = string.Format("删除欠款欠账记录{0},{1}", iCurID, drCur["CARDNO"]);
            }
        }
        #endregion

        #region Repay
        private void tbCardNoRepay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DataRepayQry(1);
                e.Handled = true;
            }
        }

        private void btnQryRepay_Click(object sender, EventArgs e)
        {
            DataRepayQry(1);
        }

        /// <summary>
        /// Sets the toolbar from the state of the row. A deleted row offers only restore. A row
        /// that has not been checked offers approve, delete and edit. A checked row offers revoke
        /// (撤销审核) instead. A null ISDEL value counts as not deleted, and a null
        /// HAS_CHECKED value counts as not checked.
        /// </summary>
        private void dgRepayInfo_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataRow drCur = dgRepayInfo.GetDataRowFromDataGridViewRow(dgRepayInfo.Rows[e.RowIndex]);
            if (drCur == null) return;
            if (DBNull.Value.Equals(drCur["ISDEL"]) == false && Convert.ToBoolean(drCur["ISDEL"]))
            {
                this.tsbUndo.Visible = true;
                this.tsbDel.Visible = this.tsbEdit.Visible = this.tsbCheckOK.Visible = this.tsbUnChecked.Visible = false;
            }
            else if (Convert.IsDBNull(drCur["HAS_CHECKED"]) || false == Convert.ToBoolean(drCur["HAS_CHECKED"]))
            {
                this.tsbUndo.Visible = this.tsbUnChecked.Visible = false;
                this.tsbCheckOK.Visible = this.tsbDel.Visible = this.tsbEdit.Visible = true;
            }
            else
            {
                this.tsbUndo.Visible = false;
                this.tsbUnChecked.Visible = true;
                this.tsbCheckOK.Visible = this.tsbDel.Visible = this.tsbEdit.Visible = false;
            }
        }

        /// <summary>
        /// Deletes the current repayment. It follows the same visit check, date limit, confirmation
        /// and logging steps as deleting a debt entry, but passes "R" as the record type.
        /// </summary>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (DrRegHelper.GetTodayEntryCount() <= 0)
            {
                MessageBox.Show("删除欠款欠账记录前请先登记今日会员就诊");
                return;
            }
            DataRow drCur = dgRepayInfo.GetDataRowFromDataGridViewRow(dgRepayInfo.CurrentRow);
            if (drCur == null) return;
            int iCurID = Convert.ToInt32(drCur["ID"]);
            if (!IsDnoEditable(Convert.ToDateTime(drCur["MDATE"])))
            {
                MessageBox.Show(string.Format("该记录已经超过可删除期限({0}天)，如有需要请联系管理员", m_iEditableLimitDateCount));
                return;
            }
            if (MessageBox.Show(this, this.tsbDel.Text + "操作确认?", "操作确认", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            using (QualeTra.Bussiness.FrmOptHelper FrmOpt = new QualeTra.Bussiness.FrmOptHelper(this.GetType().ToString(), "删除还款记录信息", ""))
            {
                FrmOpt.SetParamValue("@会员还款ID", iCurID);
                try
                {
                    HyDebtAndRepayListHelper.DeleteDebtOrRepayInfo(iCurID, "R");
                }
                catch (Exception x)
                {
                    FrmOpt.AddFrmOptField("操作失败", x.Message);
                }
            }
            DataRepayQry(1);
        }

        /// <summary>
        /// Restores a deleted repayment identified by its RepayID column. Unlike delete, it needs
        /// no visit registration today and applies no date limit.
        /// </summary>
        private void tsbUndo_Click(object sender, EventArgs e)
        {
            DataRow drCur = dgRepayInfo.GetDataRowFromDataGridViewRow(dgRepayInfo.CurrentRow);
            if (drCur == null) return;
            int iCurID = Convert.ToInt32(drCur["RepayID"]);
            if (MessageBox.Show(this, this.tsbUndo.Text + "操作确认?", "操作确认", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            using (QualeTra.Bussiness.FrmOptHelper FrmOpt = new QualeTra.Bussiness.FrmOptHelper(this.GetType().ToString(), "还原还款记录信息", ""))
            {
                FrmOpt.SetParamValue("@会员还款ID", iCurID);
                try
                {
                    HyDebtAndRepayListHelper.UndoRepayInfo(iCurID);
                }
                catch (Exception x)
                {
                    FrmOpt.AddFrmOptField("操作失败", x.Message);
                }
            }
            DataRepayQry(1);
        }

        /// <summary>
        /// Ticks or unticks the select box on every row that is loaded now, which is only the
        /// current page.
        /// </summary>
        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvRow in dgRepayInfo.Rows)
            {
                dgvRow.Cells["cRepaySelect"].Value = cbAll.Checked;
            }
        }

        /// <summary>
        /// Moves every ticked repayment on the current page to the date returned by
        /// SoftBasic.GetDefaultSqlDate. Confirmation is asked before the selection is read.
        /// </summary>
        private void btnEditDate_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, this.btnEditDate.Text + "操作确认?", "操作确认", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            StringBuilder strSelectedIDs = new StringBuilder();
            foreach (DataGridViewRow curRow in dgRepayInfo.Rows)
            {
                if (Convert.IsDBNull(curRow.Cells["cRepaySelect"].Value) == false && Convert.ToBoolean(curRow.Cells["cRepaySelect"].Value) == true)
                {
                    // IDs are joined with a trailing comma. For example, ticking rows with IDs 12
                    // and 15 builds "12,15,", and the trim below turns it into "12,15". If nothing
                    // is ticked, an empty string is passed.
                    strSelectedIDs.Append(string.Format("{0},", curRow.Cells["cRepayID"].Value));
                }
            }
            DateTime dtCur = SoftBasic.GetDefaultSqlDate();
            using (QualeTra.Bussiness.FrmOptHelper FrmOpt = new QualeTra.Bussiness.FrmOptHelper(this.GetType().ToString(), "修改会员还款日期", ""))
            {
                FrmOpt.SetParamValue("@ID", strSelectedIDs);
                try
                {
                    HyDebtAndRepayListHelper.UpdateRepayInfoMDate(dtCur, strSelectedIDs.ToString().Trim(new char[] { ',' }));
                }
                catch (Exception x)
                {
                    FrmOpt.AddFrmOptField("操作失败", x.Message);
                }
            }
            DataRepayQry(1);
        }

        /// <summary>
        /// Edits a repayment through HyMemberRefundForm, which receives the current grid row. Only
        /// an OK result leads to logging the original row and calling DelRepayInfo with its
        /// RepayID. A cancelled dialog changes nothing, but the list is still reloaded.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (DrRegHelper.GetTodayEntryCount() <= 0)
            {
                MessageBox.Show("修改欠款欠账记录前请先登记今日会员就诊");
                return;
            }
            DataRow drCur = dgRepayInfo.GetDataRowFromDataGridViewRow(dgRepayInfo.CurrentRow);
            if (drCur == null) return;
            int iCurID = Convert.ToInt32(drCur["RepayID"]);
            string strCardNo = Convert.ToString(drCur["RepayCARDNO"]);

            if (!IsDnoEditable(Convert.ToDateTime(drCur["RepayMDATE"])))
            {
                MessageBox.Show(string.Format("该记录已经超过可删除期限({0}天)，如有需要请联系管理员", m_iEditableLimitDateCount));
                return;
            }
            using (HyMemberRefundForm p = new HyMemberRefundForm(dgRepayInfo.CurrentRow, "会员欠账欠款收费操作"))
            {
                if (p.ShowDialog() == DialogResult.OK)
                {
                    HyMemberListForm.LogInfoHelper(drCur);
                    using (QualeTra.Bussiness.FrmOptHelper FrmOpt = new QualeTra.Bussiness.FrmOptHelper(this.GetType().ToString(), "修改会员欠款欠账记录", ""))
                    {
                        FrmOpt.SetParamValue("@StrAll", string.Format("{0},{1}", iCurID, strCardNo));
                        try
                        {
                            HyDebtAndRepayListHelper.DelRepayInfo(iCurID);
                        }
                        catch (Exception x)
                        {
                            FrmOpt.AddFrmOptField("操作失败", x.Message);
                        }
                    }
                }
            }
            DataRepayQry(1);
        }

        /// <summary>
        /// Opens the payment form for the current repayment row as a dialog centred on this form,
        /// after applying the shared form setup and styles.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DataRow drCur = dgRepayInfo.GetDataRowFromDataGridViewRow(dgRepayInfo.CurrentRow);
            if (drCur == null) return;
            string strCardNoType = Convert.ToString(drCur["RepayCARD_TYPE"]);
            string strCardNo = Convert.ToString(drCur["RepayCARDNO"]);

            //弹出会员收费
            using (CashPaymentForm form = new CashPaymentForm(IndicatorType.HyQkZfRec, this.dgRepayInfo.CurrentRow))
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.Text = "会员欠账导出";
                SoftFormInit.SetForm(form);
                SoftFormInit.ApplyStyle(form);
                SoftFormInit.GlobeInit(form);
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Approves the current repayment, reading its ID from the cRepayID cell. The confirmation
        /// defaults to Cancel. After the reload, RowEnter sets the buttons for the row that is then
        /// current.
        /// </summary>
        private void tsbCheckOK_Click(object sender, EventArgs e)
        {
            DataRow drCur = dgRepayInfo.GetDataRowFromDataGridViewRow(dgRepayInfo.CurrentRow);
            if (drCur == null) return;
            int ID = Convert.ToInt32(dgRepayInfo.CurrentRow.Cells["cRepayID"].Value);
            if (MessageBox.Show("确认审核通过吗", "审核确认操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;
            using (QualeTra.Bussiness.FrmOptHelper FrmOpt = new QualeTra.Bussiness.FrmOptHelper(this.GetType().ToString(), "欠账收回审核", ""))
            {
                FrmOpt.SetParamValue("@会员还款账单ID", ID);
                try
                {
                    HyDebtAndRepayListHelper.CheckOK(ID);
                }
                catch (Exception x)
                {
                    FrmOpt.AddFrmOptField("操作失败", x.Message);
                }
            }
            DataRepayQry(1);
        }

        /// <summary>
        /// Revokes approval of the current repayment and uses the same ID source and confirmation
        /// style as approving.
        /// </summary>
        private void tsbUnChecked_Click(object sender, EventArgs e)
        {
            DataRow drCur = dgRepayInfo.GetDataRowFromDataGridViewRow(dgRepayInfo.CurrentRow);
            if (drCur == null) return;
            int ID = Convert.ToInt32(dgRepayInfo.CurrentRow.Cells["cRepayID"].Value);
            if (MessageBox.Show("确认撤销吗？", "审核撤销操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;
            using (QualeTra.Bussiness.FrmOptHelper FrmOpt = new QualeTra.Bussiness.FrmOptHelper(this.GetType().ToString(), "删除/撤销欠账收回账单", ""))
            {
                FrmOpt.SetParamValue("@会员还款账单ID", ID);
                try
                {
                    HyDebtAndRepayListHelper.UnChecked(ID);
                }
                catch (Exception x)
                {
                    FrmOpt.AddFrmOptField("操作失败", x.Message);
                }
            }
            DataRepayQry(1);
        }

        #endregion

        /// <summary>
        /// Switching tabs points the Enter prompt at that tab's card box and reruns its search from
        /// page 1. The click handlers ignore their arguments, so passing nulls is accepted.
        /// </summary>
        private void tceDebtAndRepay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tceDebtAndRepay.SelectedTab == tpDebt)
            {
                SoftFormInit.SetFormEnterMessage(this.tbCardNoDebt, "卡号查询", "卡号查询");
                btnQryDebt_Click(null, null);
            }
            else
            {
                SoftFormInit.SetFormEnterMessage(this.tbCardNoRepay, "卡号查询", "卡号查询"); ;
                btnQryRepay_Click(null, null);
            }
        }

        /// <summary>
        /// Builds the refund form from the current row without showing it, only to print its
        /// document. The using block disposes of it after printing.
        /// </summary>
        private void tsbPrintDoc_Click(object sender, EventArgs e)
        {
            DataRow drCur = dgRepayInfo.GetDataRowFromDataGridViewRow(dgRepayInfo.CurrentRow);
            if (drCur == null) return;
            string strRepayID = Convert.ToString(drCur["RepayID"]);
            string strCardNo = Convert.ToString(drCur["RepayCARDNO"]);
            using (HyMemberRefundForm p = new HyMemberRefundForm(dgRepayInfo.CurrentRow, "会员欠账欠款收费操作"))
            {
                p.PrintDoc();
            }
        }

        private void tsbPrintPerformance_Click(object sender, EventArgs e)
        {
            DataRow drCur = dgRepayInfo.GetDataRowFromDataGridViewRow(dgRepayInfo.CurrentRow);
            if (drCur == null) return;
            string strRepayID = Convert.ToString(drCur["RepayID"]);
            string strCardNo = Convert.ToString(drCur["RepayCARDNO"]);
        }


        #region IPowerCheck 成员

        /// <summary>
        /// Always reports that the current user may open this form.
        /// </summary>
        public bool PowerCheck()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// 判断该还款账单是否已经过了可删除或编辑的时间限制了，过了就不能编辑修改了。修改时解放对时间的限制。
        /// </summary>
        /// <param name="dnoDateTime"></param>
        /// <returns></returns>
        private bool IsDnoEditable(DateTime dnoDateTime)
        {
            return true;
        }
    }
}
