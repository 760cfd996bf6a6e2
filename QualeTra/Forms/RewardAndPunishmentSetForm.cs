/*
 * Fills two dropdowns from human-resources services, then either sets defaults or loads one stored
 * record by m_strID and selects its matching employee and item. The type radio buttons carry
 * shared state in their Tag: type codes 0, 1 and 2 in Add mode, or the stored record's id in Edit
 * mode. Changing the item or the type copies the item's amount into tbMoney for reward and
 * punishment only. OK packs the controls into a JYNameValueCollection and calls Add or Update,
 * picked by m_eEditType.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    /// <summary>
    /// 奖惩
    /// </summary>
    public class RewardAndPunishmentSetForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses both the load path in DataInit and the save path in AddOrUpdate; it is set once
        /// in the constructor.
        /// </summary>
        private WelteLor.Common.EditTypeEnum m_eEditType;
        private System.Data.DataTable m_dtItem = new DataTable();
        /// <summary>
        /// Record id used only by the Edit branch of DataInit; Add mode ignores it.
        /// </summary>
        private string m_strID = "";
        private bool m_bSaved = false;

        /// <summary>
        /// The order matters: DataInit in Edit mode selects entries by searching the combo items,
        /// so SetCmb must have filled them first.
        /// </summary>
        public RewardAndPunishmentSetForm(EditTypeEnum eEditType, string strID)
        {
            InitializeComponent();

            this.m_eEditType = eEditType;
            this.m_strID = strID;

            SetCmb();
            DataInit();
        }
        #region Controls
        /// <summary>
        /// Held only so Dispose can release designer components; InitializeComponent here never
        /// assigns it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbDes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbMoney;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.ComboBox cmbItem;
        private System.Windows.Forms.ComboBox cmbEmployee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rbReward;
        private System.Windows.Forms.Label label6;        
        private System.Windows.Forms.RadioButton rbBorrow;
        private System.Windows.Forms.RadioButton rbPunishment;
        private System.Windows.Forms.Label label3;
        #endregion

        #region 类内部实现
        /// <summary>
        /// With Sorted set, the list order comes from each item's display text and not from the
        /// order the service returns.
        /// </summary>
        private void SetCmb()
        {
            string strError = "";
            this.cmbItem.Sorted = true;
            this.cmbEmployee.Sorted = true;
            this.cmbItem.Items.Clear();
            this.cmbEmployee.Items.Clear();
            ArrayListEx al = null;

            WelteLor.Service.HumanResources.SUPPLIER_ClientService clientSupplier = new WelteLor.Service.HumanResources.SUPPLIER_ClientService();
            // A null list means failure, and strError then holds the message; an empty list just
            // leaves the combo empty.
            al = clientSupplier.GetListById(ref strError);
            if (al == null)
            {
                MessageBox.Show(strError, this.GetType().FullName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                // Returning here also skips loading the item list, so cmbItem stays empty and OK
                // does nothing.
                return;
            }         
            for (int i = 0; i < al.Count; i++)
            {
                // Null entries are skipped so the Set call below never runs on a null collection.
                if ((System.Collections.Specialized.NameValueCollection)al[i] == null)
                    continue;
                ((System.Collections.Specialized.NameValueCollection)al[i]).Set(ConstObject.TradingObject.CUSTOMER, "");
                this.cmbEmployee.Items.Add((System.Collections.Specialized.NameValueCollection)al[i]);
            }

            WelteLor.Service.HumanResources.SYS_RewardAndPunishmentItemClientService clientItem = new WelteLor.Service.HumanResources.SYS_RewardAndPunishmentItemClientService();
            al = clientItem.GetListById(ref strError);
            if (al == null)
            {
                MessageBox.Show(strError, this.GetType().FullName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            for (int i = 0; i < al.Count; i++)
            {
                if ((System.Collections.Specialized.NameValueCollection)al[i] != null)
                    this.cmbItem.Items.Add((System.Collections.Specialized.NameValueCollection)al[i]);
            }
        }
        /// <summary>
        /// Edit mode reads only row 0 of the result, and every column below must be present or the
        /// indexer throws.
        /// </summary>
        private void DataInit()
        {
            string strError = "";
            switch (this.m_eEditType)
            {
                case EditTypeEnum.ADD:
                    {
                        // In Add mode the Tags are the type codes 0, 1 and 2, and AddOrUpdate
                        // reads them only in Edit mode.
                        this.rbReward.Tag = 0;
                        this.rbPunishment.Tag = 1;
                        this.rbBorrow.Tag = 2;
                        rbReward.Checked = true;
                        // Using .Date drops the time, so a record added at 15:30 is stored with
                        // midnight of that day.
                        this.dtpDate.Value = System.DateTime.Now.Date;
                    } break;
                case EditTypeEnum.UPDATE:
                    {
                        WelteLor.Service.HumanResources.RewardAndPunishmentClientService client = new WelteLor.Service.HumanResources.RewardAndPunishmentClientService();
                        DataTable dtInfo = client.GetInfoById(this.m_strID, ref strError);
                        // If the lookup fails, the form stays open with blank fields and
                        // AddOrUpdate still runs in Edit mode.
                        if (dtInfo == null || dtInfo.Rows.Count == 0)
                        {
                            MessageBox.Show(strError, this.GetType().FullName, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            return;
                        }

                        // All three radio buttons get the same record id, so AddOrUpdate sends the
                        // same id whichever type the user picks.
                        rbReward.Tag = dtInfo.Rows[0]["EMPLOYEE_REWARD_PUNISH_ID"].ToString();
                        rbPunishment.Tag = dtInfo.Rows[0]["EMPLOYEE_REWARD_PUNISH_ID"].ToString();
                        rbBorrow.Tag = dtInfo.Rows[0]["EMPLOYEE_REWARD_PUNISH_ID"].ToString();
                        // Stored type 0 checks reward, 1 punishment, 2 advance; any other value
                        // falls back to reward, so a 5 would be saved back as 0.
                        switch (Convert.ToInt32(dtInfo.Rows[0]["EMPLOYEE_REWARD_PUNISH_TYPE"]))
                        {
                            case 0:
                                {
                                    this.rbReward.Checked = true;
                                }
                                break;
                            case 1:
                                {
                                    this.rbPunishment.Checked = true;
                                    break;
                                }
                            case 2:
                                {
                                    this.rbBorrow.Checked = true;
                                    break;
                                }
                            default:
                                {
                                    this.rbReward.Checked = true;
                                } break;
                        }

                        this.dtpDate.Value = Convert.ToDateTime(dtInfo.Rows[0]["EMPLOYEE_REWARD_PUNISH_DATE"]).Date;
                        this.tbMoney.Text = dtInfo.Rows[0]["EMPLOYEE_REWARD_PUNISH_MONEY"].ToString();
                        this.tbDes.Text = dtInfo.Rows[0]["EMPLOYEE_REWARD_PUNISH_DESC"].ToString();

                        // Both sides are strings, so != compares text; for example "17" matches
                        // only "17". If no entry matches, the combo has no selection and OK
                        // returns without saving.
                        for (int i = 0; i < this.cmbEmployee.Items.Count; i++)
                        {
                            if (((System.Collections.Specialized.NameValueCollection)this.cmbEmployee.Items[i])[ConstObject.TradingObject.SUPPLIER_ID] != dtInfo.Rows[0][ConstObject.TradingObject.SUPPLIER_ID].ToString())
                                continue;
                            this.cmbEmployee.SelectedItem = (System.Collections.Specialized.NameValueCollection)this.cmbEmployee.Items[i];
                            break;
                        }
                        // Choosing the item here raises cmbItem_SelectedIndexChanged, which may
                        // rewrite tbMoney depending on which type radio is checked.
                        for (int i = 0; i < this.cmbItem.Items.Count; i++)
                        {
                            if (((System.Collections.Specialized.NameValueCollection)this.cmbItem.Items[i])[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID] != dtInfo.Rows[0][ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID].ToString())
                                continue;
                            this.cmbItem.SelectedItem = (System.Collections.Specialized.NameValueCollection)this.cmbItem.Items[i];
                            break;
                        }
                        this.tbMoney.Text = dtInfo.Rows[0]["EMPLOYEE_REWARD_PUNISH_MONEY"].ToString();
                    }
                    break;
            }
           
        }
        #endregion 类内部实现

        #region Controls Event
        private void gbExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Saving needs both an employee and an item; without them the click does nothing and gives
        /// no message.
        /// </summary>
        private void gbtnOK_Click(object sender, System.EventArgs e)
        {
            if (this.cmbEmployee.SelectedItem == null || this.cmbItem.SelectedItem == null)
                return;
            AddOrUpdate();
            // When the form is shown with ShowDialog, setting DialogResult hides it and returns OK
            // to the caller.
            if (this.m_bSaved)
                DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Both branches build the same fields; Edit also adds EMPLOYEE_REWARD_PUNISH_ID, taken
        /// from the checked radio's Tag.
        /// </summary>
        private void AddOrUpdate()
        {
            string strError = "";
            this.m_bSaved = false;
            switch (this.m_eEditType)
            {
                case EditTypeEnum.ADD:
                    {
                        WelteLor.Service.HumanResources.RewardAndPunishmentClientService client = new WelteLor.Service.HumanResources.RewardAndPunishmentClientService();
                        WelteLor.Api.JYNameValueCollection inObj = new WelteLor.Api.JYNameValueCollection();
                        inObj.Set(ConstObject.TradingObject.CompanyCode, UserInfo.CompanyCode);
                        inObj.Set(ConstObject.TradingObject.SUPPLIER_ID, ((System.Collections.Specialized.NameValueCollection)this.cmbEmployee.SelectedItem)[ConstObject.TradingObject.SUPPLIER_ID]);
                        inObj.Set(ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID, ((System.Collections.Specialized.NameValueCollection)this.cmbItem.SelectedItem)[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID]);
                        // Gives 0 when reward is checked, 1 for punishment, and 2 otherwise, which
                        // matches the codes DataInit reads.
                        inObj.Set("EMPLOYEE_REWARD_PUNISH_TYPE", this.rbReward.Checked
                                                                ? 0
                                                                : this.rbPunishment.Checked
                                                                    ? 1
                                                                    : 2);
                        inObj.Set("EMPLOYEE_REWARD_PUNISH_DATE", dtpDate.Value);
                        // An empty amount is sent as "0". Any other text is sent as typed, within
                        // the 18-character MaxLength and the key filter.
                        inObj.Set("EMPLOYEE_REWARD_PUNISH_MONEY", string.IsNullOrEmpty(tbMoney.Text ) ? "0" : tbMoney.Text );
                        inObj.Set("EMPLOYEE_REWARD_PUNISH_DESC", this.tbDes.Text.Trim());
                        inObj.Set("ACTIVED_FLAG", 1);
                        // On failure the error is shown and break skips the success message.
                        if (!client.Add(inObj, ref strError))
                        {
                            MessageBox.Show(strError, this.GetType().FullName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                        MessageBox.Show(ConstObject.Message.InsertSuccess, this.GetType().FullName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.m_bSaved = true;
                    } break;
                case EditTypeEnum.UPDATE:
                    {
                        WelteLor.Service.HumanResources.RewardAndPunishmentClientService client = new WelteLor.Service.HumanResources.RewardAndPunishmentClientService();
                        WelteLor.Api.JYNameValueCollection inObj = new WelteLor.Api.JYNameValueCollection();
                        inObj.Set(ConstObject.TradingObject.CompanyCode, UserInfo.CompanyCode);
                        inObj.Set(ConstObject.TradingObject.SUPPLIER_ID, ((System.Collections.Specialized.NameValueCollection)this.cmbEmployee.SelectedItem)[ConstObject.TradingObject.SUPPLIER_ID]);
                        inObj.Set(ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID, ((System.Collections.Specialized.NameValueCollection)this.cmbItem.SelectedItem)[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID]);                        
                        inObj.Set("EMPLOYEE_REWARD_PUNISH_TYPE", this.rbReward.Checked
                                                                ? 0
                                                                : this.rbPunishment.Checked
                                                                    ? 1
                                                                    : 2);
                        inObj.Set("EMPLOYEE_REWARD_PUNISH_DATE", dtpDate.Value);
                        inObj.Set("EMPLOYEE_REWARD_PUNISH_MONEY", string.IsNullOrEmpty(tbMoney.Text) ? "0" : tbMoney.Text);
                        inObj.Set("EMPLOYEE_REWARD_PUNISH_DESC", this.tbDes.Text.Trim()); 
                        inObj.Set("ACTIVED_FLAG", 1);
                        // Every Tag holds the same id from DataInit in Edit mode, so this yields
                        // the record id whichever branch is taken.
                        inObj.Set("EMPLOYEE_REWARD_PUNISH_ID", this.rbReward.Checked
                                                                    ? Convert.ToString(rbReward.Tag)
                                                                    : this.rbPunishment.Checked
                                                                        ? Convert.ToString(rbPunishment.Tag)
                                                                        : Convert.ToString(rbBorrow.Tag));
                        if (!client.Update(inObj, ref strError))
                        {
                            MessageBox.Show(strError, this.GetType().FullName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                        MessageBox.Show(ConstObject.Message.UpdateSuccess, this.GetType().FullName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.m_bSaved = true;
                    } break;
            }
           
        }
        /// <summary>
        /// Setting Handled to true discards the keystroke, so a key is blocked whenever
        /// OnlyReceiveNumber returns true. Pasted text does not raise KeyPress.
        /// </summary>
        private void tbMoney_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = KeyPressModule.OnlyReceiveNumber(sender, e.KeyChar);
        }
        /// <summary>
        /// Uses the same pattern as tbMoney_KeyPress, with OnlyPlusInt deciding which keys to
        /// discard.
        /// </summary>
        private void OnlyPlusInt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = KeyPressModule.OnlyPlusInt(sender, e.KeyChar);
        }
        /// <summary>
        /// The Tag holds a maximum length as text; tbDes has "200", so 201 characters turn the text
        /// red and 200 or fewer restore the normal color. Typing is never blocked here, and a null
        /// Tag skips the check.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Tag == null)
                return;
            if (tb.TextLength > Convert.ToInt32(tb.Tag))            
                tb.ForeColor = System.Drawing.Color.Red;            
            else         
                tb.ForeColor = System.Drawing.SystemColors.ControlText;   
        }
        /// <summary>
        /// Runs for each radio whose Checked state changes, so one switch raises it for both the
        /// old and the new choice. When advance is checked, tbMoney keeps its current text.
        /// </summary>
        private void RadioCheckedChanged()
        {
            if (this.rbReward.Checked)
            {
                // With no item selected, tbMoney is cleared to an empty string; AddOrUpdate later
                // sends that as "0".
                this.tbMoney.Text = cmbItem.SelectedItem != null ? ((System.Collections.Specialized.NameValueCollection)cmbItem.SelectedItem)[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY] : "";
            }
            else if (this.rbPunishment.Checked)
            {
                this.tbMoney.Text = cmbItem.SelectedItem != null ? ((System.Collections.Specialized.NameValueCollection)cmbItem.SelectedItem)[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY] : "";
            }
        } 
        /// <summary>
        /// Uses the same rule as RadioCheckedChanged, but is triggered by a change of item instead
        /// of a change of type.
        /// </summary>
        private void SelectedIndexChanged()
        {
            if (this.rbReward.Checked)
            {
                this.tbMoney.Text = cmbItem.SelectedItem != null ? ((System.Collections.Specialized.NameValueCollection)cmbItem.SelectedItem)[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY] : "";
            }
            else if (this.rbPunishment.Checked)
            {
                this.tbMoney.Text = cmbItem.SelectedItem != null ? ((System.Collections.Specialized.NameValueCollection)cmbItem.SelectedItem)[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY] : "";
            }
        }
        private void Radio_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioCheckedChanged();
        }
        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged();
        }
        #endregion Controls Event

        /// <summary>
        /// Releases the container only when disposing is true, before the base Form cleanup.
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
        /// Builds the layout and wires cmbItem, all three radios, tbMoney's KeyPress and tbDes's
        /// TextChanged to the handlers above. rbReward starts checked, and both combos are
        /// DropDownList, so only loaded entries can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbMoney = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.cmbItem = new System.Windows.Forms.ComboBox();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rbReward = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.rbBorrow = new System.Windows.Forms.RadioButton();
            this.rbPunishment = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExit.Location = new System.Drawing.Point(318, 278);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 26);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbtnOK.Location = new System.Drawing.Point(232, 278);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(75, 26);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.cmbEmployee);
            this.gbInfo.Controls.Add(this.label8);
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.cmbItem);
            this.gbInfo.Controls.Add(this.label13);
            this.gbInfo.Controls.Add(this.label5);
            this.gbInfo.Controls.Add(this.rbReward);
            this.gbInfo.Controls.Add(this.rbPunishment);
            this.gbInfo.Controls.Add(this.rbBorrow);
            this.gbInfo.Controls.Add(this.label6);
            this.gbInfo.Controls.Add(this.dtpDate);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.tbMoney);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.tbDes);
            this.gbInfo.Location = new System.Drawing.Point(12, 8);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(381, 262);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "员工：";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(90, 23);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(250, 20);
            this.cmbEmployee.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(346, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "奖惩项目：";
            // 
            // cmbItem
            // 
            this.cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new System.Drawing.Point(90, 53);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(250, 20);
            this.cmbItem.TabIndex = 4;
            this.cmbItem.SelectedIndexChanged += new System.EventHandler(this.cmbItem_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(346, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 5;
            this.label13.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "类型：";
            // 
            // rbReward
            // 
            this.rbReward.AutoSize = true;
            this.rbReward.Checked = true;
            this.rbReward.Location = new System.Drawing.Point(90, 85);
            this.rbReward.Name = "rbReward";
            this.rbReward.Size = new System.Drawing.Size(47, 16);
            this.rbReward.TabIndex = 7;
            this.rbReward.TabStop = true;
            this.rbReward.Text = "奖励";
            this.rbReward.UseVisualStyleBackColor = true;
            this.rbReward.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // rbPunishment
            // 
            this.rbPunishment.AutoSize = true;
            this.rbPunishment.Location = new System.Drawing.Point(160, 85);
            this.rbPunishment.Name = "rbPunishment";
            this.rbPunishment.Size = new System.Drawing.Size(47, 16);
            this.rbPunishment.TabIndex = 8;
            this.rbPunishment.Text = "惩罚";
            this.rbPunishment.UseVisualStyleBackColor = true;
            this.rbPunishment.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // rbBorrow
            // 
            this.rbBorrow.AutoSize = true;
            this.rbBorrow.Location = new System.Drawing.Point(230, 85);
            this.rbBorrow.Name = "rbBorrow";
            this.rbBorrow.Size = new System.Drawing.Size(47, 16);
            this.rbBorrow.TabIndex = 9;
            this.rbBorrow.Text = "借支";
            this.rbBorrow.UseVisualStyleBackColor = true;
            this.rbBorrow.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "日期：";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(90, 113);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(250, 21);
            this.dtpDate.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 147);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "金额：";
            // 
            // tbMoney
            // 
            this.tbMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMoney.Location = new System.Drawing.Point(90, 143);
            this.tbMoney.MaxLength = 18;
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Size = new System.Drawing.Size(250, 21);
            this.tbMoney.TabIndex = 13;
            this.tbMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMoney_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 177);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "说明：";
            // 
            // tbDes
            // 
            this.tbDes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDes.Location = new System.Drawing.Point(90, 173);
            this.tbDes.Multiline = true;
            this.tbDes.Name = "tbDes";
            this.tbDes.Size = new System.Drawing.Size(250, 72);
            this.tbDes.TabIndex = 15;
            this.tbDes.Tag = "200";
            this.tbDes.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // RewardAndPunishmentSetForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(405, 314);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RewardAndPunishmentSetForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "奖惩";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
