/*
 * The card part of the card operation forms (会员补卡, 退卡, 过户, 延期, 有效性, 类型调整, 交易明细,
 * 欠款和还款, 附属卡, 会员赠送): the card number typed or read (读卡, through the card reader stand-in)
 * and, once found, the member and his card's balances, counts, validity and state. Enter in the
 * number box, 查询 and a card read raise Query; the form asks its presenter and sets Card.
 */
using System;
using System.Windows.Forms;
using WelteLor.DTO.Hy;

namespace QualeTra.Forms
{
    public partial class HyCardInfoPanel : UserControl
    {
        private HyCardDTO m_card;

        public HyCardInfoPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入回车、点查询或读卡后发生
        /// </summary>
        public event EventHandler Query;

        /// <summary>
        /// 分组标题,如 转出卡
        /// </summary>
        public string Caption
        {
            get { return gbCard.Text; }
            set { gbCard.Text = value; }
        }

        public string CardNo
        {
            get { return tbCardNo.Text.Trim(); }
            set { tbCardNo.Text = value; }
        }

        public HyCardDTO Card
        {
            get { return m_card; }
            set
            {
                m_card = value;
                lbName.Text = value == null ? "" : value.Name;
                lbPhone.Text = value == null ? "" : value.Phone;
                lbCardType.Text = value == null ? "" : value.CardTypeName;
                lbBalance.Text = value == null ? "" : value.Balance.ToString("0.00");
                lbDonate.Text = value == null ? "" : value.DonateBalance.ToString("0.00");
                lbPoint.Text = value == null ? "" : value.Point.ToString("0");
                lbDebt.Text = value == null ? "" : value.Debt.ToString("0.00");
                lbCounts.Text = value == null ? "" : value.Counts.ToString();
                lbEndDate.Text = value == null || !value.EndDate.HasValue ? "" : value.EndDate.Value.ToString("yyyy-MM-dd");
                lbState.Text = value == null ? "" : StateText(value);
                if (value != null && value.CardNo != CardNo) tbCardNo.Text = value.CardNo;
            }
        }

        private static string StateText(HyCardDTO card)
        {
            if (card.CardState == 1) return "停用";
            if (card.CardState == 3) return "已退卡";
            if (card.EndDate.HasValue && card.EndDate.Value.Date < DateTime.Today) return "已过期";
            return "正常";
        }

        public void FocusCardNo()
        {
            tbCardNo.Select();
            tbCardNo.SelectAll();
        }

        private void OnQuery()
        {
            if (Query != null) Query(this, EventArgs.Empty);
        }

        private void tbCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                OnQuery();
            }
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            OnQuery();
        }

        private void btnIC_Click(object sender, EventArgs e)
        {
            string strCardNo = QualeTra.MachineInfo.ReadCardInfo();
            if (string.IsNullOrEmpty(strCardNo))
            {
                MessageBox.Show(this, "没有读到会员卡！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            tbCardNo.Text = strCardNo;
            OnQuery();
        }
    }
}

namespace QualeTra.Forms
{
    /// <summary>
    /// 卡操作窗体的提示
    /// </summary>
    internal static class HyCardTip
    {
        public static void Show(System.Windows.Forms.IWin32Window owner, string strMessage)
        {
            System.Windows.Forms.MessageBox.Show(owner, strMessage, "提示", System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// 金额文本,空为 0,不是数字时为 null
        /// </summary>
        public static decimal? Money(string strText)
        {
            decimal d;
            if (string.IsNullOrEmpty((strText ?? "").Trim())) return 0m;
            return decimal.TryParse(strText.Trim(), out d) ? d : (decimal?)null;
        }
    }
}
