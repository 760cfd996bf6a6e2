/*
 * Collects how one bill is split across payment channels. The constructor stores the starting
 * amounts and the card, donation and points balances, and DataInit writes them into the text
 * boxes. All eleven money boxes share one character filter and one Validated handler. That handler
 * re-reads every box through MoneySet, keeps the cash amount between 0 and the total, refreshes
 * the change through SetReTurn and disables the three code buttons. The M_ properties expose the
 * parsed amounts. Form-level key handlers, enabled by KeyPreview, move focus between boxes and
 * call CloseForm on Ctrl+Enter.
 */
using WelteLor.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Presenter.IncomeManagement;

namespace QualeTra.Forms
{
    /// <summary>
    /// 描 述：门诊收费
    /// </summary>
    public partial class MoneyClearForm : Form, IMoneyClearView
    {
        private MoneyClearPresenter m_presenter;
        string m_strCardID;        //卡号
        string m_strCardType;      //卡类型
       
        decimal m_dSumMoney;//总额
        decimal m_dMoneyPay;//现金支付
        decimal m_dCardPay;//医保卡支付
        decimal m_dDonatePay; //捐赠款支付
        decimal m_dVoucherPay;//代金卷支付
        decimal m_dWXPay;//微信支付
        decimal m_dZFBPay;//支付宝支付
        decimal m_dTGPay;
        decimal m_dQTPay;//其他支付
        decimal m_dCardMoney; //卡余额
        decimal m_dDonateMoney;//捐赠款余额
        decimal m_dBankPay;//银联支付
        decimal m_dConcessional; //优惠金额
        decimal m_dDebt;//欠款
       
        bool m_bIsFree;//是否免单
       
        string m_strI4;
       
        /// <summary>
        /// Copied from m_dJFPayMoney in the constructor, and one of the amounts CheckPayMoney
        /// counts as payment.
        /// </summary>
        decimal m_dJFDX;//积分抵现金额
        decimal m_dTimes;//医护就诊次数
       
        string m_strWXDID;
        string m_strZFBID;
        string m_strSQBID;

        #region 弹出需要的数据对象

       
        decimal m_dCardJF;//医保卡上的积分
        decimal m_dJFPay;//所需积分
        decimal m_dJFPayMoney;//积分抵扣金额
        #endregion

        private System.ComponentModel.IContainer components = null;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private GroupBox gbNeed;
        private TextBox tbMoney;
        private TextBox tbConcessional;
        private Label label7;
        private Label label4;
        private TextBox tbCardDonate;
        private Label label10;
        private Label label9;
        private TextBox tbCardSave;
        private CheckBox cbFree;
        private Panel panel1;
        private Label label2;
        private Label label1;
        private TextBox tbVoucher;
        private Label label3;
        private Label lable19;
        private Label label6;
        private TextBox tbDebt;
        private Label label12;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label14;
        private Label label13;
        private Label lbDonate;
        private Label lbSave;
        private Label label21;
        private Label label20;
        private TextBox tbBack;
        private Label label5;
        private TextBox tbBank;
        private Label label8;
        private Label label11;
        private Label lbSumMoney;
        private Label label26;
        private Label label27;
        private TextBox tbQT;
        private Label label24;
        private Label label25;
        private TextBox tbTG;
        private Label label22;
        private Label label23;
        private TextBox tbZFB;
        private Label label15;
        private Label label19;
        private TextBox tbWX;
        private CheckBox cbSpeech;
        private JY1Button btnWxCode;
        private Label lbJFHave;
        private Label label28;
        private Label label35;
        private Label label29;
        private Label label30;
        private TextBox tbJFUse;
        private Label lbJFToMoney;
        private JY1Button btnZFBCode;
        private JY1Button btnVoucher;
        private JY1Button btnSQBCode;

