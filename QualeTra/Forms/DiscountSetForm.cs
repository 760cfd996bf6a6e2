/*
 * Lets the user pick a card type, set the discount as a percentage or a fixed price, set points as
 * a ratio or per item, and enter both values for one service item. The form is the view for
 * DiscountSetPresenter and exposes the card list, types and values as IDiscountSetView properties.
 * ItemID, ItemType and DiscountID are fixed at construction. The discount box is checked when it
 * loses focus, and AddOrUpdate checks again on OK or Enter. AddOrUpdate then calls the presenter's
 * Add or Modify according to the edit mode and ends the dialog through DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Presenter.BaseInfo;
using WelteLor.DTO.BaseInfo;
using WelteLor.DTO;
using WelteLor.Controls;
using QualeTra.Properties;

namespace QualeTra.Forms
{
    /// <summary>
    /// 积分折扣权限设置
    /// </summary>
    public class DiscountSetForm : Form, IDiscountSetView
    {
        /// <summary>
        /// Set once by the constructor: the edit mode chooses Modify or Add in AddOrUpdate, and the
        /// three strings back the read-only ItemType, ItemID and DiscountID.
        /// </summary>
        EditTypeEnum m_eEditType;
        string m_strType;
        string m_strItemID;
        string m_strID;

        private System.ComponentModel.IContainer components = null;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private JYGroupBox gbInfo;
        private JYLable lbPointUnit;
        private JYRadioButton rbPointRatio;
        private JYRadioButton rbPointPoint;
        private JYRadioButton rbDiscountPrice;
        private JYRadioButton rbDiscountDis;
        private JYLable lbDiscountUnit;
        private JYTextBox tbPoint;
        private JYTextBox tbDiscount;
        private JYComboBox cmbType;
        private JYLable label2;
        private JYLable label7;
        private JYLable label6;
        private JYLable label5;
        private JYLable label4;
        private JYLable label3;
        private JYLable label1;
        private JYPanel panel2;
        private JYPanel panel1;
        private JYLable label8;
        private JYComboBox cmbItem;
        /// <summary>
        /// 新增时预选的会员卡类型(从卡类型的折扣列表打开时为该卡类型)
        /// </summary>
        private string m_strDefaultCardTypeID = "";

        /// <summary>
        /// 折扣ID
        /// </summary>
        public string DiscountID
        {
            get { return m_strID; }
        }

        /// <summary>
        /// 卡类型ID
        /// </summary>
        public string CardTypeID
        {
            // With no selection, the cast yields null and the Data access throws, so callers must
            // check for a selection first, as AddOrUpdate does. The setter selects by Data, which
            // relies on the ValueMember set in Cards.
            get { return ((ILookupDTO)this.cmbType.SelectedItem).Value; }
            set { this.cmbType.SelectedValue = value; }
        }

        /// <summary>
        /// 折扣值
        /// </summary>
        public string DiscountValue
        {
            get { return this.tbDiscount.Text; }
            set { this.tbDiscount.Text = value; }
        }

        /// <summary>
        /// 折扣类型
        /// </summary>
        public string DiscountType
        {
            // Reads "D" only when the percentage button is checked; any other state, including
            // neither button checked, reads as "M".
            get
            {
                if (this.rbDiscountDis.Checked)
                {
                    return "D";
                }
                else
                {
                    return "M";
                }
            }
            // Only the exact string "M" checks the fixed-price button; any other value, null
            // included, checks the percentage button.
            set
            {
                if ("M" == value)
                {
                    this.rbDiscountPrice.Checked = true;
                }
                else
                {
                    this.rbDiscountDis.Checked = true;
                }
            }
        }

        /// <summary>
        /// 积分类型
        /// </summary>
        public string PointType
        {
            // Reads "P" only when the ratio button is checked, otherwise "I", even when neither
            // button is checked.
            get
            {
                if (this.rbPointRatio.Checked)
                {
                    return "P";
                }
                else
                {
                    return "I";
                }
            }
            // Only "P" checks the ratio button; every other value checks the per-item button.
            set
            {
                if ("P" == value)
                {
                    this.rbPointRatio.Checked = true;
                }
                else
                {
                    this.rbPointPoint.Checked = true;
                }
            }
        }

        /// <summary>
        /// 积分值
        /// </summary>
        public string PointValue
        {
            get { return this.tbPoint.Text; }
            set { this.tbPoint.Text = value; }
        }

        /// <summary>
        /// 项目ID: the item chosen in cmbItem (empty for 全部门店); before the items are loaded,
        /// the one given to the constructor.
        /// </summary>
        public string ItemID
        {
            get { return this.cmbItem.SelectedValue != null ? this.cmbItem.SelectedValue.ToString() : this.m_strItemID; }
            set
            {
                this.m_strItemID = value ?? "";
                this.cmbItem.SelectedValue = this.m_strItemID;
            }
        }

        /// <summary>
        /// 项目类型: 1 全部门店 (no item), 2 服务类别; the constructor's type when no item list is
        /// loaded.
        /// </summary>
        public string ItemType
        {
            get { return this.cmbItem.DataSource == null ? this.m_strType : (string.IsNullOrEmpty(this.ItemID) ? "1" : "2"); }
        }

        /// <summary>
        /// 可设折扣的项目
        /// </summary>
        public IList<ILookupDTO> Items
        {
            set
            {
                this.cmbItem.DataSource = value;
                this.cmbItem.DisplayMember = "Text";
                this.cmbItem.ValueMember = "Value";
            }
        }

        /// <summary>
        /// 新增时预选的会员卡类型
        /// </summary>
        public string DefaultCardTypeID
        {
            get { return this.m_strDefaultCardTypeID; }
            set { this.m_strDefaultCardTypeID = value ?? ""; }
        }

        public IList<ILookupDTO> Cards
        {
            set
            {
                // Data becomes the selection value, so CardTypeID's setter can select a card by
                // its ID and its getter returns that same Data as text.
                this.cmbType.DataSource = value;
                this.cmbType.DisplayMember = "Text";
                this.cmbType.ValueMember = "Value";
            }
        }

        DiscountSetPresenter presenter;
        public DiscountSetForm(WelteLor.Common.EditTypeEnum eEditType, string strType, string strItmeID,string strItemName, string strID)
        {
            InitializeComponent();
            this.InitializeItemChoice();
            this.m_eEditType = eEditType;
            // Replaces each @1 placeholder in the designer caption with the item name.
            this.Text = this.Text.Replace("@1", strItemName);
            this.m_strType = strType;
            this.m_strItemID = strItmeID;
            this.m_strID = strID;
            // Created after the fields are set, so ItemID, ItemType and DiscountID already hold
            // their values by the time the presenter has this view.
            this.presenter = new DiscountSetPresenter(this);
            this.tbDiscount.Validating += new CancelEventHandler(tbDiscount_Validating);
            this.Load += new EventHandler(DiscountSetForm_Load);
        }

        /// <summary>
        /// Fills the card types and the items, then shows the stored discount when editing, or
        /// the given card with 折扣率 and 比例 when adding.
        /// </summary>
        private void DiscountSetForm_Load(object sender, EventArgs e)
        {
            string strItemID = this.m_strItemID;
            this.presenter.GetCards();
            this.presenter.GetItems();
            this.ItemID = strItemID;
            if (this.m_eEditType.Equals(EditTypeEnum.UPDATE))
            {
                this.presenter.GetDiscountInfo();
            }
            else
            {
                if (this.m_strDefaultCardTypeID != "")
                {
                    this.CardTypeID = this.m_strDefaultCardTypeID;
                }
                this.DiscountType = "D";
                this.PointType = "P";
                this.DiscountValue = "100";
                this.PointValue = "100";
            }
            this.SetUnit();
        }

        /// <summary>
        /// Captions, and the item row (label8, cmbItem) put above the discount rows, which move
        /// down one row to make room.
        /// </summary>
        private void InitializeItemChoice()
        {
            this.label8 = new JYLable();
            this.cmbItem = new JYComboBox();
            foreach (Control control in this.gbInfo.Controls)
            {
                if (control.Top > 40)
                {
                    control.Top += 35;
                }
            }
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 63);
            this.label8.Name = "label8";
            this.label8.Text = "折扣项目:";
            this.cmbItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbItem.Location = new System.Drawing.Point(100, 60);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(200, 20);
            this.cmbItem.TabIndex = 0;
            this.gbInfo.Controls.Add(this.label8);
            this.gbInfo.Controls.Add(this.cmbItem);
            this.gbInfo.Height += 35;
            this.gbtnOK.Top += 35;
            this.gbExit.Top += 35;
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height + 35);
            this.gbInfo.Text = "折扣与积分";
            this.label1.Text = "会员卡类型:";
            this.label2.Text = "折扣方式:";
            this.label3.Text = "折扣值:";
            this.label4.Text = "积分方式:";
            this.label5.Text = "积分值:";
            this.label6.Text = "(必填)";
            this.label7.Text = "(必填)";
            this.rbDiscountDis.Text = "折扣率";
            this.rbDiscountPrice.Text = "价格";
            this.rbPointRatio.Text = "比例";
            this.rbPointPoint.Text = "每项";
            this.gbtnOK.Text = "保存";
            this.gbExit.Text = "退出";
            this.Text = "会员卡折扣设置(@1)";
        }

        void tbDiscount_Validating(object sender, CancelEventArgs e)
        {
            JYTextBox textbox = (JYTextBox)sender;
            if (string.IsNullOrEmpty(textbox.Text))
            {
                e.Cancel = true;
                MessageBox.Show(Resources.pleaseInput,
                    Resources.Tip,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            try
            {
                Convert.ToDouble(textbox.Text);
            }
            catch
            {
                e.Cancel = true;
                MessageBox.Show(Resources.pleaseNumber,
                    Resources.Tip,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Closes the dialog and reports Cancel to the caller.
        /// </summary>
        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Enter submits the form directly, and Handled stops the key from reaching the box. Focus
        /// does not move, so the Validating checks do not run on this path and only AddOrUpdate's
        /// checks apply.
        /// </summary>
        private void tbDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.gbtnOK_Click(null, null);
            }
        }

        private void rbDiscountDis_CheckedChanged(object sender, EventArgs e)
        {
            this.SetUnit();
        }

        private void rbPointRatio_CheckedChanged(object sender, EventArgs e)
        {
            this.SetUnit();
        }

        /// <summary>
        /// Radio buttons in one panel uncheck each other, and unchecking also raises
        /// CheckedChanged. So one handler per pair covers every switch, and each call refreshes
        /// both unit labels from the current button states.
        /// </summary>
        private void SetUnit()
        {
            if (rbDiscountDis.Checked)
            {
                lbDiscountUnit.Text = @"%";
            }
            else
            {
                lbDiscountUnit.Text = string.Empty;
            }
            if (rbPointRatio.Checked)
            {
                lbPointUnit.Text = Resources.RatioUnit;
            }
            else
            {
                lbPointUnit.Text = Resources.ItemUnit;
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            this.AddOrUpdate();
        }

        /// <summary>
        /// Checks run in on-screen order and stop at the first failure, moving focus to the control
        /// at fault. Emptiness and a whole 积分值 are tested here; the discount's number format is
        /// left to tbDiscount_Validating.
        /// </summary>
        private void AddOrUpdate()
        {
            if (null == this.cmbType.SelectedItem)
            {
                MessageBox.Show(Resources.pleaseSelectCard,
                    Resources.Tip,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                this.cmbType.Focus();
                return;
            }
            // Text is never null here, so this test amounts to Text being the empty string; text
            // made only of spaces passes.
            if (null != this.tbDiscount.Text && string.IsNullOrEmpty(this.tbDiscount.Text))
            {
                MessageBox.Show(Resources.pleaseInputDiscountValue,
                    Resources.Tip,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                this.tbDiscount.Clear();
                this.tbDiscount.Focus();
                return;
            }
            if (null != this.tbPoint.Text && string.IsNullOrEmpty(this.tbPoint.Text))
            {
                MessageBox.Show(Resources.pleaseInputPointValue,
                    Resources.Tip,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                this.tbPoint.Clear();
                this.tbPoint.Focus();
                return;
            }
            // 积分值 is a whole number: "1.5" is refused, "100.00" as stored is 100.
            decimal dPoint;
            if (decimal.TryParse(this.PointValue, out dPoint) && dPoint != decimal.Truncate(dPoint))
            {
                MessageBox.Show(Resources.pleaseNumber,
                    Resources.Tip,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                this.tbPoint.Clear();
                this.tbPoint.Focus();
                return;
            }

            // Every mode other than Modfiy, not only an add mode, goes to presenter.Add.
            if (!this.m_eEditType.Equals(EditTypeEnum.UPDATE))
            {
                try
                {
                    // A refused entry keeps the dialog open with the reason shown.
                    Tuple<bool, string> result = this.presenter.Add();
                    if (!result.Item1)
                    {
                        MessageBox.Show(this, result.Item2, Resources.Tip);
                        return;
                    }
                    // Setting DialogResult on a modally shown form closes it, so success and
                    // failure both end the dialog; the caller tells them apart by OK or Cancel.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message,
                        Resources.Tip,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
            else
            {
                try
                {
                    Tuple<bool, string> result = this.presenter.Update();
                    if (!result.Item1)
                    {
                        MessageBox.Show(this, result.Item2, Resources.Tip);
                        return;
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message,
                        Resources.Tip,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Selects all the text on entry so typing replaces the old value. The cast requires the
        /// sender to be a JYTextBox.
        /// </summary>
        private void tbDiscount_Enter(object sender, EventArgs e)
        {
            JYTextBox textbox = (JYTextBox)sender;
            textbox.SelectAll();
        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// free its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts each radio pair in its own panel so the pairs toggle independently, and wires the
        /// click, key, enter and checked-changed handlers. Layout is suspended while the controls
        /// are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new JY1Button();
            this.gbtnOK = new JY1Button();
            this.gbInfo = new JYGroupBox();
            this.lbPointUnit = new JYLable();
            this.rbPointRatio = new JYRadioButton();
            this.rbPointPoint = new JYRadioButton();
            this.rbDiscountPrice = new JYRadioButton();
            this.rbDiscountDis = new JYRadioButton();
            this.lbDiscountUnit = new JYLable();
            this.tbPoint = new JYTextBox();
            this.tbDiscount = new JYTextBox();
            this.cmbType = new JYComboBox();
            this.label2 = new JYLable();
            this.label7 = new JYLable();
            this.label6 = new JYLable();
            this.label5 = new JYLable();
            this.label4 = new JYLable();
            this.label3 = new JYLable();
            this.label1 = new JYLable();
            this.panel2 = new JYPanel();
            this.panel1 = new JYPanel();
            this.gbInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.cmbType);
            this.gbInfo.Controls.Add(this.label2);
            this.gbInfo.Controls.Add(this.panel1);
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.tbDiscount);
            this.gbInfo.Controls.Add(this.lbDiscountUnit);
            this.gbInfo.Controls.Add(this.label6);
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.panel2);
            this.gbInfo.Controls.Add(this.label5);
            this.gbInfo.Controls.Add(this.tbPoint);
            this.gbInfo.Controls.Add(this.lbPointUnit);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Location = new System.Drawing.Point(12, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(360, 200);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 28);
            this.label1.Name = "label1";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(100, 25);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(200, 20);
            this.cmbType.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 63);
            this.label2.Name = "label2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbDiscountDis);
            this.panel1.Controls.Add(this.rbDiscountPrice);
            this.panel1.Location = new System.Drawing.Point(100, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 25);
            this.panel1.TabIndex = 1;
            // 
            // rbDiscountDis
            // 
            this.rbDiscountDis.AutoSize = true;
            this.rbDiscountDis.Location = new System.Drawing.Point(0, 3);
            this.rbDiscountDis.Name = "rbDiscountDis";
            this.rbDiscountDis.TabIndex = 0;
            this.rbDiscountDis.CheckedChanged += new System.EventHandler(this.rbDiscountDis_CheckedChanged);
            // 
            // rbDiscountPrice
            // 
            this.rbDiscountPrice.AutoSize = true;
            this.rbDiscountPrice.Location = new System.Drawing.Point(90, 3);
            this.rbDiscountPrice.Name = "rbDiscountPrice";
            this.rbDiscountPrice.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 98);
            this.label3.Name = "label3";
            // 
            // tbDiscount
            // 
            this.tbDiscount.Location = new System.Drawing.Point(100, 95);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Size = new System.Drawing.Size(100, 21);
            this.tbDiscount.TabIndex = 2;
            this.tbDiscount.Enter += new System.EventHandler(this.tbDiscount_Enter);
            this.tbDiscount.KeyPress += new KeyPressEventHandler(this.tbDiscount_KeyPress);
            // 
            // lbDiscountUnit
            // 
            this.lbDiscountUnit.AutoSize = true;
            this.lbDiscountUnit.Location = new System.Drawing.Point(210, 98);
            this.lbDiscountUnit.Name = "lbDiscountUnit";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(260, 98);
            this.label6.Name = "label6";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 133);
            this.label4.Name = "label4";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbPointRatio);
            this.panel2.Controls.Add(this.rbPointPoint);
            this.panel2.Location = new System.Drawing.Point(100, 128);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 25);
            this.panel2.TabIndex = 3;
            // 
            // rbPointRatio
            // 
            this.rbPointRatio.AutoSize = true;
            this.rbPointRatio.Location = new System.Drawing.Point(0, 3);
            this.rbPointRatio.Name = "rbPointRatio";
            this.rbPointRatio.TabIndex = 0;
            this.rbPointRatio.CheckedChanged += new System.EventHandler(this.rbPointRatio_CheckedChanged);
            // 
            // rbPointPoint
            // 
            this.rbPointPoint.AutoSize = true;
            this.rbPointPoint.Location = new System.Drawing.Point(90, 3);
            this.rbPointPoint.Name = "rbPointPoint";
            this.rbPointPoint.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 168);
            this.label5.Name = "label5";
            // 
            // tbPoint
            // 
            this.tbPoint.Location = new System.Drawing.Point(100, 165);
            this.tbPoint.Name = "tbPoint";
            this.tbPoint.Size = new System.Drawing.Size(100, 21);
            this.tbPoint.TabIndex = 4;
            // 
            // lbPointUnit
            // 
            this.lbPointUnit.AutoSize = true;
            this.lbPointUnit.Location = new System.Drawing.Point(210, 168);
            this.lbPointUnit.Name = "lbPointUnit";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(260, 168);
            this.label7.Name = "label7";
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(216, 225);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(75, 25);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(297, 225);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 25);
            this.gbExit.TabIndex = 2;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // DiscountSetForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiscountSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
