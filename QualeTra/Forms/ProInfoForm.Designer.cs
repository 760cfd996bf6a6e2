/*
 * Designer code of the product dialog: two columns of captioned boxes (code, name, short code,
 * category, unit, cost and price, guarantee period, use, stock limits, discount and point flags),
 * the description across the bottom, the picture on the right, OK and Close under them.
 */
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    public partial class ProInfoForm
    {
        private System.ComponentModel.IContainer components = null;
        private JYTextBox tbCode;
        private JYTextBox tbName;
        private JYTextBox tbJM;
        private JYComboBox cmbType;
        private JYComboBox cmbUnit;
        private JYTextBox tbCost;
        private JYTextBox tbPrice;
        private JYTextBox tbPeriod;
        private JYTextBox tbUses;
        private JYTextBox tbMax;
        private JYTextBox tbMin;
        private JYTextBox tbDes;
        private JYCheckBox cbDiscount;
        private JYCheckBox cbPoint;
        private PictureBox pbImage;
        private JYLinkLable llSetImage;
        private JY1Button gbtnOK;
        private JY1Button gbtnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A caption at (x, y) and its box 90 pixels to the right
        /// </summary>
        private void AddField(string caption, Control box, int x, int y, int width)
        {
            JYLable label = new JYLable();
            label.AutoSize = true;
            label.Text = caption;
            label.Location = new Point(x, y + 4);
            box.Location = new Point(x + 90, y);
            box.Size = new Size(width, 24);
            this.Controls.Add(label);
            this.Controls.Add(box);
        }

        private void InitializeComponent()
        {
            this.tbCode = new JYTextBox();
            this.tbName = new JYTextBox();
            this.tbJM = new JYTextBox();
            this.cmbType = new JYComboBox();
            this.cmbUnit = new JYComboBox();
            this.tbCost = new JYTextBox();
            this.tbPrice = new JYTextBox();
            this.tbPeriod = new JYTextBox();
            this.tbUses = new JYTextBox();
            this.tbMax = new JYTextBox();
            this.tbMin = new JYTextBox();
            this.tbDes = new JYTextBox();
            this.cbDiscount = new JYCheckBox();
            this.cbPoint = new JYCheckBox();
            this.pbImage = new PictureBox();
            this.llSetImage = new JYLinkLable();
            this.gbtnOK = new JY1Button();
            this.gbtnClose = new JY1Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();

            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUnit.DropDownStyle = ComboBoxStyle.DropDown;
            this.tbCode.MaxLength = 20;
            this.tbName.MaxLength = 50;
            this.tbCode.KeyPress += new KeyPressEventHandler(this.tbCode_KeyPress);
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            this.tbCost.KeyPress += new KeyPressEventHandler(this.tbAmount_KeyPress);
            this.tbPrice.KeyPress += new KeyPressEventHandler(this.tbAmount_KeyPress);
            this.tbMax.KeyPress += new KeyPressEventHandler(this.tbAmount_KeyPress);
            this.tbMin.KeyPress += new KeyPressEventHandler(this.tbAmount_KeyPress);
            this.tbCost.TextAlign = HorizontalAlignment.Right;
            this.tbPrice.TextAlign = HorizontalAlignment.Right;

            this.AddField("产品编号：", this.tbCode, 20, 20, 160);
            this.AddField("产品名称：", this.tbName, 290, 20, 160);
            this.AddField("拼音简码：", this.tbJM, 20, 56, 160);
            this.AddField("产品类别：", this.cmbType, 290, 56, 160);
            this.AddField("单    位：", this.cmbUnit, 20, 92, 160);
            this.AddField("保 质 期：", this.tbPeriod, 290, 92, 160);
            this.AddField("进    价：", this.tbCost, 20, 128, 160);
            this.AddField("售    价：", this.tbPrice, 290, 128, 160);
            this.AddField("库存上限：", this.tbMax, 20, 164, 160);
            this.AddField("库存下限：", this.tbMin, 290, 164, 160);
            this.AddField("用    途：", this.tbUses, 20, 200, 430);
            this.AddField("说    明：", this.tbDes, 20, 236, 430);

            this.cbDiscount.Text = "允许打折";
            this.cbDiscount.AutoSize = true;
            this.cbDiscount.Location = new Point(110, 274);
            this.cbPoint.Text = "允许积分";
            this.cbPoint.AutoSize = true;
            this.cbPoint.Location = new Point(240, 274);
            this.Controls.Add(this.cbDiscount);
            this.Controls.Add(this.cbPoint);

            this.pbImage.BorderStyle = BorderStyle.FixedSingle;
            this.pbImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbImage.Location = new Point(570, 20);
            this.pbImage.Size = new Size(150, 150);
            this.llSetImage.AutoSize = true;
            this.llSetImage.Text = "设置图片";
            this.llSetImage.Location = new Point(570, 176);
            this.llSetImage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llSetImage_LinkClicked);
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.llSetImage);

            this.gbtnOK.Text = "保存";
            this.gbtnOK.Location = new Point(520, 300);
            this.gbtnOK.Size = new Size(90, 32);
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.gbtnClose.Text = "关闭";
            this.gbtnClose.Location = new Point(630, 300);
            this.gbtnClose.Size = new Size(90, 32);
            this.gbtnClose.Click += new System.EventHandler(this.gbtnClose_Click);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbtnClose);

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(750, 350);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "ProInfoForm";
            this.Text = "产品资料";
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