        /// <summary>
        /// Amounts are stored in fields before DataInit, because DataInit renders from them. Debt,
        /// concession and the points amounts are not parameters, so they start at zero.
        /// </summary>
        public MoneyClearForm(string strCardID, string strCardType, decimal dSumMoney, decimal dMoneyPay, decimal dBankPay ,decimal dCardPay, decimal dDonatePay, decimal dVoucherPay, decimal dWXPay, decimal dZFBPay, decimal dTGPay, decimal dQTPay, decimal dCardMoney, decimal dDonateMoney, decimal dTimes, decimal dCardJF, string strI4)
        {
            InitializeComponent();
            InitializeLayout();
            QualeTra.Class.SkinCSS.ExternFunction.SetSkin(this);
            m_presenter = new MoneyClearPresenter(this);

            m_strCardID = strCardID;
            m_strCardType = strCardType;
            
            m_dSumMoney = dSumMoney;
            m_dMoneyPay = dMoneyPay;
            m_dCardPay = dCardPay;
            m_dDonatePay = dDonatePay;
            m_dVoucherPay = dVoucherPay;
            m_dWXPay = dWXPay;
            m_dZFBPay = dZFBPay;
            m_dTGPay = dTGPay;
            m_dQTPay = dQTPay;
            m_dCardMoney = dCardMoney;
            m_dDonateMoney = dDonateMoney;
            m_dBankPay = dBankPay;



            // m_dJFPayMoney has not been assigned yet, so m_dJFDX starts at zero here.
            m_dJFDX = m_dJFPayMoney;
            m_dTimes = dTimes;
            m_dCardJF = dCardJF;
            lbJFHave.Text = m_dCardJF.ToString();
            DataInit();
            // Assigned after DataInit, so strI4 is still null for everything DataInit runs.
            m_strI4 = strI4;
        }
        /// <summary>
        /// Fills every box from the fields once, at construction.
        /// </summary>
        void DataInit()
        {
            //是否语音播报
            cbSpeech.Checked = Common.App.bIsSpeech;
            // F1 gives one decimal place, so a total of 12.34 shows as 12.3. Most payment boxes go
            // through dEdit instead, while donation and debt use F1 directly.
            lbSumMoney.Text =M_dSumMoney.ToString("F1");
            tbMoney.Text = dEdit(M_dMoneyPay);
            tbBank.Text = dEdit(M_dBankPay);
            tbCardSave.Text = dEdit(M_dCardPay);
            tbCardDonate.Text = M_dDonatePay.ToString("F1");
            tbVoucher.Text = dEdit(M_dVoucherPay);
            tbWX.Text = dEdit(M_dWXPay);
            tbZFB.Text = dEdit(M_dZFBPay);
            tbTG.Text = dEdit(M_dTGPay);
            tbQT.Text = dEdit(M_dQTPay);
            tbDebt.Text = m_dDebt.ToString("F1");
            // Setting this text raises tbConcessional_TextChanged, so SetReTurn already runs here,
            // while tbBack is still empty.
            tbConcessional.Text =dEdit(Common.Functions.ModMath.GetTopCent(M_dConcessional));
            lbSave.Text = "余额:" + M_dCardMoney.ToString("F1");
            lbDonate.Text = "余额:" + m_dDonateMoney.ToString("F1");
            ToolTip tipStr = new ToolTip();
            tipStr.SetToolTip(tbMoney, "快捷键：F1");
            tipStr.SetToolTip(tbBank, "快捷键：F2");
            tipStr.SetToolTip(tbCardSave, "快捷键：F3");
            tipStr.SetToolTip(tbCardDonate, "快捷键：F4");
            tipStr.SetToolTip(tbVoucher, "快捷键：F5");
            tipStr.SetToolTip(tbWX, "快捷键：F6");
            tipStr.SetToolTip(tbZFB, "快捷键：F7");
            tipStr.SetToolTip(tbTG, "快捷键：F8");
            tipStr.SetToolTip(tbQT, "快捷键：F9");
            tipStr.SetToolTip(tbDebt, "快捷键：F10");

            // Filled last, after every amount box and field has its value.
            tbBack.Text = GetReturnNum().ToString("F1");
           
        }
        #region 按键操作

