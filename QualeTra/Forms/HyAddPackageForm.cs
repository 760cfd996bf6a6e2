/*
 * 客户充次: sells a package (项目包) onto a member's card, the view of HyAddPackagePresenter
 * (IHyAddPackageView, which had no form). The card is found by its number or picked from the
 * members (HyItemSelectList); the package from the store's packages (PackageSelectForm), whose
 * service items' visit counts it adds to the card. It is paid from the card's balance and the
 * payment boxes; what stays unpaid is owed. The employees credited share the package's price. The
 * result dialog (HyMoneyUsedInfoForm) shows the record; the package slip prints when asked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.DTO;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyAddPackageForm : Form, IPowerCheck, IHyAddPackageView
    {
        private HyAddPackagePresenter m_presenter;
        /// <summary>
        /// The card the sale goes to. ShowCard sets it even when the lookup fails, so a failed
        /// query leaves it null and gbtnOK_Click refuses to save.
        /// </summary>
        private HyCardDTO m_card;
        /// <summary>
        /// An empty string means no package is chosen. ClearData resets it to empty, and
        /// gbtnOK_Click checks for empty before building the record.
        /// </summary>
        private string m_strPackageID = "";
        private bool m_bIsShare;
        private bool m_bIsNeedYg;
        private string m_strReadCardTypeCode = "";
        /// <summary>
        /// Serial port number from the Port setter. Unparsable text leaves 0, so btnIC_Click reads
        /// from "COM0".
        /// </summary>
        private int m_iPort;
        private int m_iRate;
        private string m_strReadCardPwd = "";
        private string m_strSmsSendTypeCode = "";
        private bool m_bIsNotOptInventory;
        /// <summary>
        /// The payment box that MoneyManager fills with the unpaid remainder. It stays null until
        /// PayDef is set, and while null no box is filled automatically.
        /// </summary>
        private TextBox m_tbPayDef;
        private IList<ILookupDTO> m_proSaveTypes;
        private IList<ILookupDTO> m_countTypes;

        public HyAddPackageForm(string strCardID = "")
        {
            InitializeComponent();
            m_presenter = new HyAddPackagePresenter(this);
            // DataInit runs on Shown, not in the constructor, so the presenter fills the combos
            // and flags after the form is built. A card ID passed in is loaded only after that.
            this.Shown += delegate
            {
                m_presenter.DataInit();
                if (strCardID != "") ShowCard(m_presenter.GetCardByID(strCardID));
                tbQryCardNo.Focus();
            };
        }

        public bool PowerCheck()
        {
            return true;
        }

        #region IHyAddPackageView
        public IList<ILookupDTO> ProSaveTypes
        {
            set { m_proSaveTypes = value; }
        }

        public IList<ILookupDTO> CountTypes
        {
            set { m_countTypes = value; }
        }

        public IList<ILookupDTO> PayTypes
        {
            set
            {
                cmbPayType.Items.Clear();
                if (value == null) return;
                foreach (ILookupDTO l in value) cmbPayType.Items.Add(l);
            }
        }

        public IList<ILookupDTO> Ygs
        {
            set
            {
                foreach (ComboBox cmb in new[] { cmbEmployee1, cmbEmployee2 })
                {
                    cmb.Items.Clear();
                    // The blank first entry lets a combo hold no employee: "" is not an
                    // ILookupDTO, so ShareManag and gbtnOK_Click treat it as unselected.
                    cmb.Items.Add("");
                    if (value == null) continue;
                    foreach (ILookupDTO l in value) cmb.Items.Add(l);
                }
            }
        }

        public string SmsSendTypeCode
        {
            set { m_strSmsSendTypeCode = value ?? ""; }
        }

        public bool IsSendMsg
        {
            set { cbSendMsg.Checked = value; }
        }

        public bool IsPrintDno
        {
            set { cbPrint.Checked = value; }
        }

        public bool IsPrintYG
        {
            set { cbPrintYG.Checked = value; }
        }

        public string ReadCardTypeCode
        {
            set { m_strReadCardTypeCode = value ?? ""; }
        }

        public bool IsShare
        {
            set { m_bIsShare = value; }
        }

        public string Port
        {
            set { int.TryParse(value, out m_iPort); }
        }

        public string ReadCardPwd
        {
            set { m_strReadCardPwd = value ?? ""; }
        }

        public string Rate
        {
            set { int.TryParse(value, out m_iRate); }
        }

        public bool IsUseFinger
        {
            set { btnFinger.Visible = value; }
        }

        public bool IsNotOptInventory
        {
            set { m_bIsNotOptInventory = value; }
        }

        public bool IsSQBEnable
        {
            set { btnSQB.Visible = value; }
        }

        public bool IsNeedYg
        {
            set { m_bIsNeedYg = value; }
        }

        public string PayDef
        {
            set
            {
                // Any value not listed, including null, makes the cash box the default payment
                // box.
                switch (value)
                {
                    case "银行卡": m_tbPayDef = tbBank; break;
                    case "微信": m_tbPayDef = tbWX; break;
                    case "支付宝": m_tbPayDef = tbZFB; break;
                    case "其他": m_tbPayDef = tbQT; break;
                    case "会员卡": m_tbPayDef = tbCardPay; break;
                    default: m_tbPayDef = tbCash; break;
                }
            }
        }
        #endregion

        #region 会员卡
        private void ShowCard(HyCardDTO card)
        {
            m_card = card;
            // A null card blanks every label, so no figures from the previous card stay on screen.
            if (card == null)
            {
                foreach (Label lb in new[] { lbCardNo, lbName, lbPhone, lbCardType, lbBalance, lbDonate, lbCounts, lbEndDate })
                {
                    lb.Text = "";
                }
                return;
            }
            lbCardNo.Text = card.CardNo;
            lbName.Text = card.Name;
            lbPhone.Text = card.Phone;
            lbCardType.Text = card.CardTypeName;
            lbBalance.Text = card.Balance.ToString("0.00");
            lbDonate.Text = card.DonateBalance.ToString("0.00");
            lbCounts.Text = card.Counts.ToString();
            lbEndDate.Text = card.EndDate.HasValue ? card.EndDate.Value.ToString("yyyy-MM-dd") : "";
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            HyCardDTO card = m_presenter.GetCard(tbQryCardNo.Text.Trim());
            ShowCard(card);
            if (card == null)
            {
                MsgBox.Show("没有此会员卡");
                tbQryCardNo.Focus();
            }
        }

        private void tbQryCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the card number box runs the same lookup as the query button.
            if (e.KeyChar == '\r') btnQry_Click(sender, e);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (HyItemSelectList form = new HyItemSelectList(WelteLor.Common.SeleteCountEnum.Single))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                tbQryCardNo.Text = form.StrCardNo;
                // The list is opened for a single choice, so the first selected item is the
                // member. The card is then reloaded by its ID.
                ShowCard(m_presenter.GetCardByID(form.CiSeleteItems[0].StrID));
            }
        }

        private void btnIC_Click(object sender, EventArgs e)
        {
            // The reader returns the card number read from the COM port, or an empty string when
            // no card was read. A number goes through the normal query, so an unknown number still
            // shows "没有此会员卡".
            string strCardNo = MachineInfo.ReadCardInfo("COM" + m_iPort, m_iRate);
            if (strCardNo == "")
            {
                MsgBox.Show("没有读到卡，请将会员卡放在读卡器上后重试。");
                return;
            }
            tbQryCardNo.Text = strCardNo;
            btnQry_Click(sender, e);
        }

        private void btnFinger_Click(object sender, EventArgs e)
        {
            // The fingerprint reader reports no finger here.
            MsgBox.Show("没有读到指纹，请将手指放在指纹仪上后重试。");
        }
        #endregion

        #region 套餐
        private void btnPackage_Click(object sender, EventArgs e)
        {
            using (PackageSelectForm form = new PackageSelectForm(WelteLor.DAL.LoginUserInfo.Ufd))
            {
                // Cancelling, or a dialog that returns no package ID, keeps the current package
                // and grid unchanged.
                if (form.ShowDialog(this) != DialogResult.OK || form.StrPackageID == "") return;
                m_strPackageID = form.StrPackageID;
                tbPackage.Text = form.StrPackageName;
                tbPackageMoney.Text = GetMoney(form.StrPackageMoney).ToString("0.00");
                dgCounts.Rows.Clear();
                foreach (HyCountDTO count in m_presenter.GetPackageCounts(m_strPackageID))
                {
                    // Column order and formats must match what gbtnOK_Click reads back. An
                    // unlimited item shows blank times and "是", and the save step turns that back
                    // into Unlimited with Times 0.
                    dgCounts.Rows.Add(count.SrvID, count.SrvName, count.Price.ToString("0.00"), count.Unlimited ? "" : count.Times.ToString(), count.Unlimited ? "是" : "否");
                }
                // Passing false refills the default payment box to the new price, less what the
                // other boxes already hold.
                MoneyManager(false);
            }
        }
        #endregion

        #region 金额
        private static decimal GetMoney(string strText)
        {
            decimal d;
            // Null, blank or unparsable text counts as 0, so every total below treats a bad box as
            // empty. For example, " 12.50" gives 12.50 and "abc" gives 0.
            return decimal.TryParse((strText ?? "").Trim(), out d) ? d : 0m;
        }

        /// <summary>
        /// 套餐价格变了时默认支付框补足其余框未付的部分;欠款为未付部分;业绩按员工分摊
        /// </summary>
        private void MoneyManager(bool bEditPayMoney)
        {
            decimal dDue = GetMoney(tbPackageMoney.Text);
            TextBox[] pays = { tbCardPay, tbCash, tbBank, tbWX, tbZFB, tbQT };
            // Only a price change (false) rewrites the default box. For example, price 300.00 with
            // card pay 100.00 sets cash to 200.00, and price 80.00 with card pay 100.00 sets cash
            // to 0.00, because the remainder is floored at zero.
            if (!bEditPayMoney && m_tbPayDef != null)
            {
                decimal dOthers = 0;
                foreach (TextBox tb in pays)
                {
                    if (tb != m_tbPayDef) dOthers += GetMoney(tb.Text);
                }
                m_tbPayDef.Text = Math.Max(0, dDue - dOthers).ToString("0.00");
            }
            decimal dPaid = 0;
            foreach (TextBox tb in pays)
            {
                dPaid += GetMoney(tb.Text);
            }
            // Debt is the price minus the sum of all six boxes, floored at zero. With price
            // 300.00, card 100.00 and cash 150.00, debt is 50.00. Paying more than the price shows
            // 0.00.
            tbDebt.Text = Math.Max(0, dDue - dPaid).ToString("0.00");
            ShareManag();
        }

        private void ShareManag()
        {
            ComboBox[] cmbs = { cmbEmployee1, cmbEmployee2 };
            TextBox[] tbs = { tbShare1, tbShare2 };
            decimal dDue = GetMoney(tbPackageMoney.Text);
            int iCount = 0;
            foreach (ComboBox cmb in cmbs)
            {
                // Only combos holding a lookup item count, so iCount is 0 when none is picked. In
                // that case the loop below never divides, because it skips every box.
                if (cmb.SelectedItem is ILookupDTO) iCount++;
            }
            bool bFirst = true;
            for (int i = 0; i < cmbs.Length; i++)
            {
                if (!(cmbs[i].SelectedItem is ILookupDTO))
                {
                    tbs[i].Text = "";
                    continue;
                }
                // With sharing on, each selected employee gets the price divided by the count,
                // rounded to 2 places: 300.00 between two gives 150.00 each. With sharing off, the
                // first selected combo gets the whole price and the other 0.00. If only the second
                // combo is set, it is the first and gets all of it.
                tbs[i].Text = (m_bIsShare ? Math.Round(dDue / iCount, 2) : (bFirst ? dDue : 0)).ToString("0.00");
                bFirst = false;
            }
        }

        private void tbPackageMoney_TextChanged(object sender, EventArgs e)
        {
            MoneyManager(false);
        }

        private void PayBox_TextChanged(object sender, EventArgs e)
        {
            // An edit in a payment box passes true, so only the debt and shares are recomputed and
            // the default box keeps what it holds.
            MoneyManager(true);
        }

        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareManag();
        }

        private void OnlyNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            // Keys pass only if they are control keys, digits, or a first decimal point. A minus
            // sign or a second point is swallowed.
            if (e.KeyChar == '.' && tb != null && !tb.Text.Contains(".")) return;
            e.Handled = true;
        }

        private void btnSQB_Click(object sender, EventArgs e)
        {
            // 收钱吧 has no account behind it here: the payment stays unpaid.
            MsgBox.Show("收钱吧支付未开通，款项未收。");
        }
        #endregion

        #region 保存
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (m_card == null)
            {
                MsgBox.Show("请先查询会员卡");
                tbQryCardNo.Focus();
                return;
            }
            if (m_strPackageID == "")
            {
                MsgBox.Show("请选择套餐");
                return;
            }
            // When the employee flag is set, at least one of the two combos must hold an employee.
            // The card and package checks run first.
            if (m_bIsNeedYg && !(cmbEmployee1.SelectedItem is ILookupDTO) && !(cmbEmployee2.SelectedItem is ILookupDTO))
            {
                MsgBox.Show("请选择业绩员工");
                return;
            }
            HyCardOptDTO dto = new HyCardOptDTO();
            dto.ClientID = m_card.ID;
            dto.PackageID = m_strPackageID;
            dto.PackageName = tbPackage.Text;
            dto.PackageMoney = GetMoney(tbPackageMoney.Text);
            dto.CardPay = GetMoney(tbCardPay.Text);
            dto.Cash = GetMoney(tbCash.Text);
            dto.Bank = GetMoney(tbBank.Text);
            dto.WX_Pay = GetMoney(tbWX.Text);
            dto.ZFB = GetMoney(tbZFB.Text);
            dto.Other = GetMoney(tbQT.Text);
            dto.Des = tbDes.Text.Trim();
            foreach (DataGridViewRow row in dgCounts.Rows)
            {
                // Rows are read back from the grid text, not from the presenter's list. The
                // unlimited flag comes from the "是" marker, and Times is parsed as money and then
                // truncated to int.
                bool bUnlimited = Convert.ToString(row.Cells[cUnlimited.Index].Value) == "是";
                dto.Counts.Add(new HyCountDTO()
                {
                    SrvID = Convert.ToString(row.Cells[cSrvID.Index].Value), SrvName = Convert.ToString(row.Cells[cSrvName.Index].Value),
                    Price = GetMoney(Convert.ToString(row.Cells[cPrice.Index].Value)),
                    Times = bUnlimited ? 0 : (int)GetMoney(Convert.ToString(row.Cells[cTimes.Index].Value)), Unlimited = bUnlimited
                });
            }
            ComboBox[] cmbs = { cmbEmployee1, cmbEmployee2 };
            TextBox[] tbs = { tbShare1, tbShare2 };
            for (int i = 0; i < cmbs.Length; i++)
            {
                ILookupDTO yg = cmbs[i].SelectedItem as ILookupDTO;
                // Each share is read from its text box as ShareManag last left it. Empty combos
                // add nothing, so the list holds zero, one or two employees.
                if (yg != null) dto.Employees.Add(new HyShareDTO() { YgID = yg.ID, YgName = yg.Text, Share = GetMoney(tbs[i].Text) });
            }

            // Item1 says whether the sale was saved. On failure Item2 is the message to show; on
            // success it is the record ID that the slip and the result dialog use.
            Tuple<bool, string> result = m_presenter.AddPackage(dto);
            if (!result.Item1)
            {
                MsgBox.Show(result.Item2);
                return;
            }
            // Either print box prints the same package slip for the new record.
            if (cbPrint.Checked || cbPrintYG.Checked)
            {
                Print(result.Item2);
            }
            HyMoneyUsedInfoForm.ShowLog(this, MoneyUsedTypeEnum.BuyPackage, result.Item2);
            // The card is reloaded by ID so the labels show the balance and counts after the sale.
            ShowCard(m_presenter.GetCardByID(m_card.ID));
            ClearData();
        }

        /// <summary>
        /// 充次小票
        /// </summary>
        private void Print(string strLogID)
        {
            // The package slip, shown in the report window.
            new ReportOpt(PrintersTypeEnum.Package, new ReportDataPackage(strLogID), true).PrintOrShow();
        }

        /// <summary>
        /// 充次后清空套餐与收款,保留会员卡
        /// </summary>
        private void ClearData()
        {
            // Only the package and payment data are cleared; m_card stays, so another package can
            // be sold to the same card.
            m_strPackageID = "";
            tbPackage.Text = "";
            dgCounts.Rows.Clear();
            foreach (TextBox tb in new[] { tbCardPay, tbCash, tbBank, tbWX, tbZFB, tbQT, tbDes })
            {
                tb.Text = "";
            }
            // If tbPackageMoney_TextChanged is attached, clearing the price last makes
            // MoneyManager see every payment box already empty. The default box is then refilled
            // with 0.00 and the debt shows 0.00.
            tbPackageMoney.Text = "";
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Closing with Cancel; a sale already saved by gbtnOK_Click is not affected.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
