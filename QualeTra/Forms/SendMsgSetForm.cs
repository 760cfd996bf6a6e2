/*
 * Collects the filters for one of four message kinds, chosen by the enum passed to the
 * constructor. The constructor builds the controls, then DataInit shows either the date range,
 * direction and card-type controls or the single value box, and binds card types. The OK handler
 * validates input and copies the choices into private fields. It sets DialogResult only when
 * validation passes, so the caller should read the public properties after getting OK. Cancel
 * leaves those fields untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;
using JY1MessageBox = WelteLor.Controls.JYMessageBox;

namespace QualeTra.Forms
{
    public class SendMsgSetForm : Form
    {
        /// <summary>
        /// Set once in the constructor; it picks both the layout in DataInit and the validation
        /// branch in gbtnOK_Click.
        /// </summary>
        private SendMsgTypeEnum m_eType;

        //出入类型
        public string M_strItemCode
        {
            get { return m_strItemCode; }
        }

        //开始日期
        public DateTime M_dtBegin
        {
            get { return m_dtBegin; }
        }

        //结束日期
        public DateTime M_dtEnd
        {
            get { return m_dtEnd; }
        }

        //卡片类型列表
        public List<string> M_strItemCodeList
        {
            get { return m_strItemCodeList; }
        }

        /// <summary>
        /// Reads the text box live instead of a stored copy, so it returns whatever text is there.
        /// It has passed int.TryParse only after OK in the three value modes.
        /// </summary>
        public string M_EndDateCountOrMinMoney
        {
            get { return tbValue.Text; }
        }

        public SendMsgSetForm(SendMsgTypeEnum eType)
        {
            // Must run before DataInit, which sets properties on these controls.
            InitializeComponent();

            m_eType = eType;

            DataInit();

        }

        /// <summary>
        /// These four fields are filled only by gbtnOK_Click and keep their defaults until then.
        /// The item code and both dates are set only in AccessRcord mode.
        /// </summary>
        private string m_strItemCode;

        private DateTime m_dtBegin;

        private DateTime m_dtEnd;

        private List<string> m_strItemCodeList;

        private void DataInit()
        {
            // Each value mode passes its own count to the card-type query. AccessRcord and any
            // unlisted type leave it at 0.
            int iItemsCount = 0;
            switch (m_eType)
            {
                case SendMsgTypeEnum.AccessRcord:
                    this.Text = "钱包进出记录短信查询条件";
                    // Taller than the value modes (152) because the date, direction and card-type
                    // panels are shown.
                    this.Height = 232;
                    this.gbCardType.Visible = this.pDate.Visible = true;
                    this.lbType.Visible = this.cmbType.Visible = true;
                    this.pVAlue.Visible = false;
                    SetCmb();
                    break;
                case SendMsgTypeEnum.OutDated:
                    this.Text = "卡片即将过期短信查询条件";
                    this.Height = 152;
                    this.gbCardType.Visible = this.pDate.Visible = this.lbType.Visible = this.cmbType.Visible = false;
                    this.pVAlue.Visible = true;
                    this.lbValue.Text = "剩余使用";
                    this.lbValueDes.Text = "天";
                    iItemsCount = 7;
                    break;
                case SendMsgTypeEnum.EndCount:
                    this.Text = "卡片即将到期短信查询条件";
                    this.Height = 152;
                    this.gbCardType.Visible = this.pDate.Visible = this.lbType.Visible = this.cmbType.Visible = false;
                    this.pVAlue.Visible = true;
                    this.lbValue.Text = "剩余使用";
                    this.lbValueDes.Text = "次";
                    iItemsCount = 5;
                    break;
                case SendMsgTypeEnum.EndMinMoney:
                    this.Text = "卡片即将到期短信查询条件";
                    this.Height = 152;
                    this.gbCardType.Visible = this.pDate.Visible = this.lbType.Visible = this.cmbType.Visible = false;
                    this.pVAlue.Visible = true;
                    this.lbValue.Text = "剩余金额低于";
                    this.lbValueDes.Text = "元";
                    iItemsCount = 3;
                    break;
                default:
                    break;
            }
            // The table must have ItemText and ItemCode columns, because gbtnOK_Click reads
            // ItemCode from each checked DataRowView.
            DataTable dt = CardInfo.GetCartTypeData(iItemsCount);
            this.clbCardType.DataSource = dt;
            this.clbCardType.DisplayMember = "ItemText";
            this.clbCardType.ValueMember = "ItemCode";
        }
        private void SetCmb()
        {
            // The keys become the combo's SelectedValue, so picking 进入 stores "1" in
            // M_strItemCode.
            Dictionary<string, string> dirS = new Dictionary<string, string>();
            dirS.Add("0", "全部");
            dirS.Add("1", "进入");
            dirS.Add("2", "离开");
            // Wrapping the dictionary in a BindingSource exposes KeyValuePair items, which is why
            // Key and Value are the member names.
            this.cmbType.DataSource = new BindingSource(dirS, null);
            this.cmbType.DisplayMember = "Value";
            this.cmbType.ValueMember = "Key";
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Every failed check returns without setting DialogResult, so the dialog stays open for
        /// correction. Modes that show the card-type list require at least one checked card type.
        /// </summary>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (m_eType == SendMsgTypeEnum.AccessRcord)
            {
                if (this.clbCardType.CheckedItems.Count == 0)
                {
                    JY1MessageBox.Show("请选择卡片类型", "短信查询条件提示");
                    return;
                }
                // With a bound DropDownList the first entry is selected, so SelectedValue is set
                // unless the list is empty.
                m_strItemCode = this.cmbType.SelectedValue.ToString();
                m_dtBegin = this.dtpBegin.Value;
                m_dtEnd = this.dtpEnd.Value;
                m_strItemCodeList = new List<string>();
                foreach (object oItem in this.clbCardType.CheckedItems)
                {
                    m_strItemCodeList.Add(((DataRowView)oItem)["ItemCode"].ToString());
                }
            }
            if (m_eType == SendMsgTypeEnum.OutDated || m_eType == SendMsgTypeEnum.EndCount || m_eType == SendMsgTypeEnum.EndMinMoney)
            {
                if (this.gbCardType.Visible && this.clbCardType.CheckedItems.Count == 0)
                {
                    JY1MessageBox.Show("请选择卡片类型", "短信查询条件提示");
                    return;
                }
                int iRes = 0;
                // "30" passes and "abc" fails. The parsed number is discarded; the caller gets the
                // raw text through M_EndDateCountOrMinMoney.
                if (!int.TryParse(this.tbValue.Text, out iRes))
                {
                    if (m_eType == SendMsgTypeEnum.OutDated) JY1MessageBox.Show(" 剩余使用天数仅允许填写数字", "短信查询条件提示");
                    if (m_eType == SendMsgTypeEnum.EndCount) JY1MessageBox.Show("剩余使用次数仅允许填写数字", "短信查询条件提示");
                    if (m_eType == SendMsgTypeEnum.EndMinMoney) JY1MessageBox.Show("金额仅允许填写数字", "短信查询条件提示");
                    return;
                }
                // The list is rebuilt on each press, so repeated OK attempts do not pile up codes.
                m_strItemCodeList = new List<string>();
                foreach (object oItem in this.clbCardType.CheckedItems)
                {
                    m_strItemCodeList.Add(((DataRowView)oItem)["ItemCode"].ToString());
                }
            }
            // Also reached for an enum value that neither branch handles, with no checks and no
            // fields set.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sets or clears every item together, so unchecking the box clears any items checked by
        /// hand.
        /// </summary>
        private void cbCheckedAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCheckedAll.Checked)
            {
                for (int i = 0; i < this.clbCardType.Items.Count; i++)
                {
                    this.clbCardType.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < this.clbCardType.Items.Count; i++)
                {
                    this.clbCardType.SetItemChecked(i, false);
                }
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the component container only when called with disposing true; base.Dispose
        /// always runs.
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
        /// The top-down flow panel stacks the four panels, so panels hidden by DataInit take no
        /// space and the form height set there fits what stays visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pDate = new System.Windows.Forms.Panel();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.lbDate = new System.Windows.Forms.Label();
            this.pType = new System.Windows.Forms.Panel();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lbType = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.clbCardType = new System.Windows.Forms.CheckedListBox();
            this.pCardType = new System.Windows.Forms.Panel();
            this.gbCardType = new System.Windows.Forms.GroupBox();
            this.cbCheckedAll = new System.Windows.Forms.CheckBox();
            this.pVAlue = new System.Windows.Forms.Panel();
            this.tbValue = new WelteLor.Controls.JY1TextBox();
            this.lbValueDes = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.pDate.SuspendLayout();
            this.pType.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pCardType.SuspendLayout();
            this.gbCardType.SuspendLayout();
            this.pVAlue.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gbExit.Location = new System.Drawing.Point(264, 6);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.TabIndex = 1;
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gbtnOK.Location = new System.Drawing.Point(174, 6);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.TabIndex = 0;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.pDate);
            this.flowLayoutPanel1.Controls.Add(this.pType);
            this.flowLayoutPanel1.Controls.Add(this.pCardType);
            this.flowLayoutPanel1.Controls.Add(this.pVAlue);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(354, 190);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // pDate
            // 
            this.pDate.Controls.Add(this.dtpEnd);
            this.pDate.Controls.Add(this.label7);
            this.pDate.Controls.Add(this.dtpBegin);
            this.pDate.Controls.Add(this.lbDate);
            this.pDate.Location = new System.Drawing.Point(6, 6);
            this.pDate.Name = "pDate";
            this.pDate.Size = new System.Drawing.Size(340, 30);
            this.pDate.TabIndex = 0;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(210, 4);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(120, 21);
            this.dtpEnd.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(188, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "至";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(62, 4);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(120, 21);
            this.dtpBegin.TabIndex = 1;
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(3, 8);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(53, 12);
            this.lbDate.TabIndex = 0;
            this.lbDate.Text = "日期范围";
            // 
            // pType
            // 
            this.pType.AutoSize = true;
            this.pType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pType.Controls.Add(this.cmbType);
            this.pType.Controls.Add(this.lbType);
            this.pType.Location = new System.Drawing.Point(6, 42);
            this.pType.Name = "pType";
            this.pType.Size = new System.Drawing.Size(185, 28);
            this.pType.TabIndex = 1;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(62, 4);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(120, 20);
            this.cmbType.TabIndex = 1;
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(3, 8);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(53, 12);
            this.lbType.TabIndex = 0;
            this.lbType.Text = "出入类型";
            // 
            // pCardType
            // 
            this.pCardType.AutoSize = true;
            this.pCardType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pCardType.Controls.Add(this.gbCardType);
            this.pCardType.Location = new System.Drawing.Point(6, 76);
            this.pCardType.Name = "pCardType";
            this.pCardType.Size = new System.Drawing.Size(340, 100);
            this.pCardType.TabIndex = 2;
            // 
            // gbCardType
            // 
            this.gbCardType.Controls.Add(this.cbCheckedAll);
            this.gbCardType.Controls.Add(this.clbCardType);
            this.gbCardType.Location = new System.Drawing.Point(0, 0);
            this.gbCardType.Name = "gbCardType";
            this.gbCardType.Size = new System.Drawing.Size(340, 100);
            this.gbCardType.TabIndex = 0;
            this.gbCardType.TabStop = false;
            this.gbCardType.Text = "卡片类型";
            // 
            // cbCheckedAll
            // 
            this.cbCheckedAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbCheckedAll.AutoSize = true;
            this.cbCheckedAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCheckedAll.Location = new System.Drawing.Point(282, 0);
            this.cbCheckedAll.Name = "cbCheckedAll";
            this.cbCheckedAll.Size = new System.Drawing.Size(48, 16);
            this.cbCheckedAll.TabIndex = 1;
            this.cbCheckedAll.Text = "全选";
            this.cbCheckedAll.UseVisualStyleBackColor = true;
            this.cbCheckedAll.CheckedChanged += new System.EventHandler(this.cbCheckedAll_CheckedChanged);
            // 
            // clbCardType
            // 
            this.clbCardType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.clbCardType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.clbCardType.CheckOnClick = true;
            this.clbCardType.FormattingEnabled = true;
            this.clbCardType.Location = new System.Drawing.Point(6, 20);
            this.clbCardType.MultiColumn = true;
            this.clbCardType.Name = "clbCardType";
            this.clbCardType.Size = new System.Drawing.Size(328, 74);
            this.clbCardType.TabIndex = 0;
            // 
            // pVAlue
            // 
            this.pVAlue.Controls.Add(this.lbValueDes);
            this.pVAlue.Controls.Add(this.tbValue);
            this.pVAlue.Controls.Add(this.lbValue);
            this.pVAlue.Location = new System.Drawing.Point(6, 182);
            this.pVAlue.Name = "pVAlue";
            this.pVAlue.Size = new System.Drawing.Size(340, 30);
            this.pVAlue.TabIndex = 3;
            // 
            // lbValueDes
            // 
            this.lbValueDes.AutoSize = true;
            this.lbValueDes.Location = new System.Drawing.Point(200, 8);
            this.lbValueDes.Name = "lbValueDes";
            this.lbValueDes.Size = new System.Drawing.Size(17, 12);
            this.lbValueDes.TabIndex = 2;
            this.lbValueDes.Text = "天";
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(90, 4);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(100, 21);
            this.tbValue.TabIndex = 1;
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new System.Drawing.Point(3, 8);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(53, 12);
            this.lbValue.TabIndex = 0;
            this.lbValue.Text = "剩余使用";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gbtnOK);
            this.panel3.Controls.Add(this.gbExit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 154);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(354, 40);
            this.panel3.TabIndex = 1;
            // 
            // SendMsgSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 194);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendMsgSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信查询条件";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pDate.ResumeLayout(false);
            this.pDate.PerformLayout();
            this.pType.ResumeLayout(false);
            this.pType.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pCardType.ResumeLayout(false);
            this.gbCardType.ResumeLayout(false);
            this.gbCardType.PerformLayout();
            this.pVAlue.ResumeLayout(false);
            this.pVAlue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Control fields created in InitializeComponent. DataInit and the handlers read and toggle
        /// them directly.
        /// </summary>
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pDate;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label lbDate;
        private System.Windows.Forms.Panel pType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckedListBox clbCardType;
        private System.Windows.Forms.Panel pCardType;
        private System.Windows.Forms.GroupBox gbCardType;
        private System.Windows.Forms.CheckBox cbCheckedAll;
        private System.Windows.Forms.Panel pVAlue;
        private WelteLor.Controls.JY1TextBox tbValue;
        private System.Windows.Forms.Label lbValueDes;
        private System.Windows.Forms.Label lbValue;
    }
}
