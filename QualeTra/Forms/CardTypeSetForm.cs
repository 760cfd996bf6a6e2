/*
 * Collects the settings of one membership card type in a dialog and hands them to a presenter
 * through the view interface, whose properties read and write the form's controls directly as
 * strings. The constructor builds the controls, stores the edit mode and ID, and then creates the
 * presenter with this form as its view. On OK the name is required, the presenter's Add or Update
 * saves the entry, and then AddOrUpdate clears some fields (add) or closes the form. Key-press,
 * text-change and validating handlers restrict the numeric boxes, and the category combo decides
 * whether the validity period can be edited.
 */
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.DTO;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace QualeTra.Forms
{
    /// <summary>
    /// 卡类型管理窗口
    /// </summary>
    public partial class CardTypeSetForm : Form, WelteLor.Presenter.BaseInfo.ICardTypeSetView
    {

        #region 私有成员
        /// <summary>
        /// Set by the constructor and never changed: ADD saves through presenter.Add, any other
        /// mode through presenter.Update.
        /// </summary>
        private EditTypeEnum m_eEditType = EditTypeEnum.NONE;   //编辑操作
        /// <summary>
        /// Set once from the constructor argument and exposed only through the read-only ID
        /// property.
        /// </summary>
        private string m_strID = "";                            //会员卡类型ID
        /// <summary>
        /// Created in the constructor with this form as its view; OK calls its Add or Update.
        /// </summary>
        private WelteLor.Presenter.BaseInfo.CardTypeSetPresenter presenter;
        #endregion

        #region 控件
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose only calls the base
        /// class.
        /// </summary>
        private IContainer components = null;
        private JY1Button gbtnOK;
        private JYGroupBox gbInfo;
        private JYComboBox cmbType;
        private JYTextBox tbTime;
        private JYTextBox tbName;
        private JYLable label12;
        private JYLable label6;
        private JYLable label5;
        private JYLable label4;
        private JYLable label3;
        private JYLable label2;
        private JYLable label1;
        private JY1Button gbExit;
        private JYLable label19;
        private JYLable label18;
        private JYLable label17;
        private JYLable label16;
        private JYLable label15;
        private JYLable label13;
        private JYLable label25;
        private JYLable label24;
        private JYLable label23;
        private JYLable label22;
        private JYLable label21;
        private JYLable label20;
        private JYLable label14;
        private JYLable label10;
        private JYLable label36;
        private JYTextBox tbDepositRatio;
        private JYLable label35;
        private JYLable label33;
        private JYTextBox tbProRatio;
        private JYLable label32;
        private JYLable label31;
        private JYTextBox tbSrvRatio;
        private JYLable label30;
        private JYTextBox tbMinMoney;
        private JYTextBox tbProDiscount;
        private JYTextBox tbSrvDiscount;
        private JYLable label29;
        private JYTextBox tbMoney;
        private JYLable label27;
        private JYLable label7;
        private JYRadioButton rbDay;
        private JYRadioButton rbMonth;
        private JYLable label8;
        private JYLable label11;
        private JYLable label9;
        private JYTextBox tbPoint;
        private JYLable label26;
        private JYTextBox tbCardCost;
        private JYLable label28;
        private JYLable label34;
        private JYTextBox tbUpdateValue;
        private JYLable label40;
        private JYLable label38;
        #endregion

        /// <summary>
        /// 计时卡列表项
        /// </summary>
        public IList<ILookupDTO> CardLBs
        {
            set
            {
                // Each item shows its Name, and its ID becomes SelectedValue, which CardLBSelected
                // and the "00000001" check in cmbType_SelectedIndexChanged both read.
                cmbType.DataSource = value;
                cmbType.DisplayMember = "Text";
                cmbType.ValueMember = "Value";
            }
        }
        /// <summary>
        /// 编辑卡ID
        /// </summary>
        public string ID
        {
            get { return this.m_strID; }
        }
        /// <summary>
        /// 卡类型
        /// </summary>
        public string CardLBSelected
        {
            // Returns an empty string when nothing is selected, so callers never receive null.
            get { return  cmbType.SelectedValue != null ? cmbType.SelectedValue.ToString() : ""; }
            set
            { 
                // A null value is ignored and the current selection stays.
                if(value != null) cmbType.SelectedValue = value;
            }
        }
        /// <summary>
        /// 限制时间
        /// </summary>
        public string LimitTime
        {
            get { return tbTime.Text; }
            set { tbTime.Text = value; }
        }
        /// <summary>
        /// 单价
        /// </summary>
        public string Price
        {
            get { return tbMoney.Text; }
            set { tbMoney.Text = value; }
        }
        /// <summary>
        /// 限制类型
        /// </summary>
        public string LimitType
        {
            // Only two states are reported: whenever rbDay is unchecked the period reads as "月".
            get { return rbDay.Checked ? "天" : "月"; }
            set
            {
                // Any value other than "天" or "月" unchecks both buttons, after which the getter
                // reports "月".
                rbDay.Checked = value.Equals("天") ? true : false;
                rbMonth.Checked = value.Equals("月") ? true : false;
            }
        }
        /// <summary>
        /// 办卡手续费
        /// </summary>
        public string CardCost
        {
            // Only CardCost and CardTypeName trim their text; the other properties return it as
            // typed, spaces included.
            get { return tbCardCost.Text.Trim(); }
            set { tbCardCost.Text = value; }
        }
        /// <summary>
        /// 项目打折率
        /// </summary>
        public string SrvDiscount
        {
            get { return tbSrvDiscount.Text; }
            set { tbSrvDiscount.Text = value; }
        }
        /// <summary>
        /// 商品打折率
        /// </summary>
        public string ProDiscount
        {
            get { return tbProDiscount.Text; }
            set { tbProDiscount.Text = value; }
        }
        /// <summary>
        /// 最低消费额
        /// </summary>
        public string MinMoney
        {
            get { return tbMinMoney.Text; }
            set { tbMinMoney.Text = value; }
        }
        /// <summary>
        /// 项目消费赠送积分
        /// </summary>
        public string SrvPointRate
        {
            get { return tbSrvRatio.Text; }
            set { tbSrvRatio.Text = value; }
        }
        /// <summary>
        /// 商品消费赠送积分 
        /// </summary>
        public string ProPointRate
        {
            get { return tbProRatio.Text; }
            set { tbProRatio.Text = value; }
        }
        /// <summary>
        /// 会员注册赠送积分
        /// </summary>
        public string RegisterPoint
        {
            get { return tbPoint.Text; }
            set { tbPoint.Text = value; }
        }
        /// <summary>
        /// 会员充值赠送积分比例
        /// </summary>
        public string AddMoneyPointRate
        {
            get { return tbDepositRatio.Text; }
            set { tbDepositRatio.Text = value; }
        }
        /// <summary>
        /// 续费
        /// </summary>
        public string UpdateValue
        {
            get { return tbUpdateValue.Text; }
            set { tbUpdateValue.Text = value; }
        }
        /// <summary>
        /// 卡类型
        /// </summary>
        public string CardTypeName {
            // Trimming makes a name of only spaces count as empty in gbtnOK_Click.
            get { return tbName.Text.Trim(); }
            set { tbName.Text = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="eEditType">编辑状态</param>
        /// <param name="strID">上一级ID</param>
        public CardTypeSetForm(EditTypeEnum eEditType, string strID)
        {
            // Must come first: the focus helper, the field handlers and the presenter all need the
            // controls it creates.
            InitializeComponent();
            LayoutPlain();
            this.m_eEditType = eEditType;
            this.m_strID = strID;
            // Created last, so every view property is already backed by its control and ID is
            // already set.
            this.presenter = new WelteLor.Presenter.BaseInfo.CardTypeSetPresenter(this);
            // The categories are filled first, so an edited card type's category can be selected.
            this.presenter.GetCardLBs();
            if (this.m_eEditType == EditTypeEnum.UPDATE)
            {
                this.presenter.GetCardInfo();
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 只允许数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by tbTime and tbPoint; both helpers act on the same key event in turn.
            StringHelper.OnlyNumber4Validating(e);
            StringHelper.OnlyInt4Validating(e);
        }

        /// <summary>
        /// 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSrvDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by tbSrvDiscount, tbProDiscount, tbSrvRatio, tbProRatio and tbDepositRatio.
            StringHelper.OnlyNumber4Validating(e);
            StringHelper.OnlyDecimal4Validating(e);
        }
        
        /// <summary>
        /// 最低消费额只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbMinMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by tbMoney, tbMinMoney and tbUpdateValue; tbCardCost has its own handler that
            // calls the same helper.
            StringHelper.OnlyNumber4Validating(e);
        }
       
        /// <summary>
        /// 确认并关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnOK_Click(object sender, EventArgs e)
        {

            // An empty name returns before the save and the reset.
            if (string.IsNullOrEmpty(CardTypeName))
            {
                MessageBox.Show(this, "请输入会员卡类型名称!", "提示");
                tbName.Focus();
                return;  
            }
            // Saved first: a refused entry keeps the form and its values, with the reason shown.
            Tuple<bool, string> result = m_eEditType == EditTypeEnum.ADD ? presenter.Add() : presenter.Update();
            if (!result.Item1)
            {
                MessageBox.Show(this, result.Item2, "提示");
                return;
            }
            this.DialogResult = DialogResult.OK;
            //更新窗口的值
            AddOrUpdate();
        }
        /// <summary>
        /// 增加并更新页面的值
        /// </summary>
        private void AddOrUpdate()
        {
            // Add mode clears the fields (the OK result set before this still closes the dialog);
            // edit mode closes.
            if (m_eEditType == EditTypeEnum.ADD)
            {
                tbName.Text = "";
                tbMoney.Text = "";
                // The point and fee boxes reset to "0" rather than empty; discounts, ratios,
                // category and period keep their values for the next entry.
                tbPoint.Text = "0";
                tbCardCost.Text = "0";
                tbName.Focus();
                return;
            }
            this.Close();
        }
        /// <summary>
        /// 时间卡，处理控件权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ID "00000001" fixes the period at 1 and disables its controls; every other ID
            // re-enables them, and both branches reset tbTime to "1", so any change of category
            // discards a typed period.
            if (cmbType.SelectedValue != null && cmbType.SelectedValue.ToString().Equals("00000001"))
            {
                tbTime.Text = "1";
                tbTime.Enabled = false;
                rbDay.Enabled = false;
                rbMonth.Enabled = false;
            }
            else 
            {
                tbTime.Text = "1";
                tbTime.Enabled = true;
                rbDay.Enabled = true;
                rbMonth.Enabled = true;
            }
        }
        /// <summary>
        /// Matches the category by its displayed text instead of its ID, and only locks the period
        /// controls; it never re-enables them.
        /// </summary>
        private void ControlManager()
        {
            if (cmbType.Text == "计时卡")
            {
                tbTime.Text = "1";
                tbTime.Enabled = false;
                rbDay.Enabled = false;
                rbMonth.Enabled = false;
            }
        }
        /// <summary>
        /// 文本改变  如果大于100 则赋值为100
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSrvDiscount_TextChanged(object sender, EventArgs e)
        {
            // Only tbSrvDiscount is capped; tbProDiscount shares its key filter but not this
            // handler. Example: typing "150" parses to 150, which is over 100, so the text becomes
            // "100"; that raises TextChanged again, and 100 is not over 100, so it stops.
            if (tbSrvDiscount.Text.Trim() != "")
            {
                // The sender is always tbSrvDiscount, since this handler is wired only to that
                // box.
                JYTextBox txb = (JYTextBox)sender;
                decimal dValue;
                // Text that does not parse, such as a lone ".", is left unchanged.
                if (decimal.TryParse(txb.Text, out dValue) && dValue > 100)
                {
                    tbSrvDiscount.Text = "100";
                }
            }
        }

        private void tbCardCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            StringHelper.OnlyNumber4Validating(e);
        }

        /// <summary>
        /// Selecting all on entry lets typing replace the old amount; wired to tbMoney and
        /// tbUpdateValue.
        /// </summary>
        private void tbNumber_Enter(object sender, EventArgs e)
        {
            (sender as JYTextBox).SelectAll();
        }

        /// <summary>
        /// Never sets e.Cancel, so focus can always leave the box; text that does not parse as a
        /// double, such as "1.2.3", is passed to StringHelper.OnlyNumber.
        /// </summary>
        private void tbNumber_Validating(object sender, CancelEventArgs e)
        {
            double dNumber ;
            if (!double.TryParse((sender as JYTextBox).Text.ToString(),out dNumber))
            {
                StringHelper.OnlyNumber(sender as JYTextBox);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is always null here, so this branch is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires each box to its filter handlers; rbDay starts checked, so LimitType reads "天"
        /// until changed, and DropDownList limits cmbType to the bound items.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbtnOK = new JY1Button();
            this.gbInfo = new JYGroupBox();
            this.cmbType = new JYComboBox();
            this.tbTime = new JYTextBox();
            this.tbName = new JYTextBox();
            this.label12 = new JYLable();
            this.label6 = new JYLable();
            this.label5 = new JYLable();
            this.label4 = new JYLable();
            this.label3 = new JYLable();
            this.label2 = new JYLable();
            this.label1 = new JYLable();
            this.gbExit = new JY1Button();
            this.label19 = new JYLable();
            this.label18 = new JYLable();
            this.label17 = new JYLable();
            this.label16 = new JYLable();
            this.label15 = new JYLable();
            this.label13 = new JYLable();
            this.label25 = new JYLable();
            this.label24 = new JYLable();
            this.label23 = new JYLable();
            this.label22 = new JYLable();
            this.label21 = new JYLable();
            this.label20 = new JYLable();
            this.label14 = new JYLable();
            this.label10 = new JYLable();
            this.label36 = new JYLable();
            this.tbDepositRatio = new JYTextBox();
            this.label35 = new JYLable();
            this.label33 = new JYLable();
            this.tbProRatio = new JYTextBox();
            this.label32 = new JYLable();
            this.label31 = new JYLable();
            this.tbSrvRatio = new JYTextBox();
            this.label30 = new JYLable();
            this.tbMinMoney = new JYTextBox();
            this.tbProDiscount = new JYTextBox();
            this.tbSrvDiscount = new JYTextBox();
            this.label29 = new JYLable();
            this.tbMoney = new JYTextBox();
            this.label27 = new JYLable();
            this.label7 = new JYLable();
            this.rbDay = new JYRadioButton();
            this.rbMonth = new JYRadioButton();
            this.label8 = new JYLable();
            this.label11 = new JYLable();
            this.label9 = new JYLable();
            this.tbPoint = new JYTextBox();
            this.label26 = new JYLable();
            this.tbCardCost = new JYTextBox();
            this.label28 = new JYLable();
            this.label34 = new JYLable();
            this.tbUpdateValue = new JYTextBox();
            this.label40 = new JYLable();
            this.label38 = new JYLable();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            // 
            // cmbType
            // 
            this.cmbType.Name = "cmbType";
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.SelectedIndexChanged += new EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // tbTime
            // 
            this.tbTime.Name = "tbTime";
            this.tbTime.KeyPress += new KeyPressEventHandler(this.tbTime_KeyPress);
            // 
            // tbName
            // 
            this.tbName.Name = "tbName";
            // 
            // tbMoney
            // 
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.KeyPress += new KeyPressEventHandler(this.tbMinMoney_KeyPress);
            this.tbMoney.Enter += new EventHandler(this.tbNumber_Enter);
            this.tbMoney.Validating += new CancelEventHandler(this.tbNumber_Validating);
            // 
            // tbSrvDiscount
            // 
            this.tbSrvDiscount.Name = "tbSrvDiscount";
            this.tbSrvDiscount.KeyPress += new KeyPressEventHandler(this.tbSrvDiscount_KeyPress);
            this.tbSrvDiscount.TextChanged += new EventHandler(this.tbSrvDiscount_TextChanged);
            // 
            // tbProDiscount
            // 
            this.tbProDiscount.Name = "tbProDiscount";
            this.tbProDiscount.KeyPress += new KeyPressEventHandler(this.tbSrvDiscount_KeyPress);
            // 
            // tbMinMoney
            // 
            this.tbMinMoney.Name = "tbMinMoney";
            this.tbMinMoney.KeyPress += new KeyPressEventHandler(this.tbMinMoney_KeyPress);
            // 
            // tbSrvRatio
            // 
            this.tbSrvRatio.Name = "tbSrvRatio";
            this.tbSrvRatio.KeyPress += new KeyPressEventHandler(this.tbSrvDiscount_KeyPress);
            // 
            // tbProRatio
            // 
            this.tbProRatio.Name = "tbProRatio";
            this.tbProRatio.KeyPress += new KeyPressEventHandler(this.tbSrvDiscount_KeyPress);
            // 
            // tbDepositRatio
            // 
            this.tbDepositRatio.Name = "tbDepositRatio";
            this.tbDepositRatio.KeyPress += new KeyPressEventHandler(this.tbSrvDiscount_KeyPress);
            // 
            // tbPoint
            // 
            this.tbPoint.Name = "tbPoint";
            this.tbPoint.KeyPress += new KeyPressEventHandler(this.tbTime_KeyPress);
            // 
            // tbCardCost
            // 
            this.tbCardCost.Name = "tbCardCost";
            this.tbCardCost.KeyPress += new KeyPressEventHandler(this.tbCardCost_KeyPress);
            // 
            // tbUpdateValue
            // 
            this.tbUpdateValue.Name = "tbUpdateValue";
            this.tbUpdateValue.KeyPress += new KeyPressEventHandler(this.tbMinMoney_KeyPress);
            this.tbUpdateValue.Enter += new EventHandler(this.tbNumber_Enter);
            this.tbUpdateValue.Validating += new CancelEventHandler(this.tbNumber_Validating);
            // 
            // rbDay
            // 
            this.rbDay.Name = "rbDay";
            this.rbDay.Checked = true;
            // 
            // rbMonth
            // 
            this.rbMonth.Name = "rbMonth";
            // 
            // labels
            // 
            this.label1.Name = "label1";
            this.label2.Name = "label2";
            this.label3.Name = "label3";
            this.label4.Name = "label4";
            this.label5.Name = "label5";
            this.label6.Name = "label6";
            this.label7.Name = "label7";
            this.label8.Name = "label8";
            this.label9.Name = "label9";
            this.label10.Name = "label10";
            this.label11.Name = "label11";
            this.label12.Name = "label12";
            this.label13.Name = "label13";
            this.label14.Name = "label14";
            this.label15.Name = "label15";
            this.label16.Name = "label16";
            this.label17.Name = "label17";
            this.label18.Name = "label18";
            this.label19.Name = "label19";
            this.label20.Name = "label20";
            this.label21.Name = "label21";
            this.label22.Name = "label22";
            this.label23.Name = "label23";
            this.label24.Name = "label24";
            this.label25.Name = "label25";
            this.label26.Name = "label26";
            this.label27.Name = "label27";
            this.label28.Name = "label28";
            this.label29.Name = "label29";
            this.label30.Name = "label30";
            this.label31.Name = "label31";
            this.label32.Name = "label32";
            this.label33.Name = "label33";
            this.label34.Name = "label34";
            this.label35.Name = "label35";
            this.label36.Name = "label36";
            this.label38.Name = "label38";
            this.label40.Name = "label40";
            // 
            // gbInfo
            // 
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Dock = DockStyle.Top;
            this.gbInfo.Controls.Add(this.cmbType);
            this.gbInfo.Controls.Add(this.tbTime);
            this.gbInfo.Controls.Add(this.tbName);
            this.gbInfo.Controls.Add(this.tbMoney);
            this.gbInfo.Controls.Add(this.tbSrvDiscount);
            this.gbInfo.Controls.Add(this.tbProDiscount);
            this.gbInfo.Controls.Add(this.tbMinMoney);
            this.gbInfo.Controls.Add(this.tbSrvRatio);
            this.gbInfo.Controls.Add(this.tbProRatio);
            this.gbInfo.Controls.Add(this.tbDepositRatio);
            this.gbInfo.Controls.Add(this.tbPoint);
            this.gbInfo.Controls.Add(this.tbCardCost);
            this.gbInfo.Controls.Add(this.tbUpdateValue);
            this.gbInfo.Controls.Add(this.rbDay);
            this.gbInfo.Controls.Add(this.rbMonth);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.label2);
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.label5);
            this.gbInfo.Controls.Add(this.label6);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.label8);
            this.gbInfo.Controls.Add(this.label9);
            this.gbInfo.Controls.Add(this.label10);
            this.gbInfo.Controls.Add(this.label11);
            this.gbInfo.Controls.Add(this.label12);
            this.gbInfo.Controls.Add(this.label13);
            this.gbInfo.Controls.Add(this.label14);
            this.gbInfo.Controls.Add(this.label15);
            this.gbInfo.Controls.Add(this.label16);
            this.gbInfo.Controls.Add(this.label17);
            this.gbInfo.Controls.Add(this.label18);
            this.gbInfo.Controls.Add(this.label19);
            this.gbInfo.Controls.Add(this.label20);
            this.gbInfo.Controls.Add(this.label21);
            this.gbInfo.Controls.Add(this.label22);
            this.gbInfo.Controls.Add(this.label23);
            this.gbInfo.Controls.Add(this.label24);
            this.gbInfo.Controls.Add(this.label25);
            this.gbInfo.Controls.Add(this.label26);
            this.gbInfo.Controls.Add(this.label27);
            this.gbInfo.Controls.Add(this.label28);
            this.gbInfo.Controls.Add(this.label29);
            this.gbInfo.Controls.Add(this.label30);
            this.gbInfo.Controls.Add(this.label31);
            this.gbInfo.Controls.Add(this.label32);
            this.gbInfo.Controls.Add(this.label33);
            this.gbInfo.Controls.Add(this.label34);
            this.gbInfo.Controls.Add(this.label35);
            this.gbInfo.Controls.Add(this.label36);
            this.gbInfo.Controls.Add(this.label38);
            this.gbInfo.Controls.Add(this.label40);
            // 
            // CardTypeSetForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardTypeSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