        private void gbExit_Click(object sender, EventArgs e)
        {
           
            Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        



        /// <summary>
        /// Shared by the eleven money boxes. Any character other than a digit, Backspace or '.' is
        /// dropped. A second '.' is not blocked, and MoneySet's catch blocks set a field to 0 if
        /// parsing its box throws.
        /// </summary>
        private void TextBoxes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Runs after any money box loses focus and passes validation. For tbMoney it follows
        /// tbMoney_Validating, and if that handler cancels, this one does not run.
        /// </summary>
        private void TextBoxes_Validated(object sender, EventArgs e)
        {
            MoneySet();
            // Cash may not exceed the total. With a total of 50 and 80 typed, the box is reset to
            // 50 and the fields are re-read so that m_dMoneyPay matches the box.
            if (M_dMoneyPay > M_dSumMoney)
            {
               
                tbMoney.Text = dEdit(M_dSumMoney);
                MessageBox.Show("金额过大");
                MoneySet();
            }
            // A negative cash amount is reset to 0 and then re-read the same way.
            if (M_dMoneyPay<0)
            {
               
                tbMoney.Text = "0";
                MessageBox.Show("金额过大");
                MoneySet();
            }
            SetReTurn();
            // Any edit leaves all three code buttons disabled.
            btnWxCode.Enabled = false;
            btnZFBCode.Enabled = false;
            btnSQBCode.Enabled = false;
           
        }
        /// <summary>
        /// Re-reads each amount box into its field, each in its own try, so one box that fails to
        /// parse only zeroes its own field. tbJFUse and tbBack are not read here.
        /// </summary>
        private void MoneySet()
        {
            try
            {
                m_dMoneyPay =Common.Functions.ModMath.CovToDecimal( tbMoney.Text.Trim()
                    );
            }
            catch
            {
                m_dMoneyPay = 0;
            }
            try
            {
                m_dBankPay = Common.Functions.ModMath.CovToDecimal(tbBank.Text.Trim());
            }
            catch
            {
                m_dBankPay = 0;
            }
            try
            {
                m_dCardPay =Common.Functions.ModMath.CovToDecimal( tbCardSave.Text.Trim()
                    );
            }
            catch
            {
                m_dCardPay = 0;
            }
            try
            {
                m_dDonatePay =Common.Functions.ModMath.CovToDecimal( tbCardDonate.Text.Trim()
                    );
            }
            catch
            {
                m_dDonatePay =0;
            }
            try
            {
                m_dVoucherPay =Common.Functions.ModMath.CovToDecimal( tbVoucher.Text.Trim()
                    );
            }
            catch
            {
                m_dVoucherPay = 0;
            }
            try
            {
                m_dWXPay =Common.Functions.ModMath.CovToDecimal( tbWX.Text.Trim());
            }
            catch
            {
                m_dWXPay = 0;
            }
            try
            {
                m_dZFBPay =Common.Functions.ModMath.CovToDecimal( tbZFB.Text.Trim());
            }
            catch
            {
                m_dZFBPay = 0;
            }
            try
            {
                m_dTGPay =Common.Functions.ModMath.CovToDecimal( tbTG.Text.Trim());
            }
            catch
            {
                m_dTGPay = 0;
            }
            try
            {
                m_dQTPay = Common.Functions.ModMath.CovToDecimal(tbQT.Text.Trim());
            }
            catch
            {
                m_dQTPay = 0;
            }
            try
            {
                m_dDebt = Common.Functions.ModMath.CovToDecimal(tbDebt.Text.Trim());
            }
            catch
            {
                m_dDebt = 0;
            }
          
            try
            {
                m_dConcessional = Common.Functions.ModMath.CovToDecimal(tbConcessional.Text.Trim());
            }
            catch
            {
                m_dConcessional = 0;
            }
           
          

        }
        /// <summary>
        /// KeyPreview lets this handler see keys typed in any child box. KeyChar is cast to Keys,
        /// whose letter values equal uppercase character codes. So 'Q' (81) matches Keys.Q but 'q'
        /// (113) does not. WeChat is X: a digit must type into the box.
        /// </summary>
        private void MoneyClearForm_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (Keys.Q == ((Keys)e.KeyChar))
            {
                tbMoney.Focus();
                tbMoney.SelectAll();
            }
            else if (Keys.W == ((Keys)e.KeyChar))
            {
                tbCardSave.Focus();
                tbCardSave.SelectAll();
            }
            else if (Keys.R == ((Keys)e.KeyChar))
            {
                tbCardDonate.Focus();
                tbCardDonate.SelectAll();
            }
            else if (Keys.M == ((Keys)e.KeyChar))
            {
                tbVoucher.Focus();
                tbVoucher.SelectAll();
            }
            else if (Keys.X == ((Keys)e.KeyChar))
            {
                tbWX.Focus();
                tbWX.SelectAll();
            }
            else if (Keys.Z == ((Keys)e.KeyChar))
            {
                tbZFB.Focus();
                tbZFB.SelectAll();
            }
            else if (Keys.T == ((Keys)e.KeyChar))
            {
                tbTG.Focus();
                tbTG.SelectAll();
            }
            else if (Keys.Y == ((Keys)e.KeyChar))
            {
                tbQT.Focus();
                tbQT.SelectAll();
            }
            else if (Keys.I == ((Keys)e.KeyChar))
            {
                tbConcessional.Focus();
                tbConcessional.SelectAll();
            }
            else if (Keys.O == ((Keys)e.KeyChar))
            {
                tbDebt.Focus();
                tbDebt.SelectAll();
            }
        }

     


