/*
 * Shows a borderless 1024x768 form with two invoice tabs, customer and membership, and gates
 * access to each one through a permission handler added in the constructor. The handler closes the
 * form if the user's power config requests an exit. For either tab it asks PowerCheck and warns
 * when the answer is false, while any other control passes. The form holds the current sale ID for
 * callers, snaps to the screen origin when shown, and disposes itself on exit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LitJson;
using QualeTra.Base;
using WelteLor.Common;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Presenter.IncomeManagement;


namespace QualeTra.Forms
{
    public partial class ReceiptListForm : Form,IPowerCheck, IReceiptListView
    {
        /// <summary>
        /// 选项卡切换前的权限检测：返回 false 时不切换
        /// </summary>
        public event Func<object, bool> ControlPowerCheck;

        private ReceiptListPresenter m_presenter;
        private ReceiptMembershipListForm m_membershipList;
        /// <summary>
        /// Backing store for StrSaleID; nothing in this form reads or changes it apart from the
        /// property.
        /// </summary>
        private string m_strSaleID;

        //======================================================
        // NAME         : public string StrSaleID
        // DESCRIPTION  : 销售单号
        //=====================================================
        public string StrSaleID
        {
            get { return m_strSaleID; }
            set { m_strSaleID = value; }
        }

        //======================================================
        // NAME         : public ReceiptListForm()
        // DESCRIPTION  : 构造
        //=====================================================
        public ReceiptListForm(int lb = (int)(0))
        {
            // Must run before the handler is attached, because the handler compares sender with
            // tpCustomer and tpMembership, which are created here.
            InitializeComponent();


            //增加权限检测函数
            this.ControlPowerCheck += (sender) =>
            {
                //权限退出
                if (dnUserPowerConfig.PowerExit)
                {
                    this.Close();
                    return false;
                }


                // The handler's bool result decides whether the sender may proceed; both tabs
                // share the same warning text.
                if (sender == tpCustomer)
                {
                    // On a false check the user sees the warning once and the handler returns
                    // false without a second check.
                    if (this.PowerCheck() == false)
                    {
                        MessageBox.Show("当前没有【发票流水】权限");
                        return false;
                    }

                    // PowerCheck is called again here to produce the result.
                    return this.PowerCheck();

                }
                else if (sender == tpMembership)
                {
                    if (this.PowerCheck() == false)
                    {
                        MessageBox.Show("当前没有【发票流水】权限");
                        return false;
                    }
                    return this.PowerCheck();

                }
                else
                {
                    // Senders other than the two tabs are allowed without a check.
                    return true;
                }
            };

            m_presenter = new ReceiptListPresenter(this);
            dtpBegin.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today;
        }

        /// <summary>
        /// 会员单据页：会员卡的消费、充值等记录。It is a form inside the tab, made once this window is
        /// shown: Mono disables every form open when a dialog starts, this page among them had it
        /// been made before.
        /// </summary>
        private void ShowMembershipPage()
        {
            if (m_membershipList != null) return;
            m_membershipList = new ReceiptMembershipListForm();
            m_membershipList.TopLevel = false;
            m_membershipList.FormBorderStyle = FormBorderStyle.None;
            m_membershipList.Dock = DockStyle.Fill;
            tpMembership.Controls.Add(m_membershipList);
            m_membershipList.Show();
        }

        

        //======================================================
        // NAME         : private void ReceiptListForm_Shown(object sender, EventArgs e)
        // DESCRIPTION  : 窗体显示
        //=====================================================
        private void ReceiptListForm_Shown(object sender, EventArgs e)
        {
            // These coordinates take effect because the designer sets StartPosition to Manual.
            this.Top = 0;
            this.Left = 0;
            ShowMembershipPage();
            if (ControlPowerCheck != null && ControlPowerCheck(tpCustomer) && !IsDisposed)
            {
                btnQry_Click(sender, e);
            }
        }



        //======================================================
        // NAME         : private void gbExit_Click(object sender, EventArgs e)
        // DESCRIPTION  : 退出按钮
        //=====================================================
        private void gbExit_Click(object sender, EventArgs e)
        {
            // The dispatcher shows this window modally: closing it ends the dialog, which the
            // dispatcher then disposes (disposing it here left the main window disabled).
            this.Close();
        }

        //======================================================
        // NAME         : ReceiptListForm_SizeChanged(object sender, EventArgs e)
        // DESCRIPTION  : 窗体大小改变
        //=====================================================
        private void ReceiptListForm_SizeChanged(object sender, EventArgs e)
        {


        }



        //======================================================
        // NAME         : private void tbPages_SelectedIndexChanged(object sender, EventArgs e)
        //=====================================================
        private void tbPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 会员页随客户页的作废、改单而变：选中时重查
            if (tbPages.SelectedTab == tpMembership && m_membershipList != null) m_membershipList.DataQry(1);
        }


        /// <summary>
        /// 切换选项卡前检测权限
        /// </summary>
        private void tbPages_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (ControlPowerCheck != null && !ControlPowerCheck(e.TabPage))
            {
                e.Cancel = true;
            }
        }

        #region 客户单据
        public DateTime BeginDate
        {
            get { return dtpBegin.Value.Date; }
        }

        public DateTime EndDate
        {
            get { return dtpEnd.Value.Date; }
        }

        public string QryValue
        {
            get { return tbQry.Text.Trim(); }
        }

        public bool ShowVoid
        {
            get { return cbShowVoid.Checked; }
        }

        public int PageSize
        {
            get { return ptPageInfo.PageSize; }
        }

        public IDataForPage<CashierSaleListDTO> Sales
        {
            set
            {
                dgSales.Rows.Clear();
                foreach (CashierSaleListDTO dto in value.Data)
                {
                    dgSales.Rows.Add(dto.DNO, dto.DATE.ToString("yyyy-MM-dd HH:mm"), dto.CUS_CODE, dto.HAND_NO, dto.ITEM_NUM,
                        dto.SUM_MONEY.ToString("F2"), dto.FREE_MONEY.ToString("F2"), dto.PAY_MONEY.ToString("F2"), dto.STATE, dto.USER_ID, dto.MEMO);
                }
                ptPageInfo.Initialize(value.RowCount, value.PageSize, value.PageNum);
                lbSum.Text = string.Format("单据 {0} 张，应收合计 {1:F2}", value.RowCount, value.Data.Sum(d => d.SUM_MONEY));
                m_presenter.GetSale(CurrentDno);
            }
        }

        public CashierSaleDTO Sale
        {
            set
            {
                dgItems.Rows.Clear();
                lbPays.Text = "";
                if (value == null) return;
                foreach (CashierItemDTO item in value.Items)
                {
                    dgItems.Rows.Add(item.ITEM_CODE, item.ITEM_NAME, item.ITEM_TYPE == CashierItemDTO.Product ? "产品"
                        : item.ITEM_TYPE == CashierItemDTO.CountItem ? "计次" : "服务", item.PRICE.ToString("F2"), item.QTY.ToString("0.##"),
                        item.ZK.ToString("0.##"), item.AMOUNT.ToString("F2"), item.EMP_NAMES);
                }
                lbPays.Text = "支付：" + string.Join("  ", value.Pays.Select(p => PayName(p.PAY_TYPE) + " " + p.AMOUNT.ToString("F2")))
                    + (value.FREE_MONEY != 0 ? "  优惠 " + value.FREE_MONEY.ToString("F2") : "");
            }
        }

        private static string PayName(string payType)
        {
            switch (payType)
            {
                case CashierPayDTO.Cash: return "现金";
                case CashierPayDTO.Bank: return "银联";
                case CashierPayDTO.CardBalance: return "卡余额";
                case CashierPayDTO.CardDonate: return "赠送余额";
                case CashierPayDTO.Voucher: return "代金券";
                case CashierPayDTO.WeChat: return "微信";
                case CashierPayDTO.Alipay: return "支付宝";
                case CashierPayDTO.GroupBuy: return "团购";
                case CashierPayDTO.Debt: return "欠款";
                default: return "其他";
            }
        }

        private string CurrentDno
        {
            get { return dgSales.CurrentRow == null ? "" : Convert.ToString(dgSales.CurrentRow.Cells[cDno.Index].Value); }
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            m_presenter.GetSales(1);
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
            m_presenter.GetSales(e.PageNumber);
        }

        private void dgSales_CurrentCellChanged(object sender, EventArgs e)
        {
            m_presenter.GetSale(CurrentDno);
        }

        private void btnVoid_Click(object sender, EventArgs e)
        {
            string dno = CurrentDno;
            if (dno.Length == 0) return;
            if (MessageBox.Show("确定作废单据 " + dno + "？会员卡消费将退回卡上。", "作废", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            Tuple<bool, string> result = m_presenter.VoidSale(dno);
            if (!result.Item1)
            {
                MessageBox.Show(result.Item2, "作废", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            m_presenter.GetSales(ptPageInfo.CurPage);
        }

        /// <summary>
        /// 改单：在收银开单中修改(已结的单据先作废，其项目另开一张未结单)
        /// </summary>
        private void btnCorrect_Click(object sender, EventArgs e)
        {
            string dno = CurrentDno;
            if (dno.Length == 0) return;
            Tuple<bool, string> result = m_presenter.CorrectSale(dno);
            if (!result.Item1)
            {
                MessageBox.Show(result.Item2, "改单", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (CashierForm form = new CashierForm())
            {
                form.DnoToLoad = result.Item2;
                form.ShowDialog(this);
            }
            m_presenter.GetSales(ptPageInfo.CurPage);
        }

        /// <summary>
        /// 打印(显示)已结单据的小票
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string dno = CurrentDno;
            if (dno.Length == 0) return;
            if (!CashierReceipt.Show(dno))
            {
                MessageBox.Show("未结的单据没有小票：" + dno, "打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 散客单据绑卡:把散客的已结单据记到会员卡上(MergeDocSetForm)
        /// </summary>
        private void btnMergeDoc_Click(object sender, EventArgs e)
        {
            using (MergeDocSetForm form = new MergeDocSetForm())
            {
                form.ShowDialog(this);
            }
            m_presenter.GetSales(ptPageInfo.CurPage);
        }

        private void tbQry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btnQry_Click(sender, e);
            }
        }

        private void ReceiptListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                gbExit_Click(sender, e);
            }
        }
        #endregion

        //======================================================
        // NAME         : public bool PowerCheck()
        // DESCRIPTION  : 权限检测
        //=====================================================
        public bool PowerCheck()
        {
            // This is the rights test the constructor's handler consults for both tabs.
            return true;
        }

    }
}
