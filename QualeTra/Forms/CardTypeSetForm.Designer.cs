using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    /// <summary>
    /// The plain layout that InitializeComponent leaves out: captions, and every field on a row of
    /// two columns with its caption on the left and its unit or note on the right.
    /// </summary>
    partial class CardTypeSetForm
    {
        private void LayoutPlain()
        {
            this.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.gbInfo.Dock = DockStyle.None;
            this.gbInfo.Location = new Point(10, 8);
            this.gbInfo.Size = new Size(600, 300);
            this.gbInfo.Text = "会员卡类型信息";

            // Left column: category, name, period, price, card fee, renewal fee, minimum.
            PlaceRow(this.label1, "卡类别:", this.cmbType, this.label14, "", 0, 0);
            PlaceRow(this.label2, "卡类型名称:", this.tbName, this.label15, "(必填)", 0, 1);
            PlaceRow(this.label3, "有效期:", this.tbTime, null, null, 0, 2);
            this.tbTime.Width = 50;
            this.rbDay.Text = "天";
            this.rbDay.AutoSize = true;
            this.rbDay.Location = new Point(170, RowTop(2));
            this.rbMonth.Text = "月";
            this.rbMonth.AutoSize = true;
            this.rbMonth.Location = new Point(215, RowTop(2));
            PlaceRow(this.label4, "卡面金额:", this.tbMoney, this.label16, "元", 0, 3);
            PlaceRow(this.label5, "办卡手续费:", this.tbCardCost, this.label17, "元", 0, 4);
            PlaceRow(this.label6, "续费:", this.tbUpdateValue, this.label18, "元", 0, 5);
            PlaceRow(this.label7, "最低消费额:", this.tbMinMoney, this.label19, "元", 0, 6);

            // Right column: discounts and points.
            PlaceRow(this.label8, "项目折扣:", this.tbSrvDiscount, this.label20, "%", 1, 0);
            PlaceRow(this.label9, "商品折扣:", this.tbProDiscount, this.label21, "%", 1, 1);
            PlaceRow(this.label10, "项目消费积分:", this.tbSrvRatio, this.label22, "%", 1, 2);
            PlaceRow(this.label11, "商品消费积分:", this.tbProRatio, this.label23, "%", 1, 3);
            PlaceRow(this.label12, "充值积分比例:", this.tbDepositRatio, this.label24, "%", 1, 4);
            PlaceRow(this.label13, "注册赠送积分:", this.tbPoint, this.label25, "分", 1, 5);
            this.cmbType.Width = 150;
            this.tbName.Width = 150;
            this.label15.ForeColor = Color.FromArgb(0, 0, 192);
            this.label15.Left = this.tbName.Right + 5;

            // The remaining labels of the first commit carry no caption here.
            foreach (JYLable label in new JYLable[] { this.label26, this.label27, this.label28, this.label29, this.label30,
                this.label31, this.label32, this.label33, this.label34, this.label35, this.label36, this.label38, this.label40 })
            {
                label.Visible = false;
            }

            this.gbtnOK.Text = "保存";
            this.gbtnOK.Location = new Point(430, 318);
            this.gbtnOK.Size = new Size(85, 30);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new Point(525, 318);
            this.gbExit.Size = new Size(85, 30);
            this.AcceptButton = this.gbtnOK;
            this.CancelButton = this.gbExit;
            this.ClientSize = new Size(620, 360);
            this.Text = "会员卡类型设置";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private static int RowTop(int row)
        {
            return 28 + row * 36;
        }

        /// <summary>
        /// One field: its caption at the left of the column, the box beside it, and the unit after.
        /// </summary>
        private static void PlaceRow(JYLable caption, string text, Control box, JYLable unit, string unitText, int column, int row)
        {
            int left = 12 + column * 300;
            int top = RowTop(row);
            caption.Text = text;
            caption.AutoSize = false;
            caption.TextAlign = ContentAlignment.MiddleRight;
            caption.Location = new Point(left, top);
            caption.Size = new Size(100, 21);
            box.Location = new Point(left + 105, top);
            box.Size = new Size(100, 21);
            if (unit != null)
            {
                unit.Text = unitText;
                unit.AutoSize = true;
                unit.Location = new Point(left + 210, top + 3);
            }
        }
    }
}
