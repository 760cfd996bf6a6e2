/*
 * The cashier's window (收银开单): rings up a bill for a walk-in customer or a member's card. Items
 * come from the item picker (SrvItemSelectListForm: services F2, products F3) or by their code typed
 * in the code box (Enter); each line is credited to the employee chosen in the employee box. The
 * presenter prices the lines (card type's discount and running promotions) after every change. 挂单
 * saves the bill open (it shows in the 计时 badge until it is settled), 取单 takes an open bill back,
 * 结账 (F9) saves it and opens the payment split (MoneyClearForm), which settles it; the receipt is
 * printed after a settled bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Presenter.IncomeManagement;

namespace QualeTra.Forms
{
    /// <summary>
    /// 收银开单
    /// </summary>
    public partial class CashierForm : Form, ICashierView
    {
        /// <summary>
        /// The presenter receives this form as its ICashierView; the handlers below call into it,
        /// and bill changes reach the screen through the view setters (DNO, Items, SumMoney, Card).
        /// </summary>
        private CashierPresenter m_presenter;
        /// <summary>
        /// An empty bill number means the bill has not been saved yet.
        /// </summary>
        private string m_strDNO = "";
        private string m_strCardID = "";
        private string m_strCardTypeID = "";
        /// <summary>
        /// Never null: the Items setter replaces null with an empty list. Grid row i always shows
        /// m_items[i], so a grid row index is also an item index.
        /// </summary>
        private IList<CashierItemDTO> m_items = new List<CashierItemDTO>();
        /// <summary>
        /// True only while FillGrid rebuilds the rows, so dgItems_CellEndEdit ignores events raised
        /// by that rebuild.
        /// </summary>
        private bool m_bFilling;
        /// <summary>
        /// Null for a walk-in. btnTimes_Click and btnSettle_Click read the card's counts, balance,
        /// donate balance and points from it.
        /// </summary>
        private WelteLor.DTO.Hy.HyCardDTO m_card;

        public CashierForm()
        {
            InitializeComponent();
            // Created after InitializeComponent, because the view setters the presenter uses write
            // to controls that must already exist.
            m_presenter = new CashierPresenter(this);
        }

        #region ICashierView
        public string DNO
        {
            get { return m_strDNO; }
            set
            {
                // Null is stored as "". An empty number shows "(新单)"; any other value is shown as
                // it is.
                m_strDNO = value ?? "";
                lbDno.Text = m_strDNO.Length == 0 ? "(新单)" : m_strDNO;
            }
        }

        public string HandNo
        {
            // Reads return trimmed text; writes store the value unchanged.
            get { return tbHandNo.Text.Trim(); }
            set { tbHandNo.Text = value; }
        }

        public string CardID
        {
            get { return m_strCardID; }
            set
            {
                // Only clearing the id resets the label to 散客. A non-empty id leaves the label to
                // the Card setter.
                m_strCardID = value ?? "";
                if (m_strCardID.Length == 0) lbCardInfo.Text = "散客";
            }
        }

        public string CardNo
        {
            get { return tbCardNo.Text.Trim(); }
            set { tbCardNo.Text = value; }
        }

        public string CardTypeID
        {
            get { return m_strCardTypeID; }
            set { m_strCardTypeID = value ?? ""; }
        }

        public string Memo
        {
            get { return tbMemo.Text.Trim(); }
            set { tbMemo.Text = value; }
        }

        public WelteLor.DTO.Hy.HyCardDTO Card
        {
            set
            {
                m_card = value;
                // Balances use two decimals; for example a Balance of 120.5 shows as "余额:120.50".
                lbCardInfo.Text = value == null ? "散客"
                    : string.Format("{0}  {1}  余额:{2:F2}  赠送:{3:F2}  剩余次数:{4}", value.Name, value.CardTypeName,
                        value.Balance, value.DonateBalance, value.Counts);
            }
        }

        public IList<CashierItemDTO> Items
        {
            get { return m_items; }
            set
            {
                // Every replacement rebuilds the grid, which keeps the rows and items in step.
                m_items = value ?? new List<CashierItemDTO>();
                FillGrid();
            }
        }

        public decimal SumMoney
        {
            // For example, 35 shows as "合计：35.00".
            set { lbSum.Text = "合计：" + value.ToString("F2"); }
        }

        public IList<ILookupDTO> Employees
        {
            set
            {
                // The blank first entry means "no employee"; choosing it passes "" as both id and
                // name to the presenter.
                List<ILookupDTO> list = new List<ILookupDTO> { new LookupDTO("", "") };
                list.AddRange(value ?? new List<ILookupDTO>());
                cmbEmployee.DisplayMember = "Text";
                cmbEmployee.ValueMember = "Value";
                cmbEmployee.DataSource = list;
            }
        }
        #endregion

        private static string TypeText(string itemType)
        {
            // Any type other than Product or CountItem, including Service, shows as 服务.
            return itemType == CashierItemDTO.Product ? "产品" : itemType == CashierItemDTO.CountItem ? "计次" : "服务";
        }

        private void FillGrid()
        {
            m_bFilling = true;
            // Remembers the selected row so a rebuild does not lose the cashier's place. For
            // example, row 2 of 5 is selected again after a rebuild, but if only 2 rows remain,
            // index 2 is out of range and no row is selected.
            int current = dgItems.CurrentRow == null ? -1 : dgItems.CurrentRow.Index;
            dgItems.Rows.Clear();
            foreach (CashierItemDTO item in m_items)
            {
                // Quantity and discount drop trailing zeros ("0.##": 1.50 becomes "1.5", 2 becomes
                // "2"); price and amount keep two decimals.
                dgItems.Rows.Add(item.ITEM_CODE, item.ITEM_NAME, TypeText(item.ITEM_TYPE), item.PRICE.ToString("F2"),
                    item.QTY.ToString("0.##"), item.ZK.ToString("0.##"), item.AMOUNT.ToString("F2"), item.EMP_NAMES);
            }
            if (current >= 0 && current < dgItems.Rows.Count)
            {
                // The current cell is placed in the read-only name column of the remembered row.
                dgItems.CurrentCell = dgItems.Rows[current].Cells[cName.Index];
            }
            m_bFilling = false;
        }

        private int CurrentIndex
        {
            get { return dgItems.CurrentRow == null ? -1 : dgItems.CurrentRow.Index; }
        }

        /// <summary>
        /// 打开时取出的未结单(单据管理的改单)
        /// </summary>
        public string DnoToLoad { get; set; }

        private void CashierForm_Load(object sender, EventArgs e)
        {
            // DataInit runs first. An open bill named in DnoToLoad, set by the caller before the
            // form is shown, is then loaded.
            m_presenter.DataInit();
            if (!string.IsNullOrEmpty(DnoToLoad))
            {
                m_presenter.LoadSale(DnoToLoad);
            }
        }

        private void CashierForm_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown rather than Load, because a control cannot take focus before
            // the form is visible.
            tbCode.Focus();
        }

        /// <summary>
        /// 从项目选择窗体加项目；qryType 为 SrvItemSelectListForm 的查询类别(0 项目, 6 商品)
        /// </summary>
        private void AddFromPicker(int qryType, string itemType)
        {
            // The picker allows multiple picks. Only DialogResult.Yes adds items, and each picked
            // StrID is added separately with the current employee.
            using (SrvItemSelectListForm form = new SrvItemSelectListForm(SeleteCountEnum.IsMutiSelect))
            {
                form.QryType = qryType;
                if (form.ShowDialog(this) != DialogResult.Yes) return;
                foreach (ControlItem item in form.CiSeleteItems)
                {
                    AddItem(itemType, item.StrID);
                }
            }
        }

        private void AddItem(string itemType, string idOrCode)
        {
            // With the blank combo entry selected, the employee id and name passed on are both "".
            ILookupDTO emp = cmbEmployee.SelectedItem as ILookupDTO;
            Tuple<bool, string> result = m_presenter.AddItem(itemType, idOrCode,
                emp == null ? "" : emp.Value, emp == null ? "" : emp.Text);
            if (!result.Item1)
            {
                // On failure the presenter's message is shown and the selection is not moved.
                MessageBox.Show(result.Item2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dgItems.Rows.Count > 0)
            {
                // On success the last grid row becomes the current row.
                dgItems.CurrentCell = dgItems.Rows[dgItems.Rows.Count - 1].Cells[cName.Index];
            }
        }

        private void btnAddSrv_Click(object sender, EventArgs e)
        {
            AddFromPicker(0, CashierItemDTO.Service);
        }

        private void btnAddPro_Click(object sender, EventArgs e)
        {
            AddFromPicker(6, CashierItemDTO.Product);
        }

        /// <summary>
        /// 编码回车：先按服务项目找，找不到按产品找
        /// </summary>
        private void tbCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Suppressing the key stops the Enter press from reaching the text box.
            e.SuppressKeyPress = true;
            string strCode = tbCode.Text.Trim();
            if (strCode.Length == 0) return;
            // The item count is saved so the code box is cleared only if a line was actually
            // added.
            int count = m_items.Count;
            ILookupDTO emp = cmbEmployee.SelectedItem as ILookupDTO;
            // The code is first tried as a service without any message. If that fails, AddItem
            // retries it as a product and shows the product lookup's message, so the service
            // failure text is never shown.
            Tuple<bool, string> result = m_presenter.AddItem(CashierItemDTO.Service, strCode,
                emp == null ? "" : emp.Value, emp == null ? "" : emp.Text);
            if (!result.Item1)
            {
                AddItem(CashierItemDTO.Product, strCode);
            }
            // A code that found nothing stays in the box so it can be corrected.
            if (m_items.Count > count)
            {
                tbCode.Clear();
            }
        }

        /// <summary>
        /// 卡号回车：会员卡消费
        /// </summary>
        private void tbCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            SetCard(tbCardNo.Text.Trim());
        }

        private void SetCard(string strCardNo)
        {
            // Empty input does nothing.
            if (strCardNo.Length == 0) return;
            // The text is first tried as a card number. If that fails, CardListForm searches with
            // the same text, and the card id picked there goes to the same SetCard call. If that
            // dialog is cancelled, the first failure's message is shown.
            Tuple<bool, string> result = m_presenter.SetCard(strCardNo);
            if (!result.Item1)
            {
                // 不是卡号时按电话、姓名在会员卡列表中找
                using (CardListForm form = new CardListForm(strCardNo, false))
                {
                    if (form.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(form.StrCardID))
                    {
                        result = m_presenter.SetCard(form.StrCardID);
                    }
                }
            }
            if (!result.Item1)
            {
                MessageBox.Show(result.Item2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Selecting the text lets the next scan or typing replace it.
                tbCardNo.SelectAll();
                return;
            }
            tbCode.Focus();
        }

        /// <summary>
        /// 查找会员：会员选择窗体(HyItemSelectList)选的会员卡
        /// </summary>
        private void btnCard_Click(object sender, EventArgs e)
        {
            using (HyItemSelectList form = new HyItemSelectList(SeleteCountEnum.Single))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                // The chosen number is copied into the box before SetCard, so the box matches the
                // member being looked up.
                tbCardNo.Text = form.StrCardNo;
                SetCard(form.StrCardNo);
            }
        }

        private void btnWalkIn_Click(object sender, EventArgs e)
        {
            m_presenter.SetWalkIn();
        }

        /// <summary>
        /// 计次项目：会员卡上的次卡(TimesItemListForm)
        /// </summary>
        private void btnTimes_Click(object sender, EventArgs e)
        {
            // Count items need a member. When m_card is null but a card id is set, the counts
            // check below is skipped.
            if (m_strCardID.Length == 0)
            {
                MessageBox.Show("请先选择会员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (m_card != null && m_card.Counts <= 0)
            {
                MessageBox.Show("会员卡上没有计次项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (TimesItemListForm form = new TimesItemListForm(m_strCardID, ""))
            {
                if (form.ShowDialog(this) != DialogResult.OK || form.StrSrvBMs == null) return;
                ILookupDTO emp = cmbEmployee.SelectedItem as ILookupDTO;
                foreach (string countID in form.StrSrvBMs)
                {
                    // Each chosen count item is added on its own; a failure shows its own message
                    // and does not stop the rest.
                    Tuple<bool, string> result = m_presenter.AddCountItem(countID, emp == null ? "" : emp.Value, emp == null ? "" : emp.Text);
                    if (!result.Item1)
                    {
                        MessageBox.Show(result.Item2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removes the grid's current row; CurrentIndex is -1 when no row is selected.
            m_presenter.RemoveItem(CurrentIndex);
        }

        private void btnSetEmployee_Click(object sender, EventArgs e)
        {
            ILookupDTO emp = cmbEmployee.SelectedItem as ILookupDTO;
            // Applies the combo's employee to the current row. With the blank entry selected, ""
            // is passed as both id and name.
            m_presenter.SetEmployee(CurrentIndex, emp == null ? "" : emp.Value, emp == null ? "" : emp.Text);
        }

        private void dgItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only quantity edits on real rows are handled, and never those caused by FillGrid's
            // own rebuild.
            if (m_bFilling || e.RowIndex < 0 || e.ColumnIndex != cQty.Index) return;
            decimal qty;
            // A quantity above zero, such as "1.5", goes to the presenter. Anything else ("0",
            // "abc") rebuilds the grid from m_items, which puts back the old quantity. Both steps
            // are queued with BeginInvoke, because changing the grid's rows inside CellEndEdit
            // fails while the grid is still ending the edit.
            if (decimal.TryParse(Convert.ToString(dgItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out qty) && qty > 0)
            {
                BeginInvoke(new Action(() => m_presenter.SetQty(e.RowIndex, qty)));
            }
            else
            {
                BeginInvoke(new Action(FillGrid));
            }
        }

        /// <summary>
        /// 挂单：保存为未结单
        /// </summary>
        private void btnHold_Click(object sender, EventArgs e)
        {
            // On success Item2 holds the saved bill number shown to the cashier; NewSale then
            // starts a blank bill.
            Tuple<bool, string> result = m_presenter.Save();
            if (!result.Item1)
            {
                MessageBox.Show(result.Item2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show("已挂单，单号：" + result.Item2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            m_presenter.NewSale();
        }

        /// <summary>
        /// 取单：输入未结单的单号或手牌号
        /// </summary>
        private void btnTake_Click(object sender, EventArgs e)
        {
            // The code box doubles as the input for the bill number or hand number; it is cleared
            // only after a successful load.
            string strNo = tbCode.Text.Trim();
            if (strNo.Length == 0)
            {
                MessageBox.Show("请在项目编码框输入要取的单号。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!m_presenter.LoadSale(strNo))
            {
                MessageBox.Show("没有此未结单：" + strNo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            tbCode.Clear();
        }

        /// <summary>
        /// 结账：保存单据后分配支付方式，结清后打印小票，开始新单
        /// </summary>
        private void btnSettle_Click(object sender, EventArgs e)
        {
            // The bill is saved before payment, so it already has a number when MoneyClearForm
            // opens. If save fails, nothing is charged.
            Tuple<bool, string> result = m_presenter.Save();
            if (!result.Item1)
            {
                MessageBox.Show(result.Item2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CashierSaleDTO sale = m_presenter.GetSale();
            // The total is summed from the item amounts, not read from the sum label.
            decimal sum = m_items.Sum(i => i.AMOUNT);
            // 会员先用卡上余额支付，不够的付现金
            decimal balance = m_card == null ? 0m : m_card.Balance;
            // The card pays up to the total, and a negative balance counts as zero. For example,
            // total 300 with balance 120 gives card 120 and cash 180; with balance -5, card pays 0
            // and cash 300.
            decimal cardPay = Math.Min(sum, Math.Max(0m, balance));
            using (MoneyClearForm form = new MoneyClearForm(m_strCardID, m_strCardTypeID, sum, sum - cardPay, 0m, cardPay, 0m, 0m, 0m, 0m, 0m, 0m,
                balance, m_card == null ? 0m : m_card.DonateBalance, m_items.Sum(i => i.TIMES), m_card == null ? 0m : m_card.Point, "2"))
            {
                // The payment form settles the saved bill by its number.
                form.DNO = sale.DNO;
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    // On cancel the saved bill stays on screen and no receipt is shown.
                    return;
                }
            }
            // 结清后显示小票
            CashierReceipt.Show(sale.DNO);
            // A new bill starts only after a confirmed payment and the receipt.
            m_presenter.NewSale();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            m_presenter.NewSale();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CashierForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work from any control. Each shortcut calls the same
            // handler as its button, and only mapped keys are marked handled.
            switch (e.KeyCode)
            {
                case Keys.F2: btnAddSrv_Click(sender, e); break;
                case Keys.F3: btnAddPro_Click(sender, e); break;
                case Keys.F4: btnTimes_Click(sender, e); break;
                case Keys.F6: btnHold_Click(sender, e); break;
                case Keys.F9: btnSettle_Click(sender, e); break;
                case Keys.Escape: Close(); break;
                default: return;
            }
            e.Handled = true;
        }
    }
}