        /// <summary>
        /// Read-only views of the amounts as last parsed by MoneySet, not the live box text.
        /// </summary>
        public decimal M_dMoneyPay { get { return m_dMoneyPay; } }

        public decimal M_dCardPay { get { return m_dCardPay; } }

        public decimal M_dDonatePay { get { return m_dDonatePay; } }

        public decimal M_dVoucherPay { get { return m_dVoucherPay; } }

        public decimal M_dWXPay { get { return m_dWXPay; } }

        public decimal M_dZFBPay { get { return m_dZFBPay; } }

        public decimal M_dTGPay { get { return m_dTGPay; } }

        public decimal M_dQTPay { get { return m_dQTPay; } }

         

       

        public decimal M_dBankPay { get { return m_dBankPay; } }

        public decimal M_dConcessional { get { return m_dConcessional; } }

       
        public decimal M_dDebt { get { return m_dDebt; } }

      
        public bool M_bIsFree { get { return m_bIsFree; } }

        /// <summary>
        /// The only settable property; the visit count passes straight through.
        /// </summary>
        public decimal M_dTimes { get { return m_dTimes; } set { m_dTimes = value; } }
       

        public string M_strWXDID { get { return m_strWXDID; } }
        #endregion

        /// <summary>
        /// Also fires during DataInit, when its text is first set.
        /// </summary>
        private void tbConcessional_TextChanged(object sender, EventArgs e)
        {
            SetReTurn();
        }
        /// <summary>
        /// Calls CovMoneyToInt only when ModMath.CheckNum returns false for both the change box and
        /// the points box. If either check passes, nothing is recomputed.
        /// </summary>
        private void SetReTurn()
        {
            if (!Common.Functions.ModMath.CheckNum(tbBack.Text.Trim()) && !Common.Functions.ModMath.CheckNum(tbJFUse.Text.Trim()))
            {
                CovMoneyToInt();
            }
        }

        
       

        
        private void cbFree_CheckedChanged(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// F1 only relabels the OK button with its shortcut text. Ctrl+Enter reaches CloseForm, the
        /// same path as the OK button.
        /// </summary>
        private void MoneyClearForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {

                gbtnOK.Text = "Ctrl + Enter";

               
            }
            else if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.Control)
            {
              
                CloseForm();
            }

        }
        public decimal M_dJFPay { get { return m_dJFPay; } }
        public decimal M_dJFToMoney { get { return m_dJFPayMoney; } }

        public string M_strZFBID { get { return m_strZFBID; } }

