/*
 * Redeems a member's points for a gift (积分管理\积分兑换): the member is found by his card number
 * (typed, or picked from the member list) and shown with his points; a gift of the catalogue and a count are chosen, the points they cost
 * shown, and 兑换 takes them off the member's points (refused beyond them). The form is
 * GiftExchangePresenter's view and stays open for the next redemption.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using WelteLor.DTO.PointManagement;
using WelteLor.Presenter.PointManagement;

namespace QualeTra.Forms
{
    /// <summary>
    /// 积分兑换
    /// </summary>
    public partial class GiftExchangeForm : Form, IGiftExchangeView
    {
        private GiftExchangePresenter m_presenter;

        public GiftExchangeForm()
        {
            InitializeComponent();
            m_presenter = new GiftExchangePresenter(this);
            m_presenter.DataInit();
            // Enter in the card box finds the member, so the form has no accept button.
            CancelButton = gbExit;
        }

        #region View接口

        public string CardNo
        {
            get { return tbCardNo.Text.Trim(); }
        }

        public string MemberName
        {
            set { lbNameValue.Text = value; }
        }

        public decimal MemberPoint
        {
            set { lbPointValue.Text = value.ToString("0.##", CultureInfo.InvariantCulture); }
        }

        public List<GiftDTO> Gifts
        {
            set
            {
                cmbGift.DataSource = value;
                cmbGift.DisplayMember = "NAME";
                cmbGift.ValueMember = "ID";
                cmbGift.SelectedIndex = -1;
            }
        }

        public string GiftID
        {
            get { return cmbGift.SelectedValue == null ? "" : cmbGift.SelectedValue.ToString(); }
        }

        public int Qty
        {
            get { return (int)nudQty.Value; }
        }

        public string Note
        {
            get { return tbNote.Text.Trim(); }
        }

        #endregion

        /// <summary>
        /// 所选礼品一件及全部的积分
        /// </summary>
        private void ShowPoints()
        {
            GiftDTO gift = cmbGift.SelectedItem as GiftDTO;
            decimal point = gift == null ? 0m : gift.POINT ?? 0m;
            lbGiftPointValue.Text = point.ToString("0.##", CultureInfo.InvariantCulture);
            lbTotalValue.Text = (point * nudQty.Value).ToString("0.##", CultureInfo.InvariantCulture);
        }

        private void FindMember()
        {
            if (!m_presenter.FindMember() && CardNo.Length > 0)
            {
                MessageBox.Show(this, "没有卡号为 " + CardNo + " 的会员", "提示");
            }
        }

        private void gbtnFind_Click(object sender, EventArgs e)
        {
            FindMember();
        }

        /// <summary>
        /// 从会员列表选一位会员
        /// </summary>
        private void gbtnPick_Click(object sender, EventArgs e)
        {
            using (HyItemSelectList form = new HyItemSelectList(WelteLor.Common.SeleteCountEnum.Single))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                tbCardNo.Text = form.StrCardNo;
            }
            FindMember();
        }

        private void tbCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            FindMember();
        }

        private void cmbGift_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPoints();
        }

        private void nudQty_ValueChanged(object sender, EventArgs e)
        {
            ShowPoints();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.Exchange();
            if (!result.Item1)
            {
                MessageBox.Show(this, result.Item2, "提示");
                return;
            }
            MessageBox.Show(this, "兑换成功,会员剩余积分 " + lbPointValue.Text, "提示");
            tbNote.Text = "";
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
