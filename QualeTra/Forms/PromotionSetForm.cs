/*
 * A Windows Forms dialog that implements IPromotionSetView, exposing its controls as string
 * properties for PromotionSetPresenter to read and fill. The constructor builds the controls,
 * fills the hour and minute lists and adapts the layout to the running soft type. It then creates
 * the presenter with this form as its view and calls SetDataGrid. Each time is split into a date
 * picker and hour and minute combos, and is joined back into a "date HH:mm:00" string. On OK,
 * AddOrUpdate checks the fields in order and hands the stored edit type to the presenter, closing
 * with DialogResult.OK only if that call does not throw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.Presenter.BaseInfo;
using WelteLor.Controls;
using LitJson;

namespace QualeTra.Forms
{
    /// <summary>
    /// 预充值回馈基本信息登记表
    /// </summary>
    public class PromotionSetForm : Form, IPromotionSetView
    {
        /// <summary>
        /// Edit type and record ID come from the constructor; the edit type is passed unchanged to
        /// the presenter on save.
        /// </summary>
        EditTypeEnum m_eEditType;
        string m_strID;
        PromotionSetPresenter m_presenter;

        private System.ComponentModel.IContainer components = null;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JYGroupBox gbInfo;
        private WelteLor.Controls.JYTextBox tbName;
        private WelteLor.Controls.JYComboBox cmbStartHour;
        private WelteLor.Controls.JYLable label7;
        private WelteLor.Controls.JYLable label3;
        private WelteLor.Controls.JYLable label1;
        private WelteLor.Controls.JYDateTimePicker dtpStartDate;
        private WelteLor.Controls.JYComboBox cmbStartMinute;
        private WelteLor.Controls.JYDateTimePicker dtpEndDate;
        private WelteLor.Controls.JYComboBox cmbEndMinute;
        private WelteLor.Controls.JYComboBox cmbEndHour;
        private WelteLor.Controls.JYLable label2;
        private WelteLor.Controls.JYTextBox tbSrvDiscount;
        private WelteLor.Controls.JYLable label12;
        private WelteLor.Controls.JYLable label11;
        private WelteLor.Controls.JYLable label10;
        private WelteLor.Controls.JYLable label9;
        private WelteLor.Controls.JYLable label6;
        private WelteLor.Controls.JYLable label8;
        private WelteLor.Controls.JYLable label5;
        private WelteLor.Controls.JYLable label4;
        private WelteLor.Controls.JYComboBox cmbPromotionItem;
        private WelteLor.Controls.JYLable label15;
        private WelteLor.Controls.JYTextBox tbProDiscount;
        private WelteLor.Controls.JYLable label13;
        private WelteLor.Controls.JYLable label14;
        private WelteLor.Controls.JYLable lbBranches;
        private WelteLor.Controls.JYLable label16;
        private WelteLor.Controls.JYCheckedListBox clbPromotionStore;

        /// <summary>
        /// 预充值回馈Id值
        /// </summary>
        public string ID { get { return m_strID; } }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTime
        {
            get
            {
                // Only the picker's date part is used, and seconds are always "00"; hour 09 and
                // minute 30 give "<date> 09:30:00".
                return dtpStartDate.Value.ToString("yyyy-MM-dd") + " " +
                   cmbStartHour.Text + ":" + cmbStartMinute.Text + ":00";
            }
            set
            {
                // The value must be parseable by DateTime.Parse or a FormatException is thrown;
                // hour and minute are copied to the combos as two-digit text that matches their
                // items.
                dtpStartDate.Value = DateTime.Parse(value);
                cmbStartHour.Text = DateTime.Parse(value).ToString("HH");
                cmbStartMinute.Text = DateTime.Parse(value).ToString("mm");
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime
        {
            get
            {
                return dtpEndDate.Value.ToString("yyyy-MM-dd") + " " +
                   cmbEndHour.Text + ":" + cmbEndMinute.Text + ":00";
            }
            set
            {
                dtpEndDate.Value = DateTime.Parse(value);
                cmbEndHour.Text = DateTime.Parse(value).ToString("HH");
                cmbEndMinute.Text = DateTime.Parse(value).ToString("mm");
                // An end time of exactly 00:00 (a stored date without its time) is shown as 23:59
                // of that day instead.
                if (cmbEndHour.Text == "00" && cmbEndMinute.Text == "00")
                {
                    cmbEndHour.Text = "23";
                    cmbEndMinute.Text = "59";
                }
            }
        }
        /// <summary>
        /// 服务返现比例
        /// </summary>
        public string SrvDiscount
        {
            get { return tbSrvDiscount.Text; }
            set { tbSrvDiscount.Text = value; }
        }
        /// <summary>
        /// 商品返现比例 
        /// </summary>
        public string ProDiscount
        {
            get { return tbProDiscount.Text; }
            set { tbProDiscount.Text = value; }
        }
        /// <summary>
        /// 活动对象 
        /// </summary>
        public string PromotionalObject
        {
            // The target is stored as the selected index: 0 会员, 1 区域, 2 所有, 3 服务, or "-1" when
            // nothing is selected; the setter throws on text Convert.ToInt16 cannot read.
            get { return Convert.ToString(cmbPromotionItem.SelectedIndex); }
            set { cmbPromotionItem.SelectedIndex = Convert.ToInt16(value); }
        }
        /// <summary>
        /// 分店代码（逗号分隔）
        /// </summary>
        public string PromotionalUfds
        {
            get
            {
                // Builds a comma-terminated code list in checked order, so codes A and B give
                // "A,B,", and no checked items give an empty string.
                string strUfds = string.Empty;
                foreach(ILookupDTO lu in clbPromotionStore.CheckedItems)
                {
                    strUfds +=   lu.Value + ",";  
                }
                return strUfds;
            }
            set
            {
                foreach(ILookupDTO lu in clbPromotionStore.Items)
                {
                    try
                    {
                        // A positive result n checks the list item at index n-1 (the item whose
                        // code is in the comma-separated value), while zero leaves it alone. Any
                        // exception for one item is swallowed so the loop goes on, and the setter
                        // never unchecks anything.
                        int iSelectNub = Array.IndexOf((value ?? "").Split(','), lu.Value) >= 0 ? clbPromotionStore.Items.IndexOf(lu) + 1 : 0;
                        if (iSelectNub > 0)
                            clbPromotionStore.SetItemCheckState(iSelectNub-1, CheckState.Checked);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 分店
        /// </summary>
        public IList<ILookupDTO> Ufds { set { clbPromotionStore.DataSource = null; clbPromotionStore.DisplayMember = "Text";clbPromotionStore.ValueMember = "Value"; clbPromotionStore.DataSource = value; } }

        public string PromotionName { get { return tbName.Text; } set { tbName.Text = value; } }

        /// <summary>
        /// 预充值回馈基本信息登记表
        /// </summary>
        /// <param name="eEditType">编辑类型</param>
        /// <param name="strID">主表ID</param>
        public PromotionSetForm(EditTypeEnum eEditType, string strID)
        {
            // Controls must exist before DataInit and SetCmbType use them; SetCmbType's
            // SelectedIndex = 2 relies on the four target items added in InitializeComponent.
            InitializeComponent();
            DataInit();
            SetCmbType();

            m_eEditType = eEditType;
            m_strID = strID;
            // The presenter is created only after the edit type and ID are stored.
            m_presenter = new PromotionSetPresenter(this);
            m_presenter.SetDataGrid();
        }

        /// <summary>
        /// 基础数据加载
        /// </summary>
        void DataInit()
        {
            // Items are zero-padded ("00"–"23", "00"–"59") so that text such as "23" assigned by
            // the time setters matches an item in these drop-down lists; the defaults are a start
            // of 00:00 and an end of 23:59.
            JYComboBox[] HourItems = { cmbStartHour, cmbEndHour };
            JYComboBox[] MinuteItems = { cmbStartMinute, cmbEndMinute };

            foreach (ComboBox cmb in HourItems)
            {
                for (int i = 0; i < 24; i++)
                {
                    cmb.Items.Add(i.ToString().PadLeft(2, '0'));
                }
                cmb.SelectedIndex = 0;
            }
            foreach (ComboBox cmb in MinuteItems)
            {
                for (int i = 0; i < 60; i++)
                {
                    cmb.Items.Add(i.ToString().PadLeft(2, '0'));
                }
                cmb.SelectedIndex = 0;
            }

            cmbEndHour.Text = "23";
            cmbEndMinute.Text = "59";
        }

        void SetCmbType()
        {
            // In the single-store edition the store controls are hidden and the target is locked
            // to index 2 (所有); the store selection is required only at the chain head office.
            if (WelteLor.DAL.LoginUserInfo.SoftType == SoftTypeEnum.SINGLE)
            {
                lbBranches.Visible = false;
                clbPromotionStore.Visible = false;
                label16.Visible = false;
                cmbPromotionItem.SelectedIndex = 2;
                cmbPromotionItem.Enabled = false;
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            AddOrUpdate();
        }

        void AddOrUpdate()
        {
            // Checks run in order, and the first failure focuses its field, shows a message and
            // stops; only the name is trimmed, so a discount of spaces passes.
            if (tbName.Text.Trim() == string.Empty)
            {
                tbName.Focus();
                MessageBox.Show("请填写方案名称");
                return;
            }

            if (tbSrvDiscount.Text == string.Empty)
            {
                tbSrvDiscount.Focus();
                tbSrvDiscount.SelectAll();
                MessageBox.Show("请填写服务消费返现比例");
                return;
            }
            if (tbProDiscount.Text == string.Empty)
            {
                tbProDiscount.Focus();
                tbProDiscount.SelectAll();
                MessageBox.Show("请填写商品消费返现比例");
                return;
            }

            // Only DDPOS requires at least one checked store.
            if (WelteLor.DAL.LoginUserInfo.SoftType == SoftTypeEnum.BranchSoft)
            {
                if (clbPromotionStore.CheckedItems.Count == 0)
                {
                    clbPromotionStore.Focus();
                    MessageBox.Show("请选择分店");
                    return;
                }
            }
            
            try
            {
                // The dialog closes with OK only when the presenter returns normally; on an
                // exception its message is shown and the form stays open for correction.
                m_presenter.AddOrUpdate(m_eEditType);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tbSrvDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0–9 (codes 48–57) and backspace (8) get through, so no decimal point
            // or minus sign can be typed; only the service field has this handler.
            if (((e.KeyChar < 48) || (e.KeyChar > 57)) && e.KeyChar != 8) e.Handled = true;
        }

        private void tbSrvDiscount_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbSrvDiscount.Text)) return;
            // Values above 100 are clamped, so typing 150 leaves "100". Setting Text raises this
            // handler again, which then sees 100 and stops. Pasted text that is no number is left
            // as it is for the save to refuse.
            decimal dValue;
            if (decimal.TryParse(tbSrvDiscount.Text, out dValue) && dValue > 100)
            {
                tbSrvDiscount.Text = "100";
                tbSrvDiscount.SelectAll();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

           /// <summary>
           /// Builds and places the controls and wires the button clicks and the service field's
           /// handlers; the service and goods discounts default to "2" and "0".
           /// </summary>
           void InitializeComponent() {
               this.gbExit = new WelteLor.Controls.JY1Button();
               this.gbtnOK = new WelteLor.Controls.JY1Button();
               this.gbInfo = new WelteLor.Controls.JYGroupBox();
               this.tbName = new WelteLor.Controls.JYTextBox();
               this.cmbStartHour = new WelteLor.Controls.JYComboBox();
               this.label7 = new WelteLor.Controls.JYLable();
               this.label3 = new WelteLor.Controls.JYLable();
               this.label1 = new WelteLor.Controls.JYLable();
               this.dtpStartDate = new WelteLor.Controls.JYDateTimePicker();
               this.cmbStartMinute = new WelteLor.Controls.JYComboBox();
               this.dtpEndDate = new WelteLor.Controls.JYDateTimePicker();
               this.cmbEndMinute = new WelteLor.Controls.JYComboBox();
               this.cmbEndHour = new WelteLor.Controls.JYComboBox();
               this.label2 = new WelteLor.Controls.JYLable();
               this.tbSrvDiscount = new WelteLor.Controls.JYTextBox();
               this.label12 = new WelteLor.Controls.JYLable();
               this.label11 = new WelteLor.Controls.JYLable();
               this.label10 = new WelteLor.Controls.JYLable();
               this.label9 = new WelteLor.Controls.JYLable();
               this.label6 = new WelteLor.Controls.JYLable();
               this.label8 = new WelteLor.Controls.JYLable();
               this.label5 = new WelteLor.Controls.JYLable();
               this.label4 = new WelteLor.Controls.JYLable();
               this.cmbPromotionItem = new WelteLor.Controls.JYComboBox();
               this.label15 = new WelteLor.Controls.JYLable();
               this.tbProDiscount = new WelteLor.Controls.JYTextBox();
               this.label13 = new WelteLor.Controls.JYLable();
               this.label14 = new WelteLor.Controls.JYLable();
               this.lbBranches = new WelteLor.Controls.JYLable();
               this.clbPromotionStore = new WelteLor.Controls.JYCheckedListBox();
               this.label16 = new WelteLor.Controls.JYLable();
               this.gbInfo.SuspendLayout();
               this.SuspendLayout();
               // 
               // gbExit
               // 
               this.gbExit.Anchor = System.Windows.Forms.AnchorStyles.Top;
               this.gbExit.Location = new System.Drawing.Point(337, 209);
               this.gbExit.Size = new System.Drawing.Size(71, 29);
               this.gbExit.TabIndex = 170;
               this.gbExit.TabStop = false;
               this.gbExit.Text = "退出(&C)";
               this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
               // 
               // gbtnOK
               // 
               this.gbtnOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
               this.gbtnOK.Location = new System.Drawing.Point(227, 209);
               this.gbtnOK.Size = new System.Drawing.Size(71, 29);
               this.gbtnOK.TabIndex = 169;
               this.gbtnOK.Text = "确定(&S)";
               this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
               // 
               // gbInfo
               // 
               this.gbInfo.Controls.Add(this.clbPromotionStore);
               this.gbInfo.Controls.Add(this.label16);
               this.gbInfo.Controls.Add(this.lbBranches);
               this.gbInfo.Controls.Add(this.tbName);
               this.gbInfo.Controls.Add(this.cmbStartHour);
               this.gbInfo.Controls.Add(this.label7);
               this.gbInfo.Controls.Add(this.label3);
               this.gbInfo.Controls.Add(this.label1);
               this.gbInfo.Controls.Add(this.dtpStartDate);
               this.gbInfo.Controls.Add(this.cmbStartMinute);
               this.gbInfo.Controls.Add(this.dtpEndDate);
               this.gbInfo.Controls.Add(this.cmbEndMinute);
               this.gbInfo.Controls.Add(this.cmbEndHour);
               this.gbInfo.Controls.Add(this.label2);
               this.gbInfo.Controls.Add(this.tbSrvDiscount);
               this.gbInfo.Controls.Add(this.label12);
               this.gbInfo.Controls.Add(this.label11);
               this.gbInfo.Controls.Add(this.label10);
               this.gbInfo.Controls.Add(this.label9);
               this.gbInfo.Controls.Add(this.label6);
               this.gbInfo.Controls.Add(this.label8);
               this.gbInfo.Controls.Add(this.label5);
               this.gbInfo.Controls.Add(this.label4);
               this.gbInfo.Controls.Add(this.cmbPromotionItem);
               this.gbInfo.Controls.Add(this.label15);
               this.gbInfo.Controls.Add(this.tbProDiscount);
               this.gbInfo.Controls.Add(this.label13);
               this.gbInfo.Controls.Add(this.label14);
               this.gbInfo.Location = new System.Drawing.Point(0, 0);
               this.gbInfo.Size = new System.Drawing.Size(404, 203);
               this.gbInfo.TabIndex = 168;
               this.gbInfo.TabStop = false;
               // 
               // tbName
               // 
               this.tbName.Location = new System.Drawing.Point(82, 9);
               this.tbName.Size = new System.Drawing.Size(299, 21);
               this.tbName.TabIndex = 0;
               // 
               // cmbStartHour
               // 
               this.cmbStartHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbStartHour.Location = new System.Drawing.Point(185, 35);
               this.cmbStartHour.Size = new System.Drawing.Size(50, 20);
               this.cmbStartHour.TabIndex = 1;
               // 
               // label7
               // 
               this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label7.Location = new System.Drawing.Point(0, 9);
               this.label7.Size = new System.Drawing.Size(81, 20);
               this.label7.TabIndex = 45;
               this.label7.Text = "方案名称:";
               this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // label3
               // 
               this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label3.Location = new System.Drawing.Point(0, 38);
               this.label3.Size = new System.Drawing.Size(81, 20);
               this.label3.TabIndex = 45;
               this.label3.Text = "开始时间:";
               this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // label1
               // 
               this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label1.Location = new System.Drawing.Point(0, 65);
               this.label1.Size = new System.Drawing.Size(81, 20);
               this.label1.TabIndex = 45;
               this.label1.Text = "结束时间:";
               this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // dtpStartDate
               // 
               this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
               this.dtpStartDate.Location = new System.Drawing.Point(83, 35);
               this.dtpStartDate.Size = new System.Drawing.Size(96, 21);
               this.dtpStartDate.TabIndex = 3;
               // 
               // cmbStartMinute
               // 
               this.cmbStartMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbStartMinute.Location = new System.Drawing.Point(240, 35);
               this.cmbStartMinute.Size = new System.Drawing.Size(50, 20);
               this.cmbStartMinute.TabIndex = 2;
               // 
               // dtpEndDate
               // 
               this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
               this.dtpEndDate.Location = new System.Drawing.Point(83, 62);
               this.dtpEndDate.Size = new System.Drawing.Size(96, 21);
               this.dtpEndDate.TabIndex = 5;
               // 
               // cmbEndMinute
               // 
               this.cmbEndMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbEndMinute.Location = new System.Drawing.Point(240, 62);
               this.cmbEndMinute.Size = new System.Drawing.Size(50, 20);
               this.cmbEndMinute.TabIndex = 7;
               // 
               // cmbEndHour
               // 
               this.cmbEndHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbEndHour.Location = new System.Drawing.Point(185, 62);
               this.cmbEndHour.Size = new System.Drawing.Size(50, 20);
               this.cmbEndHour.TabIndex = 6;
               // 
               // label2
               // 
               this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label2.Location = new System.Drawing.Point(0, 92);
               this.label2.Size = new System.Drawing.Size(81, 20);
               this.label2.TabIndex = 45;
               this.label2.Text = "服务优惠:";
               this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // tbSrvDiscount
               // 
               this.tbSrvDiscount.Location = new System.Drawing.Point(83, 90);
               this.tbSrvDiscount.Size = new System.Drawing.Size(84, 21);
               this.tbSrvDiscount.TabIndex = 171;
               this.tbSrvDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
               this.tbSrvDiscount.Text = "2";
               this.tbSrvDiscount.TextChanged += new System.EventHandler(this.tbSrvDiscount_TextChanged);
               this.tbSrvDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSrvDiscount_KeyPress);
               // 
               // label12
               // 
               this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label12.Location = new System.Drawing.Point(0, 119);
               this.label12.Size = new System.Drawing.Size(82, 17);
               this.label12.TabIndex = 177;
               this.label12.Text = "存值类型:";
               this.label12.Visible = false;
               this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // label11
               // 
               this.label11.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label11.Location = new System.Drawing.Point(167, 92);
               this.label11.Size = new System.Drawing.Size(20, 20);
               this.label11.TabIndex = 179;
               this.label11.Text = "%";
               this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // label10
               // 
               this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label10.Location = new System.Drawing.Point(124, 171);
               this.label10.Size = new System.Drawing.Size(145, 17);
               this.label10.TabIndex = 178;
               this.label10.Text = "（按区域存储账户）";
               this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               this.label10.Visible = false;
               // 
               // label9
               // 
               this.label9.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label9.Location = new System.Drawing.Point(124, 146);
               this.label9.Size = new System.Drawing.Size(145, 17);
               this.label9.TabIndex = 178;
               this.label9.Text = "（按会员存储账户）";
               this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               this.label9.Visible = false;
               // 
               // label6
               // 
               this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label6.Location = new System.Drawing.Point(82, 170);
               this.label6.Size = new System.Drawing.Size(49, 17);
               this.label6.TabIndex = 173;
               this.label6.Text = "2";
               this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               this.label6.Visible = false;
               // 
               // label8
               // 
               this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label8.Location = new System.Drawing.Point(82, 146);
               this.label8.Size = new System.Drawing.Size(49, 17);
               this.label8.TabIndex = 175;
               this.label8.Text = "1";
               this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               this.label8.Visible = false;
               // 
               // label5
               // 
               this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label5.Location = new System.Drawing.Point(82, 164);
               this.label5.Size = new System.Drawing.Size(41, 17);
               this.label5.TabIndex = 172;
               this.label5.Text = "区域";
               this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               this.label5.Visible = false;
               // 
               // label4
               // 
               this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label4.Location = new System.Drawing.Point(83, 140);
               this.label4.Size = new System.Drawing.Size(41, 17);
               this.label4.TabIndex = 174;
               this.label4.Text = "会员";
               this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               this.label4.Visible = false;
               // 
               // cmbPromotionItem
               // 
               this.cmbPromotionItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbPromotionItem.Items.AddRange(new object[] {
                        "会员",
                        "区域",
                        "所有",
                        "服务"});
               this.cmbPromotionItem.Location = new System.Drawing.Point(82, 114);
               this.cmbPromotionItem.Size = new System.Drawing.Size(123, 20);
               this.cmbPromotionItem.TabIndex = 180;
               // 
               // label15
               // 
               this.label15.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label15.Location = new System.Drawing.Point(0, 119);
               this.label15.Size = new System.Drawing.Size(81, 20);
               this.label15.TabIndex = 45;
               this.label15.Text = "优惠对象:";
               this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // tbProDiscount
               // 
               this.tbProDiscount.Location = new System.Drawing.Point(258, 90);
               this.tbProDiscount.Size = new System.Drawing.Size(84, 21);
               this.tbProDiscount.TabIndex = 171;
               this.tbProDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
               this.tbProDiscount.Text = "0";
               // 
               // label13
               // 
               this.label13.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label13.Location = new System.Drawing.Point(190, 92);
               this.label13.Size = new System.Drawing.Size(66, 20);
               this.label13.TabIndex = 45;
               this.label13.Text = "商品优惠:";
               this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // label14
               // 
               this.label14.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label14.Location = new System.Drawing.Point(345, 92);
               this.label14.Size = new System.Drawing.Size(20, 20);
               this.label14.TabIndex = 180;
               this.label14.Text = "%";
               this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // lbBranches
               // 
               this.lbBranches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.lbBranches.Location = new System.Drawing.Point(0, 146);
               this.lbBranches.Size = new System.Drawing.Size(81, 20);
               this.lbBranches.TabIndex = 45;
               this.lbBranches.Text = "分店:";
               this.lbBranches.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // clbPromotionStore
               // 
               this.clbPromotionStore.CheckOnClick = true;
               this.clbPromotionStore.ColumnWidth = 70;
               this.clbPromotionStore.FormattingEnabled = true;
               this.clbPromotionStore.Location = new System.Drawing.Point(83, 146);
               this.clbPromotionStore.Size = new System.Drawing.Size(301, 48);
               this.clbPromotionStore.TabIndex = 181;
               // 
               // label16
               // 
               this.label16.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
               this.label16.Location = new System.Drawing.Point(0, 146);
               this.label16.Size = new System.Drawing.Size(81, 20);
               this.label16.TabIndex = 173;
               this.label16.Text = "门店:";
               this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               // 
               // PromotionSetForm
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.ClientSize = new System.Drawing.Size(404, 242);
               this.Controls.Add(this.gbExit);
               this.Controls.Add(this.gbtnOK);
               this.Controls.Add(this.gbInfo);
               this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
               this.MaximizeBox = false;
               this.MinimizeBox = false;
               this.Text = "促销活动";
               this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
               this.gbInfo.ResumeLayout(false);
               this.gbInfo.PerformLayout();
               this.ResumeLayout(false);

           }
    }
}
