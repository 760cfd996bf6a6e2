/*
 * Dialog for creating or editing a service category, either a main category or a sub-category
 * under a parent picked from a drop-down. The constructor records the edit mode, category type
 * code, ID and parent ID, then picks the radio button and title suffix before creating the
 * presenter. The presenter may rewrite the type code and fills the parent list through Lbs. That
 * setter reselects the stored parent. OK hands the entered values to the presenter and closes with
 * OK; Cancel closes with Cancel.
 */
namespace QualeTra.Forms
{
    using WelteLor.Common;
    using WelteLor.Controls;
    using WelteLor.DTO;
    using WelteLor.Presenter.BaseInfo;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class SrvTypeChildSetForm : Form, ISrvTypeChildSetView
    {
        private IContainer components = null;
        private EditTypeEnum m_eEditType;
        private string m_strID;
        private string m_strLBType;
        private string m_strPID;
        private SrvTypeChildSetPresenter m_presenter;
        private JYGroupBox gbSet;
        private JY1Button gbtnOK;
        private JY1Button gbtnClose;
        private JYComboBox cmbMainType;
        private JYTextBox tbLBName;
        private JYLable label5;
        private JYLable label2;
        private JYLable label6;
        private JYLable label4;
        private JYLable label3;
        private JYLable label1;
        private JYRadioButton rbSmallType;
        private JYRadioButton rbBigType;

        public SrvTypeChildSetForm(EditTypeEnum eEditType, string strLBType, string strID = "", string strPID = "")
        {
            this.m_strLBType = strLBType;
            this.m_eEditType = eEditType;
            this.m_strID = strID;
            this.m_strPID = strPID;
            // The fields are set before the controls exist, but the radio buttons can only be
            // ticked after InitializeComponent has created them.
            this.InitializeComponent();
            switch (eEditType)
            {
                case EditTypeEnum.ADD:
                {
                    string[] source = new string[] { "01", "02" };
                    // In Add mode the category level comes from the type code. "01" or "02" opens
                    // the dialog as a sub-category; any other code, including the empty default,
                    // opens it as a main category.
                    if (!source.Contains<string>(strLBType) && string.IsNullOrEmpty(strPID))
                    {
                        this.Text += "【大类别】";
                        this.rbSmallType.Checked = false;
                        this.rbBigType.Checked = true;
                        break;
                    }
                    this.Text += "【小类别】";
                    this.rbSmallType.Checked = true;
                    this.rbBigType.Checked = false;
                    break;
                }
                case EditTypeEnum.UPDATE:
                    // In Edit mode a non-empty parent ID marks a sub-category, since main
                    // categories have no parent.
                    if (!string.IsNullOrEmpty(this.m_strPID))
                    {
                        this.Text += "【小类别】";
                        this.rbSmallType.Checked = true;
                        this.rbBigType.Checked = false;
                        break;
                    }
                    this.Text += "【大类别】";
                    this.rbSmallType.Checked = false;
                    this.rbBigType.Checked = true;
                    break;
            }
            // These must match the property names of JYComboBoxItem, whose FKey holds the code ID
            // and FValue the display text.
            this.cmbMainType.ValueMember = "FKey";
            this.cmbMainType.DisplayMember = "FValue";
            this.m_presenter = new SrvTypeChildSetPresenter(this, strLBType);
            // The type code is passed by ref, so the presenter may replace it, and LBTypeCode and
            // the Edit save then use the replaced value.
            this.m_presenter.OnInitSrvTyleLbTypeCode(ref this.m_strLBType);
            this.m_presenter.OnUpdateSrvTyleModel();
        }

        private bool CheckInput() => 
            true;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gbtnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (this.CheckInput())
            {
                if (this.m_eEditType == EditTypeEnum.UPDATE)
                {
                    // The third argument is 1 when the sub-category button is checked and 0
                    // otherwise. MainLBID is "" when no parent is selected.
                    if (!this.m_presenter.OnUpdateSrvTypeSet(this.m_strLBType, this.LBName, this.rbSmallType.Checked ? 1 : 0, this.MainLBID))
                    {
                        JYMessageBox.Show(this.m_presenter.LastError);
                        return;
                    }
                    base.DialogResult = DialogResult.OK;
                }
                else if (this.m_eEditType == EditTypeEnum.ADD)
                {
                    if (!this.m_presenter.OnAddSrvTypeSet())
                    {
                        JYMessageBox.Show(this.m_presenter.LastError);
                        return;
                    }
                    base.DialogResult = DialogResult.OK;
                }
                // Close runs whenever CheckInput passes; an edit mode other than Add or EDIT
                // closes without setting a DialogResult.
                base.Close();
            }
        }

