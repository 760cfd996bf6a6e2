using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    partial class MoneyClearForm
    {
        /// <summary>
        /// Positions and captions of the controls InitializeComponent creates: the total at the
        /// top, one row a way of payment (caption, box, shortcut), the card's balances beside its
        /// boxes, the remaining amount, and the buttons at the bottom. Labels that no row needs
        /// stay hidden.
        /// </summary>
        private void InitializeLayout()
        {
            this.SuspendLayout();
            this.Text = "结账";
            this.ClientSize = new Size(460, 560);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;

            this.gbNeed.Text = "支付方式";
            this.gbNeed.Location = new Point(10, 8);
            this.gbNeed.Size = new Size(440, 490);
            foreach (Control c in this.gbNeed.Controls)
            {
                if (c is Label) c.Visible = false;
            }

            int y = 24;
            Row(this.label1, "应收金额：", this.lbSumMoney, null, ref y);
            this.lbSumMoney.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lbSumMoney.ForeColor = Color.DarkRed;
            y += 6;
            Row(this.label2, "现金(Q)：", this.tbMoney, null, ref y);
            Row(this.label3, "银联卡：", this.tbBank, null, ref y);
            Row(this.label4, "会员卡余额(W)：", this.tbCardSave, this.lbSave, ref y);
            Row(this.label5, "赠送余额(R)：", this.tbCardDonate, this.lbDonate, ref y);
            Row(this.label6, "代金券(M)：", this.tbVoucher, null, ref y);
            Place(this.btnVoucher, "验券", y - 30);
            Row(this.label7, "微信(X)：", this.tbWX, null, ref y);
            Place(this.btnWxCode, "微信扫码", y - 30);
            Row(this.label8, "支付宝(Z)：", this.tbZFB, null, ref y);
            Place(this.btnZFBCode, "支付宝扫码", y - 30);
            Row(this.label9, "团购(T)：", this.tbTG, null, ref y);
            Place(this.btnSQBCode, "收钱吧", y - 30);
            Row(this.label10, "其他(Y)：", this.tbQT, null, ref y);
            Row(this.label11, "欠款(O)：", this.tbDebt, null, ref y);
            Row(this.label12, "优惠(I)：", this.tbConcessional, null, ref y);
            Row(this.label13, "积分抵扣：", this.tbJFUse, this.lbJFToMoney, ref y);
            Row(this.label14, "可用积分：", this.lbJFHave, null, ref y);
            Row(this.label16, "还需支付：", this.tbBack, null, ref y);
            this.tbBack.ReadOnly = true;
            this.cbFree.Text = "免单";
            this.cbFree.Location = new Point(20, y + 4);
            this.cbFree.AutoSize = true;
            this.cbSpeech.Text = "语音播报";
            this.cbSpeech.Location = new Point(100, y + 4);
            this.cbSpeech.AutoSize = true;

            this.panel1.Location = new Point(10, 505);
            this.panel1.Size = new Size(440, 45);
            this.gbtnOK.Text = "确定(Ctrl+Enter)";
            this.gbtnOK.Location = new Point(170, 6);
            this.gbtnOK.Size = new Size(130, 32);
            this.gbExit.Text = "取消";
            this.gbExit.Location = new Point(310, 6);
            this.gbExit.Size = new Size(100, 32);
            this.ResumeLayout(false);
        }

        private static void Row(Label caption, string text, Control box, Label note, ref int y)
        {
            caption.Text = text;
            caption.Visible = true;
            caption.AutoSize = false;
            caption.TextAlign = ContentAlignment.MiddleRight;
            caption.Location = new Point(10, y);
            caption.Size = new Size(120, 24);
            box.Visible = true;
            box.Location = new Point(135, y);
            box.Size = new Size(120, 24);
            if (note != null)
            {
                note.Visible = true;
                note.AutoSize = true;
                note.Location = new Point(265, y + 4);
            }
            y += 28;
        }

        private static void Place(Control button, string text, int y)
        {
            button.Text = text;
            button.Location = new Point(265, y);
            button.Size = new Size(90, 24);
        }
    }
}