        public string M_strSQBID { get { return m_strSQBID; } }

        /// <summary>
        /// Common.ModMath.CovType is called again for each branch. A value of 2, 3 or 4 highlights
        /// the WeChat, Alipay or btnSQBCode button, and any other value leaves the colours
        /// unchanged. Cash always gets focus with its text selected.
        /// </summary>
        private void MoneyClearForm_Shown(object sender, EventArgs e)
        {
            if (Common.Functions.ModMath.CovType()==2)
            {
                tbMoney.Enabled = true;
                btnWxCode.BackColor = SystemColors.MenuHighlight;
            }
            else if (Common.Functions.ModMath.CovType() == 3)
            {
                tbMoney.Enabled = true;
                btnZFBCode.BackColor = SystemColors.MenuHighlight;
            }
            else if (Common.Functions.ModMath.CovType() == 4)
            {
                tbMoney.Enabled = true;
                btnSQBCode.BackColor = SystemColors.MenuHighlight;
            }
            tbMoney.Focus();
            tbMoney.SelectAll();
        }
        private void btnWxCode_Click(object sender, EventArgs e)
        {
            
            tbWX.Focus();
        }

        private void MoneyClearForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// Points box filter: only digits and Backspace are allowed, with no '.', so only whole
        /// points can be typed.
        /// </summary>
        private void tbJFToMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back ))
            {
                e.Handled = true;
            }
        }
        private void tbJFToMoney_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void tbJFUse_Validating(object sender, CancelEventArgs e)
        {
           
        }

       

        private void btnZFBCode_Click(object sender, EventArgs e)
        {
            
            tbZFB.Focus();
        }
        
        private void btnVoucher_Click(object sender, EventArgs e)
        {
            tbVoucher.Focus();
        }
       

        
        /// <summary>
        /// Returns true as soon as any listed amount is non-zero, so a concession alone counts as
        /// input. If all of them are zero, it returns false and sets strMsg. It reads the fields,
        /// so MoneySet must have run first for them to match the boxes.
        /// </summary>
        private bool CheckPayMoney(out string strMsg)
        {
            strMsg = string.Empty;
           
            if (m_dTGPay !=0||m_dMoneyPay!=0||m_dBankPay!=0||m_dCardPay!=0||m_dDonatePay!=0||m_dWXPay!=0||m_dZFBPay!=0||m_dVoucherPay!=0|| m_dQTPay != 0
                ||m_dJFDX!=0 ||m_dConcessional!=0)
            {
            
                return true;
            }
           
            strMsg = "请输入收费金额";
            return false;
        }
        /// <summary>
        /// Moves the caret to the end of the existing text instead of selecting it, so typing
        /// appends.
        /// </summary>
        private void tbMoney_Enter(object sender, EventArgs e)
        {
        
            if (!string.IsNullOrEmpty(tbMoney.Text))
            {
                tbMoney.Select(tbMoney.Text.Length, 0);
            }
        }

        /// <summary>
        /// Runs before TextBoxes_Validated for the cash box. If GetReturnNum comes out negative,
        /// Cancel keeps focus in tbMoney and the shared Validated handler is skipped.
        /// </summary>
        private void tbMoney_Validating(object sender, CancelEventArgs e)
        {
            MoneySet();
            decimal dRet = GetReturnNum();

            if (dRet < 0)
            {
                e.Cancel = true;
                MessageBox.Show("输入金额大于需付款,请检查");
            }
        }

        private void btnSQBCode_Click(object sender, EventArgs e)
        {
            
            tbWX.Focus();
        }

        /// <summary>
        /// 结账的单号
        /// </summary>
        public string DNO { get; set; }

        public decimal M_dSumMoney { get { return m_dSumMoney; } }

        public decimal M_dCardMoney { get { return m_dCardMoney; } }

        /// <summary>
        /// 金额框的文本：两位小数以内，去掉末尾的 0
        /// </summary>
        private string dEdit(decimal dMoney)
        {
            return dMoney.ToString("0.##");
        }

        /// <summary>
        /// 还需支付：应收减去各种支付、优惠与积分抵现；小于 0 表示支付多了
        /// </summary>
        private decimal GetReturnNum()
        {
            return M_dSumMoney - m_dMoneyPay - m_dBankPay - m_dCardPay - m_dDonatePay - m_dVoucherPay - m_dWXPay - m_dZFBPay
                - m_dTGPay - m_dQTPay - m_dDebt - m_dConcessional - m_dJFDX;
        }

        /// <summary>
        /// 重新读各金额框，显示还需支付的金额
        /// </summary>
        private void CovMoneyToInt()
        {
            MoneySet();
            tbBack.Text = GetReturnNum().ToString("F2");
        }

        /// <summary>
        /// 确定：有收费金额且分配完时结账(用卡付款时设有密码的卡先输对密码)；结清后关闭窗口，否则说明原因，单据仍未结
        /// </summary>
        private void CloseForm()
        {
            MoneySet();
            string strMsg;
            if (!CheckPayMoney(out strMsg))
            {
                MessageBox.Show(strMsg);
                return;
            }
            decimal dLeft = GetReturnNum();
            if (dLeft != 0)
            {
                MessageBox.Show(dLeft > 0 ? "还有 " + dLeft.ToString("F2") + " 未支付" : "输入金额大于需付款,请检查");
                return;
            }
            // 用会员卡(余额、赠送或次数)付款时，设有密码的卡先输密码
            if ((M_dCardPay > 0 || M_dDonatePay > 0 || M_dTimes > 0) && !string.IsNullOrEmpty(m_strCardID)
                && WelteLor.Presenter.CommonForms.PwdCheckPresenter.HasPwd(m_strCardID))
            {
                using (PwdCheckForm pwdForm = new PwdCheckForm(m_strCardID))
                {
                    pwdForm.StartPosition = FormStartPosition.CenterParent;
                    if (pwdForm.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            Tuple<bool, string> result = m_presenter.Clear();
            if (!result.Item1)
            {
                MessageBox.Show(result.Item2, "结账", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Frees the designer container only on an explicit dispose; the base class releases the
        /// window.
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
        /// Wires every handler. The eleven money boxes share one KeyPress and one Validated
        /// handler, and only tbMoney adds Enter and Validating. KeyPreview lets the form's key
        /// handlers see keys typed into the boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new JY1Button();
            this.gbtnOK = new JY1Button();
            this.gbNeed = new GroupBox();
            this.tbMoney = new TextBox();
            this.tbConcessional = new TextBox();
            this.label7 = new Label();
            this.label4 = new Label();
            this.tbCardDonate = new TextBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.tbCardSave = new TextBox();
            this.cbFree = new CheckBox();
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.tbVoucher = new TextBox();
            this.label3 = new Label();
            this.lable19 = new Label();
            this.label6 = new Label();
            this.tbDebt = new TextBox();
            this.label12 = new Label();
            this.label18 = new Label();
            this.label17 = new Label();
            this.label16 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.lbDonate = new Label();
            this.lbSave = new Label();
            this.label21 = new Label();
            this.label20 = new Label();
            this.tbBack = new TextBox();
            this.label5 = new Label();
            this.tbBank = new TextBox();
            this.label8 = new Label();
            this.label11 = new Label();
            this.lbSumMoney = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.tbQT = new TextBox();
            this.label24 = new Label();
            this.label25 = new Label();
            this.tbTG = new TextBox();
            this.label22 = new Label();
            this.label23 = new Label();
            this.tbZFB = new TextBox();
            this.label15 = new Label();
            this.label19 = new Label();
            this.tbWX = new TextBox();
            this.cbSpeech = new CheckBox();
            this.btnWxCode = new JY1Button();
            this.lbJFHave = new Label();
            this.label28 = new Label();
            this.label35 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.tbJFUse = new TextBox();
            this.lbJFToMoney = new Label();
            this.btnZFBCode = new JY1Button();
            this.btnVoucher = new JY1Button();
            this.btnSQBCode = new JY1Button();
            this.gbNeed.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.gbExit.Name = "gbExit";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            this.btnWxCode.Name = "btnWxCode";
            this.btnWxCode.Click += new EventHandler(this.btnWxCode_Click);
            this.btnZFBCode.Name = "btnZFBCode";
            this.btnZFBCode.Click += new EventHandler(this.btnZFBCode_Click);
            this.btnVoucher.Name = "btnVoucher";
            this.btnVoucher.Click += new EventHandler(this.btnVoucher_Click);
            this.btnSQBCode.Name = "btnSQBCode";
            this.btnSQBCode.Click += new EventHandler(this.btnSQBCode_Click);
            this.cbFree.Name = "cbFree";
            this.cbFree.CheckedChanged += new EventHandler(this.cbFree_CheckedChanged);
            this.cbSpeech.Name = "cbSpeech";

            foreach (TextBox tb in new TextBox[] { tbMoney, tbBank, tbCardSave, tbCardDonate, tbVoucher, tbWX, tbZFB, tbTG, tbQT, tbDebt, tbConcessional })
            {
                tb.KeyPress += new KeyPressEventHandler(this.TextBoxes_KeyPress);
                tb.Validated += new EventHandler(this.TextBoxes_Validated);
            }
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Enter += new EventHandler(this.tbMoney_Enter);
            this.tbMoney.Validating += new CancelEventHandler(this.tbMoney_Validating);
            this.tbBank.Name = "tbBank";
            this.tbCardSave.Name = "tbCardSave";
            this.tbCardDonate.Name = "tbCardDonate";
            this.tbVoucher.Name = "tbVoucher";
            this.tbWX.Name = "tbWX";
            this.tbZFB.Name = "tbZFB";
            this.tbTG.Name = "tbTG";
            this.tbQT.Name = "tbQT";
            this.tbDebt.Name = "tbDebt";
            this.tbConcessional.Name = "tbConcessional";
            this.tbConcessional.TextChanged += new EventHandler(this.tbConcessional_TextChanged);
            this.tbBack.Name = "tbBack";
            this.tbJFUse.Name = "tbJFUse";
            this.tbJFUse.KeyPress += new KeyPressEventHandler(this.tbJFToMoney_KeyPress);
            this.tbJFUse.TextChanged += new EventHandler(this.tbJFToMoney_TextChanged);
            this.tbJFUse.Validating += new CancelEventHandler(this.tbJFUse_Validating);
            this.lbSumMoney.Name = "lbSumMoney";
            this.lbSave.Name = "lbSave";
            this.lbDonate.Name = "lbDonate";
            this.lbJFHave.Name = "lbJFHave";
            this.lbJFToMoney.Name = "lbJFToMoney";

            this.gbNeed.Name = "gbNeed";
            this.gbNeed.Controls.AddRange(new Control[] {
                tbMoney, tbConcessional, label7, label4, tbCardDonate, label10, label9, tbCardSave, cbFree,
                label2, label1, tbVoucher, label3, lable19, label6, tbDebt, label12, label18, label17, label16,
                label14, label13, lbDonate, lbSave, label21, label20, tbBack, label5, tbBank, label8, label11,
                lbSumMoney, label26, label27, tbQT, label24, label25, tbTG, label22, label23, tbZFB, label15,
                label19, tbWX, cbSpeech, btnWxCode, lbJFHave, label28, label35, label29, label30, tbJFUse,
                lbJFToMoney, btnZFBCode, btnVoucher, btnSQBCode });
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.gbExit);
            this.panel1.Controls.Add(this.gbtnOK);

            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gbNeed);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "MoneyClearForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new FormClosingEventHandler(this.MoneyClearForm_FormClosing);
            this.Shown += new EventHandler(this.MoneyClearForm_Shown);
            this.KeyDown += new KeyEventHandler(this.MoneyClearForm_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.MoneyClearForm_KeyPress);
            this.gbNeed.ResumeLayout(false);
            this.gbNeed.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
       
        
    }
}