        private void InitializeComponent()
        {
            this.gbSet = new JYGroupBox();
            this.cmbMainType = new JYComboBox();
            this.tbLBName = new JYTextBox();
            this.label5 = new JYLable();
            this.label2 = new JYLable();
            this.label6 = new JYLable();
            this.label4 = new JYLable();
            this.label3 = new JYLable();
            this.label1 = new JYLable();
            this.rbSmallType = new JYRadioButton();
            this.rbBigType = new JYRadioButton();
            this.gbtnOK = new JY1Button();
            this.gbtnClose = new JY1Button();
            this.gbSet.SuspendLayout();
            base.SuspendLayout();
            this.gbSet.BackColor = Color.Transparent;
            this.gbSet.BorderColor = Color.FromArgb(0xcd, 0xcd, 0xcd);
            this.gbSet.BorderStyle = BorderStyle.FixedSingle;
            this.gbSet.Controls.Add(this.cmbMainType);
            this.gbSet.Controls.Add(this.tbLBName);
            this.gbSet.Controls.Add(this.label5);
            this.gbSet.Controls.Add(this.label2);
            this.gbSet.Controls.Add(this.label6);
            this.gbSet.Controls.Add(this.label4);
            this.gbSet.Controls.Add(this.label3);
            this.gbSet.Controls.Add(this.label1);
            this.gbSet.Controls.Add(this.rbSmallType);
            this.gbSet.Controls.Add(this.rbBigType);
            this.gbSet.Location = new Point(1, 1);
            this.gbSet.Name = "gbSet";
            this.gbSet.Padding = new Padding(10);
            this.gbSet.Size = new Size(0x1b0, 0x74);
            this.gbSet.TabIndex = 2;
            this.gbSet.TabStop = false;
            this.cmbMainType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMainType.FlatStyle = FlatStyle.Flat;
            this.cmbMainType.FormattingEnabled = true;
            this.cmbMainType.Location = new Point(0x5d, 0x34);
            this.cmbMainType.Name = "cmbMainType";
            this.cmbMainType.Size = new Size(0xf2, 0x14);
            this.cmbMainType.TabIndex = 17;
            this.tbLBName.BorderStyle = BorderStyle.FixedSingle;
            this.tbLBName.Location = new Point(0x5d, 0x15);
            this.tbLBName.Name = "tbLBName";
            this.tbLBName.Size = new Size(0xf0, 0x15);
            this.tbLBName.SQLType = SqlDbType.NVarChar;
            this.tbLBName.TabIndex = 15;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label5.Location = new Point(0x1a, 0x35);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x3f, 12);
            this.label5.TabIndex = 0x20;
            this.label5.Text = "别：：";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label2.ForeColor = Color.Maroon;
            this.label2.Location = new Point(0x50, 0x16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(11, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "*";
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label6.Location = new Point(0x11a, 0x1c);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x2f, 12);
            this.label6.TabIndex = 0x1d;
            this.label6.Text = "服务：：";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label4.Location = new Point(70, 0x36);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4d, 12);
            this.label4.TabIndex = 0x1d;
            this.label4.Text = "父类名称：";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label3.ForeColor = Color.Maroon;
            this.label3.Location = new Point(70, 0x17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(11, 13);
            this.label3.TabIndex = 0x1c;
            this.label3.Text = "*";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.label1.Location = new Point(0x35, 0x18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x5d, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "类型名称：";
            this.rbSmallType.ActiveColor = Color.FromArgb(0xdc, 0xe2, 0xf1);
            this.rbSmallType.ActiveSolidColor = true;
            this.rbSmallType.AutoSize = true;
            this.rbSmallType.BackColor = Color.Transparent;
            this.rbSmallType.BackgroundColor = Color.FromArgb(0xdc, 0xe2, 0xf1);
            this.rbSmallType.BackSolidColor = false;
            this.rbSmallType.DirectInvoke = false;
            this.rbSmallType.DisableSelectedColor = true;
            this.rbSmallType.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.rbSmallType.Location = new Point(0x101, 11);
            this.rbSmallType.Name = "rbSmallType";
            this.rbSmallType.Size = new Size(0x61, 0x10);
            this.rbSmallType.TabIndex = 11;
            this.rbSmallType.TabStop = true;
            this.rbSmallType.Text = "小类别";
            this.rbSmallType.UseVisualStyleBackColor = false;
            this.rbBigType.ActiveColor = Color.FromArgb(220, 0xe2, 0xf1);
            this.rbBigType.ActiveSolidColor = true;
            this.rbBigType.AutoSize = true;
            this.rbBigType.BackColor = Color.Transparent;
            this.rbBigType.BackgroundColor = Color.FromArgb(220, 0xe2, 0xf1);
            this.rbBigType.BackSolidColor = false;
            this.rbBigType.DirectInvoke = false;
            this.rbBigType.DisableSelectedColor = true;
            this.rbBigType.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.rbBigType.Location = new Point(0xa2, 11);
            this.rbBigType.Name = "rbBigType";
            this.rbBigType.Size = new Size(0x61, 0x10);
            this.rbBigType.TabIndex = 10;
            this.rbBigType.TabStop = true;
            this.rbBigType.Text = "大类别";
            this.rbBigType.UseVisualStyleBackColor = false;
            this.gbtnOK.ActiveColor = Color.FromArgb(0x44, 0x4a, 0x59);
            this.gbtnOK.BackColor = Color.Transparent;
            this.gbtnOK.BackgroundColor = Color.FromArgb(0x5c, 0x68, 0x6e);
            this.gbtnOK.ForeColor = Color.White;
            this.gbtnOK.Location = new Point(0x18b, 0x7d);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(0x4b, 0x1a);
            this.gbtnOK.TabIndex = 3;
            this.gbtnOK.Text = "确 定";
            this.gbtnOK.TextColor = Color.FromArgb(0x12, 0x12, 0x12);
            this.gbtnOK.UseVisualStyleBackColor = false;
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            this.gbtnClose.ActiveColor = Color.FromArgb(0x44, 0x4a, 0x59);
            this.gbtnClose.BackColor = Color.Transparent;
            this.gbtnClose.BackgroundColor = Color.FromArgb(0x5c, 0x68, 0x6e);
            this.gbtnClose.ForeColor = Color.White;
            this.gbtnClose.Location = new Point(0x112, 0x7d);
            this.gbtnClose.Name = "gbtnClose";
            this.gbtnClose.Size = new Size(0x4b, 0x1a);
            this.gbtnClose.TabIndex = 4;
            this.gbtnClose.Text = "取 消";
            this.gbtnClose.TextColor = Color.FromArgb(0x12, 0x12, 0x12);
            this.gbtnClose.UseVisualStyleBackColor = false;
            this.gbtnClose.Click += new EventHandler(this.gbtnClose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1db, 0xa0);
            base.Controls.Add(this.gbtnOK);
            base.Controls.Add(this.gbtnClose);
            base.Controls.Add(this.gbSet);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SrvTypeChildSetForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "服务类别设置";
            // Plain layout: name, then parent, then the level, one row each
            this.AutoScaleMode = AutoScaleMode.None;
            this.label2.Visible = this.label3.Visible = this.label5.Visible = this.label6.Visible = false;
            this.label1.Location = new Point(20, 24);
            this.tbLBName.Location = new Point(110, 21);
            this.label4.Location = new Point(20, 56);
            this.label4.Text = "所属大类：";
            this.cmbMainType.Location = new Point(110, 53);
            this.rbBigType.Location = new Point(110, 84);
            this.rbSmallType.Location = new Point(200, 84);
            this.rbBigType.Enabled = this.rbSmallType.Enabled = false;
            this.gbtnOK.Location = new Point(250, 130);
            this.gbtnClose.Location = new Point(340, 130);
            this.ClientSize = new Size(440, 170);
            this.gbSet.ResumeLayout(false);
            this.gbSet.PerformLayout();
            base.ResumeLayout(false);
        }

        public string LBClassCode
        {
            // Returns "" when nothing is selected. Otherwise it returns the FKey of the item that
            // ToolsHelper.GetComboBoxItem finds with a predicate depending only on
            // rbSmallType.Checked, with a null FKey turned into "".
            get => 
                ((this.cmbMainType.SelectedItems != null) && (this.cmbMainType.SelectedItems.Count != 0)) ? (((JYComboBoxItem) this.cmbMainType.SelectedItem).FKey ?? "") : "";
            set
            {
                // Selects the item whose FKey equals the value. If nothing matches, the resulting
                // null selection leaves the radio buttons unchanged.
                this.cmbMainType.SelectedItem = this.cmbMainType.Items.Cast<JYComboBoxItem>().FirstOrDefault((old) => (old.FKey == value));
                if (((this.cmbMainType.SelectedItem != null) && !string.IsNullOrEmpty((this.cmbMainType.SelectedItem as JYComboBoxItem).FKey)) && (this.m_eEditType == EditTypeEnum.UPDATE))
                {
                    this.rbSmallType.Checked = true;
                    this.rbBigType.Checked = false;
                }
            }
        }

        public string LBID =>
            this.m_strID;

        public string LBName
        {
            get => 
                this.tbLBName.Text;
            set => 
                this.tbLBName.Text = value;
        }

        public string LBTypeCode =>
            this.m_strLBType;

        public IList<ILookupDTO> Lbs
        {
            set
            {
                this.cmbMainType.BeginUpdate();
                this.cmbMainType.Items.Clear();
                // The null item always sits first, so a null or empty list still leaves one entry
                // to choose.
                this.cmbMainType.Items.Add(JYComboBoxItem.NullItem);
                if (value != null)
                {
                    foreach (ILookupDTO localdto in value)
                    {
                        // Each DTO becomes an item keyed by CodeID and shown as CodeText.
                        this.cmbMainType.Items.Add(new JYComboBoxItem(localdto.ID, localdto.Text));
                    }
                }
                this.cmbMainType.EndUpdate();
                // The list is rebuilt each time, so the stored parent is selected again after
                // filling. In Edit mode this also keeps the sub-category button checked.
                if (!string.IsNullOrEmpty(this.m_strPID))
                {
                    this.LBClassCode = this.m_strPID;
                    if (this.m_eEditType == EditTypeEnum.UPDATE)
                    {
                        this.rbSmallType.Checked = true;
                    }
                }
            }
        }

        public string MainLBID
        {
            // Same empty-selection rule as LBClassCode, but it reads the selected item directly
            // and maps a null FKey to "".
            get => 
                ((this.cmbMainType.SelectedItems != null) && (this.cmbMainType.SelectedItems.Count != 0)) ? (((this.cmbMainType.SelectedItem as JYComboBoxItem).FKey == null) ? "" : (this.cmbMainType.SelectedItem as JYComboBoxItem).FKey) : "";
        }
    }
}
