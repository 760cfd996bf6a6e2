/*
 * Edits the price and stock figures of one product and submits them through
 * BranchProductSetPresenter, which receives this form as its view. The presenter reads and writes
 * the four text boxes through the string properties. Key filtering and a length cap act while
 * typing. Confirming validates the required fields, parses the boxes into decimal and int values,
 * calls SumbitInfo and shows a message for the result code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Controls;
using WelteLor.Presenter.Branch;

namespace QualeTra.Forms
{
    public class BranchProductSetForm : Form, IBranchProductSetView
    {
        /// <summary>
        /// Holds the presenter created in the constructor. Its ProductID, Price and inventory
        /// properties are set in AddOrUpdate just before SumbitInfo.
        /// </summary>
        private BranchProductSetPresenter presenter;

        /// <summary>
        /// Filled from the constructor argument and exposed read-only through ID.
        /// </summary>
        string m_strProID = "";

        public string ID
        {
            get { return m_strProID; }
        }

        public string Price
        {
            get { return tbMoney.Text; }
            set { tbMoney.Text = value; }
        }

        public string InventoryCount
        {
            get { return tbCount.Text; }
            set { tbCount.Text = value; }
        }

        public string InventoryMax
        {
            get { return tbMax.Text; }
            set { tbMax.Text = value; }
        }

        public string InventoryMin
        {
            get { return tbMin.Text; }
            set { tbMin.Text = value; }
        }

        public BranchProductSetForm(string strProID, string strProName)
        {
            // Must come before the label text and the presenter, because both use controls that
            // InitializeComponent creates.
            InitializeComponent();
            this.m_strProID = strProID;
            lbDiscountUnit.Text = "当前品牌： " + strProName;
            presenter = new BranchProductSetPresenter(this);
        }

        #region 取消
        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 确定
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Price is checked before stock count, so with both empty only the price warning
            // appears and the focus goes to the price box.
            if (string.IsNullOrEmpty(tbMoney.Text))
            {
                AlertBox.Show("请填写产品价格", AlertBoxIcon.Warn, 3000);
                tbMoney.Focus();
                return;
            }

            if (string.IsNullOrEmpty(tbCount.Text))
            {
                AlertBox.Show("请填写产品库存数量", AlertBoxIcon.Warn, 3000);
                tbCount.Focus();
                return;
            }

            AddOrUpdate();
        }
        #endregion
        #region 添加和修改菜品信息
        private void AddOrUpdate()
        {
            presenter.ProductID = m_strProID;
            decimal dPrice;
            int iCount, iMax, iMin;
            if (!decimal.TryParse(tbMoney.Text, out dPrice))
            {
                AlertBox.Show("请填写正确的产品价格", AlertBoxIcon.Warn, 3000);
                tbMoney.Focus();
                return;
            }
            if (!TryGetInt(tbCount, "请填写正确的产品库存数量", out iCount)
                || !TryGetInt(tbMax, "请填写正确的产品库存上限", out iMax)
                || !TryGetInt(tbMin, "请填写正确的产品库存下限", out iMin))
            {
                return;
            }
            presenter.Price = dPrice;
            presenter.InventoryCount = iCount;
            presenter.InventoryMax = iMax;
            presenter.InventoryMin = iMin;

            int iResult = presenter.SumbitInfo();
            // A result of 0 means a change and 1 means an addition. Both show success for 1000 ms
            // and set DialogResult to OK. A result of -1 or -2 shows an error for 3000 ms and
            // keeps the form open.
            switch (iResult)
            {
                case 0:
                    AlertBox.Show("修改成功", AlertBoxIcon.Succeed, 1000);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    break;
                case 1:
                    AlertBox.Show("添加成功", AlertBoxIcon.Succeed, 1000);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    break;
                case -1:
                    AlertBox.Show("修改失败", AlertBoxIcon.Error, 3000);
                    break;
                case -2:
                    AlertBox.Show("添加失败", AlertBoxIcon.Error, 3000);
                    break;
            }
        }
        private bool TryGetInt(Control textBox, string strWarn, out int iValue)
        {
            // An empty box gives 0: only price and stock count are required (gbtnOK_Click), so
            // the stock limits may be left empty.
            if (int.TryParse(textBox.Text, out iValue) || textBox.Text.Length == 0)
            {
                return true;
            }
            AlertBox.Show(strWarn, AlertBoxIcon.Warn, 3000);
            textBox.Focus();
            return false;
        }
        #endregion

        #region 文本框整数限制

        private void tbMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Used by every box. A key that is not a digit, backspace (char 8) or '.' is swallowed
            // by setting Handled.
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        #endregion

        #region 文本框小数限制

        private void tbMoney_TextChanged(object sender, EventArgs e)
        {
            // Forwards to the length check with a null argument, which that method ignores.
            TextBox_KeyPress(sender, null);
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (textBox == null || textBox.Text.Equals(""))
            {
                return;
            }

            #region 设置文本框输入长度
            // Count, upper limit and lower limit allow 10 characters. The price box allows
            // GlobalClass.YSWS.
            int _iTextBoxLength = 10;

            if (sender == tbMoney)
            {
                _iTextBoxLength = GlobalClass.YSWS;
            }

            // Overlong text is trimmed to the limit and the caret placed after it. Writing Text
            // fires TextChanged again, but the trimmed length no longer exceeds the limit, so no
            // second warning appears.
            if (textBox.Text.Length > _iTextBoxLength)
            {
                AlertBox.Show("当前最多只可输入" + _iTextBoxLength + "位整数", AlertBoxIcon.Warn, 2000);

                textBox.Text = textBox.Text.Substring(0, _iTextBoxLength);
                textBox.Select(textBox.Text.Length, 0);

                return;
            }
            #endregion
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private JYGroupBox gbInfo;
        private JYLable lbDiscountUnit;
        private JYTextBox tbMoney;
        private JYLable label7;
        private JYTextBox tbMin;
        private JYLable label3;
        private JYTextBox tbMax;
        private JYLable label2;
        private JYTextBox tbCount;
        private JYLable label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbExit = new JY1Button();
            this.gbtnOK = new JY1Button();
            this.gbInfo = new JYGroupBox();
            this.lbDiscountUnit = new JYLable();
            this.tbMoney = new JYTextBox();
            this.label7 = new JYLable();
            this.tbMin = new JYTextBox();
            this.label3 = new JYLable();
            this.tbMax = new JYTextBox();
            this.label2 = new JYLable();
            this.tbCount = new JYTextBox();
            this.label1 = new JYLable();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExit.Location = new System.Drawing.Point(292, 225);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(80, 30);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbtnOK.Location = new System.Drawing.Point(206, 225);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(80, 30);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInfo.Controls.Add(this.lbDiscountUnit);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.tbMoney);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.tbCount);
            this.gbInfo.Controls.Add(this.label2);
            this.gbInfo.Controls.Add(this.tbMax);
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.tbMin);
            this.gbInfo.Location = new System.Drawing.Point(12, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(360, 205);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            // 
            // lbDiscountUnit
            // 
            this.lbDiscountUnit.AutoSize = true;
            this.lbDiscountUnit.Location = new System.Drawing.Point(20, 25);
            this.lbDiscountUnit.Name = "lbDiscountUnit";
            this.lbDiscountUnit.Size = new System.Drawing.Size(80, 17);
            this.lbDiscountUnit.TabIndex = 0;
            this.lbDiscountUnit.Text = "当前品牌：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "产品价格：";
            // 
            // tbMoney
            // 
            this.tbMoney.Location = new System.Drawing.Point(110, 56);
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Size = new System.Drawing.Size(220, 23);
            this.tbMoney.TabIndex = 2;
            this.tbMoney.TextChanged += new System.EventHandler(this.tbMoney_TextChanged);
            this.tbMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMoney_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "库存数量：";
            // 
            // tbCount
            // 
            this.tbCount.Location = new System.Drawing.Point(110, 91);
            this.tbCount.Name = "tbCount";
            this.tbCount.Size = new System.Drawing.Size(220, 23);
            this.tbCount.TabIndex = 4;
            this.tbCount.TextChanged += new System.EventHandler(this.tbMoney_TextChanged);
            this.tbCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMoney_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "库存上限：";
            // 
            // tbMax
            // 
            this.tbMax.Location = new System.Drawing.Point(110, 126);
            this.tbMax.Name = "tbMax";
            this.tbMax.Size = new System.Drawing.Size(220, 23);
            this.tbMax.TabIndex = 6;
            this.tbMax.TextChanged += new System.EventHandler(this.tbMoney_TextChanged);
            this.tbMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMoney_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "库存下限：";
            // 
            // tbMin
            // 
            this.tbMin.Location = new System.Drawing.Point(110, 161);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(220, 23);
            this.tbMin.TabIndex = 8;
            this.tbMin.TextChanged += new System.EventHandler(this.tbMoney_TextChanged);
            this.tbMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMoney_KeyPress);
            // 
            // BranchProductSetForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(384, 267);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BranchProductSetForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "产品设置";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
