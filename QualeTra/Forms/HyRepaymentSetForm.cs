/*
 * Collects the repayment of one outstanding credit sale, splits it across payment channels and
 * staff shares, saves it and prints a receipt. The constructor needs the sale ID, the amount owed
 * as text and the customer's card number, name and phone, and it fills the amount boxes from them.
 * The repay button runs AddOrUpdate, which checks the amounts and rechecks them against the stored
 * paid sum from HyPayBL.GetMoneyPayedSum. It then asks for confirmation, builds a HyRepayment,
 * saves it through HyPayBL.PayForRepayment and prints with the returned info. The WeChat, Alipay
 * and SQB scan buttons open payment dialogs and keep the returned document IDs in fields, which
 * AddOrUpdate later copies into the saved repayment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

using WelteLor.Controls;
using WelteLor.Common;



namespace QualeTra.Forms
{
    public class HyRepaymentSetForm : Form
    {
        /// <summary>
        /// Sale whose debt is repaid; used both for the paid-sum lookup and as the key of the saved
        /// repayment.
        /// </summary>
        private string m_strSaleID;
        /// <summary>
        /// Amount owed, as text; DataInit copies it into the debt, cash and card boxes.
        /// </summary>
        private string m_strDebtStatus;
        /// <summary>
        /// Card number of the customer; when empty, DataInit adds employee validation, and Print
        /// writes it as CARDNO.
        /// </summary>
        private string m_strCardID;
        private string m_strHandDocNo;
        private string m_strCardNo;
        private string m_strName;
        private string m_strPhone;
        private double m_dPerformance;
        private double m_dPercentage;
        private string m_strPerformanceType;
        private string m_strPercentageType;
        /// <summary>
        /// Document IDs returned by the WeChat, Alipay and SQB scan dialogs; null until a dialog
        /// returns OK, and passed unchanged into HyRepayment.
        /// </summary>
        private string m_strWXDID;
        private string m_strZFBDID;
        private string m_strSQBDID;

        private System.ComponentModel.IContainer components = null;
        private JY1Button gbExit;
        private JY1Button btnRepay;
        private GroupBox gbInfo;
        private CheckBox cbPrint;
        private Label label37;
        private Label label34;
        private Label label31;
        private TextBox tbShare4;
        private Label label38;
        private ComboBox cmbEmployee4;
        private Label label39;
        private TextBox tbShare3;
        private Label label35;
        private ComboBox cmbEmployee3;
        private Label label36;
        private TextBox tbShare2;
        private Label label32;
        private ComboBox cmbEmployee2;
        private Label label33;
        private Label label29;
        private TextBox tbShare1;
        private Label label30;
        private ComboBox cmbEmployee1;
        private Label label28;
        private TextBox tbBank;
        private Label label10;
        private TextBox tbMoney;
        private TextBox tbDebt;
        private Label label7;
        private Label label4;
        private CheckBox cbPrintPerformance;
        private TextBox tbWX;
        private Label label1;
        private TextBox tbZFB;
        private Label label8;
        private TextBox tbQT;
        private Label label14;
        private JY1Button btnWX;
        private JY1Button btnZFB;
        private JY1Panel pTop;
        private JY1Panel pBottom;
        private JY1Button btnSQBCode;

        /// <summary>
        /// InitializeComponent must run first, because SetCmb and DataInit work on the controls it
        /// creates.
        /// </summary>
        public HyRepaymentSetForm(string strSaleID , string strDebtStatus , string strCardNo , string strName , string strPhone)
        {
            InitializeComponent();

            m_strSaleID = strSaleID;
            m_strDebtStatus = strDebtStatus;

            m_strCardNo = strCardNo;
            m_strName = strName;
            m_strPhone = strPhone;

            SetCmb();
            DataInit();
        }


        private void SetCmb()
        {
            CommFunction.SetMctCombo(new object[] { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 }, "Employee");
        }

        private void DataInit()
        {
            // The employee Validating check is wired only when no card number was passed, so
            // customers with a card skip it.
            if( m_strCardNo == "" )
            {
                cmbEmployee1.Validating += new System.ComponentModel.CancelEventHandler(ComboxEmployees_Validating);
                cmbEmployee2.Validating += new System.ComponentModel.CancelEventHandler(ComboxEmployees_Validating);
                cmbEmployee3.Validating += new System.ComponentModel.CancelEventHandler(ComboxEmployees_Validating);
                cmbEmployee4.Validating += new System.ComponentModel.CancelEventHandler(ComboxEmployees_Validating);
            }

            // Debt, cash and card all start at the owed amount and the other channels at 0, so
            // with debt 100 the check in AddOrUpdate rejects the defaults (card 100 versus 0+0+0)
            // until WeChat, Alipay and other add up to the card amount.
            tbDebt.Text = m_strDebtStatus;
            tbMoney.Text = m_strDebtStatus;
            tbBank.Text = m_strDebtStatus;
            tbWX.Text = "0";
            tbZFB.Text = "0";
            tbQT.Text = "0";
        }



        #region event

        /// <summary>
        /// 退出按键
        /// </summary>
        private void gbExit_Click(object sender, EventArgs e)
        {
            // Answering No leaves the dialog open with all entered values; Yes closes it with
            // DialogResult.Cancel, so nothing is saved.
            if( MessageBox.Show( StringTable.GetString("您是否退出还款操作?" )
                               , StringTable.GetString("提示" )
                               , MessageBoxButtons.YesNo , MessageBoxIcon.Information) == DialogResult.No )
            {
                return ;
            }
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// OK按键
        /// </summary>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Validation, saving and printing all happen in AddOrUpdate, which returns early on
            // any failed step without closing the form.
            AddOrUpdate();
        }

        /// <summary>
        /// 数据合法性保存,执行还款操作
        /// </summary>
        private void AddOrUpdate()
        {
            #region value check

            //check uniform 
            if (Convert.ToDouble(tbDebt.Text.Trim().ToString()) != Convert.ToDouble(tbMoney.Text.Trim().ToString())
                || Convert.ToDouble(tbMoney.Text.Trim().ToString()) != Convert.ToDouble(tbBank.Text.Trim().ToString())
                || Convert.ToDouble(tbBank.Text.Trim().ToString()) != Convert.ToDouble(tbWX.Text.Trim().ToString())
                + Convert.ToDouble(tbZFB.Text.Trim().ToString()) + Convert.ToDouble(tbQT.Text.Trim().ToString())
                || Convert.ToDouble(tbDebt.Text.Trim().ToString()) <= 0)
            {
                // Reached when debt ≠ cash, cash ≠ card, card ≠ WeChat+Alipay+other, or debt ≤ 0;
                // for example debt 100, cash 100, card 100 and 60+40+0 passes, but 60+30+0 fails.
                string strErr = StringTable.GetString("本次还款金额，现金、刷卡、微信、支付宝、其它金额输入有误。")
                    + StringTable.GetString("请重新正确输入相应的金额。");
                MessageBox.Show(strErr
                                , StringTable.GetString("提示")
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
                return;
            }

            //还款金额，现金、刷卡、微信、支付宝、其它为数字，检查数据有效性
            if (Convert.ToDouble(tbBank.Text.Trim().ToString()) > 0
                || Convert.ToDouble(tbWX.Text.Trim().ToString()) > 0
                || Convert.ToDouble(tbZFB.Text.Trim().ToString()) > 0
                || Convert.ToDouble(tbQT.Text.Trim().ToString()) > 0)
            {
                // Needs the first employee combo's Tag to hold an ID string whenever any non-cash
                // amount is positive; an empty Tag means no employee was matched, the same rule
                // ComboxEmployees_Validating uses.
                if (cmbEmployee1.Tag.ToString() == "")
                {
                    string strErr = StringTable.GetString("您输入了刷卡、微信、支付宝、其它金额。")
                        + StringTable.GetString("请您务必选择一个有效的会员姓名，以便进行相应分享操作。");
                    MessageBox.Show(strErr
                                    , StringTable.GetString("提示")
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);
                    cmbEmployee1.Text = "";
                    cmbEmployee1.Focus();
                    return;
                }
            }

            #endregion


            #region 收银相关

            //==================add temp begin
            double dbCurMoney = Convert.ToDouble(tbDebt.Text.Trim().ToString());
            if (dbCurMoney <= 0)
            {
                CommFunction.ShowErr(StringTable.GetString("本次还款金额为零，无需还款操作！"), this.WindowState);
                return;
            }

            //更新总还款
            double dbPayedMoneySum = 0;
            string strDebtOld = tbDebt.Text.Trim().ToString();
            // Reads the sale's stored paid sum; a return code of -1 shows the error and stops
            // before anything changes.
            JYErrorTable retErr = HyPayBL.GetMoneyPayedSum( this.m_strSaleID, out dbPayedMoneySum);
            if (retErr.nRetCode == -1)
            {
                CommFunction.ShowErr(retErr, this.WindowState);
                return;
            }
            // The stored sum must equal the debt text exactly as doubles. If they differ, the debt
            // and cash boxes are rewritten to the stored sum and the user must press repay again;
            // for example, stored 120 and entered 100 leaves 120.
            if (dbPayedMoneySum != Convert.ToDouble(strDebtOld))
            {
                this.tbDebt.Text = dbPayedMoneySum.ToString();
                this.tbMoney.Text = dbPayedMoneySum.ToString();
                string strErr = StringTable.GetString("客户的还款金额已不是：") + strDebtOld + "\n"
                    + StringTable.GetString("系统提示客户的还款金额已被修改为：") + dbPayedMoneySum.ToString();
                MessageBox.Show(strErr
                                , StringTable.GetString("提示")
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
                return;
            }

            // The two values are equal at this point, so the debt box always becomes 0 here, and
            // that 0 feeds the message and HyRepayment. The box is overwritten before the confirm
            // prompt, so declining the prompt leaves 0 in it.
            this.tbDebt.Text = (dbPayedMoneySum - dbCurMoney).ToString();

            string strDebtInfo = "";
            double dbDebt = Convert.ToDouble(tbDebt.Text.Trim().ToString());
            // Positive means money still owed and negative means overpaid, shown as a positive
            // figure; zero adds no extra line.
            if (dbDebt > 0)
            {
                strDebtInfo = StringTable.GetString("累计欠款:") + dbDebt.ToString();
            }
            else
            {
                if (dbDebt < 0)
                {
                    strDebtInfo = StringTable.GetString("累计多付:") + (-dbDebt).ToString();
                }
            }

            MessageBox.Show(StringTable.GetString("收款金额:") + dbCurMoney.ToString() + "\n"
                            + strDebtInfo
                            , StringTable.GetString("收款金额")
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Information);

            //==================add temp end 

            #endregion

            if (MessageBox.Show(StringTable.GetString("您是否实施还款操作?"), StringTable.GetString("确定"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            #region system get date time
            DateTime dtTime;
            // Pay time comes from the system-time helper after confirmation; a false return ends
            // the repayment without saving.
            if (!Program.GetSysCurTime(out dtTime, this.WindowState))
            {
                return;
            }
            #endregion

            // Amounts are parsed from the boxes again, and each employee ID is read from its
            // combo's Tag. Share rates are entered as percents and scaled by 0.01, so 30 becomes
            // 0.3, which is why empty share boxes are forced to "0".
            HyRepayment clsHyRepayment = new HyRepayment()
            {
                m_strSaleID = m_strSaleID,
                m_dMoneySQ = Convert.ToDouble(tbDebt.Text.Trim().ToString()),
                m_dMoney = Convert.ToDouble(tbDebt.Text.Trim().ToString()),
                m_dbank = Convert.ToDouble(tbBank.Text.Trim().ToString()),
                m_dWx = Convert.ToDouble(tbWX.Text.Trim().ToString()),
                m_dZfb = Convert.ToDouble(tbZFB.Text.Trim().ToString()),
                m_dqita = Convert.ToDouble(tbQT.Text.Trim().ToString()),
                m_strEmployeeID1 = cmbEmployee1.Tag.ToString(),
                m_strEmployeeID2 = cmbEmployee2.Tag.ToString(),
                m_strEmployeeID3 = cmbEmployee3.Tag.ToString(),
                m_strEmployeeID4 = cmbEmployee4.Tag.ToString(),
                m_dShareRate1 = Convert.ToDouble(tbShare1.Text.Trim().ToString()) * 0.01,
                m_dShareRate2 = Convert.ToDouble(tbShare2.Text.Trim().ToString()) * 0.01,
                m_dShareRate3 = Convert.ToDouble(tbShare3.Text.Trim().ToString()) * 0.01,
                m_dShareRate4 = Convert.ToDouble(tbShare4.Text.Trim().ToString()) * 0.01,
                m_strWXDID = m_strWXDID,
                m_strZFBDID = m_strZFBDID,
                m_strSQBDID = m_strSQBDID,
                m_dtPayTime = dtTime
            };

            // On -1 the error is shown and the form stays open; otherwise the returned info string
            // is handed to Print before closing with OK.
            JYErrorTable ret2 = HyPayBL.PayForRepayment(clsHyRepayment);
            if (ret2.nRetCode == -1)
            {
                CommFunction.ShowErr(ret2, this.WindowState);
                return;
            }

            if (cbPrint.Checked)
            {
                Print(ret2.m_strRetInfo);
            }

            DialogResult = DialogResult.OK;
            this.Close();
            return;
        }

        #region 分成比例合法性验证
        /// <summary>
        /// 限制输入文本框里只能输入小数点、数字键、退格键、回车键
        /// </summary>
        private void TextBoxEnterPlusNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 如果输入的不是回车键或数字键或退格键则屏蔽掉此次输入
            if (Convert.ToInt32(e.KeyChar) != 13
                && Convert.ToInt32(e.KeyChar) != 8
                && Convert.ToInt32(e.KeyChar) != 46
                && (Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }

            // 如果是小数点则判断已输入文本是否已存小数点，已存则屏蔽掉此次输入
            TextBox TB = (TextBox)(sender);
            if (Convert.ToInt32(e.KeyChar) == 46 && Convert.ToInt32(TB.Text.IndexOf(".")) >= 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 验证：员工ID是否正确
        /// </summary>
        private void ComboxEmployees_Validating(object sender, CancelEventArgs e)
        {
            // Typed text with no matched ID in Tag cancels validation, which keeps focus in the
            // combo until the user fixes or clears it.
            if (((ComboBox)sender).Text != "" && ((ComboBox)sender).Tag.ToString() == "")
            {
                MessageBox.Show(StringTable.GetString("输入有误，请先确认员工是否存在，不存在的话，请新增员工信息。"));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 获取所分配的总业绩与分成额
        /// </summary>
        /// <param name="strEmployeeID">
        /// 员工ID
        /// </param>
        /// <param name="dMoneySum">
        /// 金额
        /// </param>
        /// <param name="strShare">
        /// 分成比例
        /// </param>
        /// <param name="strPerformance">
        /// 输出待分成的业绩
        /// </param>
        /// <param name="strReward">
        /// 输出分成的金额
        /// </param>
        private void GetPerformance(string strEmployeeID, double dMoneySum, string strShare
                                                        , out string strPerformance, out string strReward)
        {
            JYErrorTable ret = HyPayBL.GetEmployeePerformance(strEmployeeID
                                                            , StringTable.CheckType ,dMoneySum
                                                            , strShare,m_dPerformance
                                                            , out strPerformance, out strReward);
            if (ret.nRetCode != -1 && (Convert.ToDouble(strPerformance) == -1 || Convert.ToDouble(strReward) == -1))
            {
                ret.nRetCode = -1;
                ret.m_strRetInfo = StringTable.GetString("提示:请检查您所输入的信息是否正确,请检查是否已定义会员类型或业务类型。");
            }

            if (ret.nRetCode == -1)
            {
                CommFunction.ShowErr(ret, this.WindowState);
                return;
            }

            return;
        }

        #endregion

        #region 外接设备

        /// <summary>
        /// 微信扫码支付
        /// </summary>
        private void btnWX_Click(object sender, EventArgs e)
        {
            // Without a configured WeChat app ID no dialog opens. The dialog receives the button's
            // Tag as Code and the WeChat box as the amount, and only an OK result stores the
            // returned document ID.
            if (string.IsNullOrEmpty(WxHelper.WxAppId))
            {
                CommFunction.ShowErr(StringTable.GetString("系统提示：程序没有配置微信appId，无法进行微信扫码支付！"), this.WindowState);
                return;
            }

            WxDialogForm form = new WxDialogForm()
            {
                Code = btnWX.Tag.ToString(),
                Amount = Convert.ToDouble(this.tbWX.Text.Trim().ToString())
            };
            DialogResult ret = form.ShowDialog();
            if (ret == DialogResult.OK)
            {
                this.m_strWXDID = form.OrdersResult.doc_id;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="strLogID"></param>
        private void Print(string strLogID)
        {
            //读取厂商名称
            string strCompany = "";
            // Compares the stored activation value (or the hashed default text when absent) with
            // the hash of the current user name; a match prints a fixed placeholder as the company
            // name.
            if (Program.m_iniConfigFile.ReadString("001100", "ACTIVATION", StringTable.MD5String("同用户名")) == StringTable.MD5String(Program.m_strUserName))
            {
                strCompany = "(客户名称{CLI_NAME})没有在本服务器上授权!";
            }
            else
            {
                // Otherwise the company name is the text after the first '|' up to the next ',';
                // for example "a|B,c" gives "B".
                strCompany = Program.m_iniConfigFile.ReadString("001100", "ACTIVATION", "").Split('|')[1].ToString().Split(',')[0].ToString();
            }

            // Builds a one-row table whose column names the receipt layout binds to; NUMBER,
            // TOTALMONEY and TOTALDEBT all take the debt box, which AddOrUpdate has already reset.
            DataTable dt = new DataTable();
            dt.Columns.Add("PRINTKEY");
            dt.Columns.Add("NUMBER");
            dt.Columns.Add("PAYDATE");
            dt.Columns.Add("OPERATOR");
            dt.Columns.Add("CARDNO");

            dt.Columns.Add("CLINAME");
            dt.Columns.Add("CLIPHONE");
            dt.Columns.Add("CLIADDRESS");

            dt.Columns.Add("TOTALAREA");
            dt.Columns.Add("TOTALMONEY");
            dt.Columns.Add("TOTALDEBT");

            dt.Columns.Add("CLICOMPANY");

            DataRow row = dt.NewRow();
            row["PRINTKEY"] = StringTable.GetString("还款收据");
            row["NUMBER"] = this.tbDebt.Text.Trim();
            // The receipt date comes from the local clock, not from the server time saved with the
            // repayment.
            row["PAYDATE"] = DateTime.Now.ToString();
            row["OPERATOR"] = Program.m_strUserName;
            row["CARDNO"] = m_strCardNo;

            row["CLINAME"] = m_strName;
            row["CLIPHONE"] = m_strPhone;
            row["CLIADDRESS"] = "";

            row["TOTALAREA"] = "0.00";
            row["TOTALMONEY"] = this.tbDebt.Text.Trim();
            row["TOTALDEBT"] = this.tbDebt.Text.Trim();

            row["CLICOMPANY"] = strCompany;
            dt.Rows.Add(row);

            Program.CardPrintOut(dt
                                        , "XHYLQD4150"
                                        , Program.m_iPrinterWidth
                                        , Program.m_iPrinterHigh
                                        , "wwwErp-ds-xyinvoice"
                                        , StringTable.GetString("信用收据"));
        }

        /// <summary>
        /// 支付宝扫描生成二维码付款
        /// </summary>
        private void btnZFB_Click(object sender, EventArgs e)
        {
            // Same flow as the WeChat button, but it checks the Alipay app ID, opens MadduForm
            // with the Alipay amount and stores the ID in m_strZFBDID.
            if (string.IsNullOrEmpty( AliHelper.AliAppId ))
            {
                CommFunction.ShowErr(StringTable.GetString("系统提示：程序没有配置支付宝appId，无法进行支付宝扫码支付！"), this.WindowState);
                return;
            }
            MadduForm form = new MadduForm()
            {
                Code = btnZFB.Tag.ToString(),
                Amount = Convert.ToDouble(this.tbZFB.Text.Trim().ToString())
            };
            DialogResult ret = form.ShowDialog();
            if (ret == DialogResult.OK)
            {
                this.m_strZFBDID = form.OrdersResult.doc_id;
            }
        }

        /// <summary>
        /// Together with tbMoney_Enter this undoes any edit: Enter saves the numeric value in Tag,
        /// and Leave restores it when the text differs, so typing 80 over 100 goes back to 100 on
        /// leaving.
        /// </summary>
        private void TextBox_Leave(object sender, EventArgs e)
        {
            double dbMoneyOld = Convert.ToDouble(((TextBox)sender).Tag);
            double dbNew = CommFunction.StrToDouble(((TextBox)sender).Text.Trim().ToString());
            if (dbMoneyOld != dbNew)
            {
                ((TextBox)sender).Text = dbMoneyOld.ToString();
            }
        }

        private void tbMoney_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).Tag = CommFunction.StrToDouble(((TextBox)sender).Text.Trim().ToString());
        }

        private void tbMoney_Validating(object sender, CancelEventArgs e)
        {
            return;
        }

        private void tbShares_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbShare1.Text.Trim())) tbShare1.Text = "0";
            if (string.IsNullOrEmpty(tbShare2.Text.Trim())) tbShare2.Text = "0";
            if (string.IsNullOrEmpty(tbShare3.Text.Trim())) tbShare3.Text = "0";
            if (string.IsNullOrEmpty(tbShare4.Text.Trim())) tbShare4.Text = "0";
        }
        #endregion
        #endregion
        #region 外接设备
        private void btnSQBCode_Click(object sender, EventArgs e)
        {
            // Opens the SQB dialog only when the card amount is positive and all five SQB settings
            // are present; otherwise the click does nothing and shows no message. No amount is
            // passed, only the button's Tag as Code.
            if (Convert.ToDouble(this.tbBank.Text.Trim()) > 0)
            {
                if (!String.IsNullOrEmpty(SqbHelper.AppId)
                    && !String.IsNullOrEmpty(SqbHelper.AppKey)
                    && !String.IsNullOrEmpty(SqbHelper.TermSn)
                    && !String.IsNullOrEmpty(SqbHelper.TermKey)
                    && !String.IsNullOrEmpty(SqbHelper.Signature))
                {
                    SqbDialogForm frm = new SqbDialogForm() { Code = btnSQBCode.Tag.ToString() };
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.m_strSQBDID = frm.OrdersResult.doc_id;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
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
        /// Creates and lays out the controls and wires the events the logic above depends on. Repay
        /// calls gbtnOK_Click, the debt box is read-only, the cash box gets the
        /// Enter/Leave/Validating handlers, and each share box gets digit filtering and the
        /// blank-to-zero handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.pTop = new JY1Panel();
            this.pBottom = new JY1Panel();
            this.gbExit = new JY1Button();
            this.btnRepay = new JY1Button();
            this.cbPrint = new CheckBox();
            this.cbPrintPerformance = new CheckBox();
            this.gbInfo = new GroupBox();
            this.label4 = new Label();
            this.tbDebt = new TextBox();
            this.label7 = new Label();
            this.tbMoney = new TextBox();
            this.label10 = new Label();
            this.tbBank = new TextBox();
            this.btnSQBCode = new JY1Button();
            this.label1 = new Label();
            this.tbWX = new TextBox();
            this.btnWX = new JY1Button();
            this.label8 = new Label();
            this.tbZFB = new TextBox();
            this.btnZFB = new JY1Button();
            this.label14 = new Label();
            this.tbQT = new TextBox();
            this.label28 = new Label();
            this.cmbEmployee1 = new ComboBox();
            this.label30 = new Label();
            this.tbShare1 = new TextBox();
            this.label29 = new Label();
            this.label33 = new Label();
            this.cmbEmployee2 = new ComboBox();
            this.label32 = new Label();
            this.tbShare2 = new TextBox();
            this.label31 = new Label();
            this.label36 = new Label();
            this.cmbEmployee3 = new ComboBox();
            this.label35 = new Label();
            this.tbShare3 = new TextBox();
            this.label34 = new Label();
            this.label39 = new Label();
            this.cmbEmployee4 = new ComboBox();
            this.label38 = new Label();
            this.tbShare4 = new TextBox();
            this.label37 = new Label();
            this.pBottom.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.Dock = DockStyle.Top;
            this.pTop.Location = new Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new Size(480, 10);
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbPrint);
            this.pBottom.Controls.Add(this.cbPrintPerformance);
            this.pBottom.Controls.Add(this.btnRepay);
            this.pBottom.Controls.Add(this.gbExit);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 310);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new Size(480, 50);
            // 
            // cbPrint
            // 
            this.cbPrint.AutoSize = true;
            this.cbPrint.Checked = true;
            this.cbPrint.Location = new Point(12, 16);
            this.cbPrint.Name = "cbPrint";
            this.cbPrint.Text = "打印";
            // 
            // cbPrintPerformance
            // 
            this.cbPrintPerformance.AutoSize = true;
            this.cbPrintPerformance.Location = new Point(80, 16);
            this.cbPrintPerformance.Name = "cbPrintPerformance";
            this.cbPrintPerformance.Text = "打印业绩";
            // 
            // btnRepay
            // 
            this.btnRepay.Location = new Point(270, 10);
            this.btnRepay.Name = "btnRepay";
            this.btnRepay.Size = new Size(90, 30);
            this.btnRepay.Text = "还款";
            this.btnRepay.Click += new EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new Point(375, 10);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(90, 30);
            this.gbExit.Text = "退出";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.tbDebt);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.tbMoney);
            this.gbInfo.Controls.Add(this.label10);
            this.gbInfo.Controls.Add(this.tbBank);
            this.gbInfo.Controls.Add(this.btnSQBCode);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.tbWX);
            this.gbInfo.Controls.Add(this.btnWX);
            this.gbInfo.Controls.Add(this.label8);
            this.gbInfo.Controls.Add(this.tbZFB);
            this.gbInfo.Controls.Add(this.btnZFB);
            this.gbInfo.Controls.Add(this.label14);
            this.gbInfo.Controls.Add(this.tbQT);
            this.gbInfo.Controls.Add(this.label28);
            this.gbInfo.Controls.Add(this.cmbEmployee1);
            this.gbInfo.Controls.Add(this.label30);
            this.gbInfo.Controls.Add(this.tbShare1);
            this.gbInfo.Controls.Add(this.label29);
            this.gbInfo.Controls.Add(this.label33);
            this.gbInfo.Controls.Add(this.cmbEmployee2);
            this.gbInfo.Controls.Add(this.label32);
            this.gbInfo.Controls.Add(this.tbShare2);
            this.gbInfo.Controls.Add(this.label31);
            this.gbInfo.Controls.Add(this.label36);
            this.gbInfo.Controls.Add(this.cmbEmployee3);
            this.gbInfo.Controls.Add(this.label35);
            this.gbInfo.Controls.Add(this.tbShare3);
            this.gbInfo.Controls.Add(this.label34);
            this.gbInfo.Controls.Add(this.label39);
            this.gbInfo.Controls.Add(this.cmbEmployee4);
            this.gbInfo.Controls.Add(this.label38);
            this.gbInfo.Controls.Add(this.tbShare4);
            this.gbInfo.Controls.Add(this.label37);
            this.gbInfo.Dock = DockStyle.Fill;
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Text = "还款信息";
            // 
            // label4 / tbDebt
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 28);
            this.label4.Name = "label4";
            this.label4.Text = "本次还款:";
            this.tbDebt.Location = new Point(90, 25);
            this.tbDebt.Name = "tbDebt";
            this.tbDebt.ReadOnly = true;
            this.tbDebt.Size = new Size(120, 21);
            this.tbDebt.TextAlign = HorizontalAlignment.Right;
            // 
            // label7 / tbMoney
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(240, 28);
            this.label7.Name = "label7";
            this.label7.Text = "现金:";
            this.tbMoney.Location = new Point(300, 25);
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Size = new Size(120, 21);
            this.tbMoney.TextAlign = HorizontalAlignment.Right;
            this.tbMoney.Enter += new EventHandler(this.tbMoney_Enter);
            this.tbMoney.Leave += new EventHandler(this.TextBox_Leave);
            this.tbMoney.Validating += new CancelEventHandler(this.tbMoney_Validating);
            // 
            // label10 / tbBank / btnSQBCode
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(15, 58);
            this.label10.Name = "label10";
            this.label10.Text = "刷卡:";
            this.tbBank.Location = new Point(90, 55);
            this.tbBank.Name = "tbBank";
            this.tbBank.Size = new Size(120, 21);
            this.tbBank.TextAlign = HorizontalAlignment.Right;
            this.btnSQBCode.Location = new Point(215, 53);
            this.btnSQBCode.Name = "btnSQBCode";
            this.btnSQBCode.Size = new Size(60, 25);
            this.btnSQBCode.Text = "扫码";
            this.btnSQBCode.Click += new EventHandler(this.btnSQBCode_Click);
            // 
            // label1 / tbWX / btnWX
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 88);
            this.label1.Name = "label1";
            this.label1.Text = "微信:";
            this.tbWX.Location = new Point(90, 85);
            this.tbWX.Name = "tbWX";
            this.tbWX.Size = new Size(120, 21);
            this.tbWX.TextAlign = HorizontalAlignment.Right;
            this.btnWX.Location = new Point(215, 83);
            this.btnWX.Name = "btnWX";
            this.btnWX.Size = new Size(60, 25);
            this.btnWX.Text = "扫码";
            this.btnWX.Click += new EventHandler(this.btnWX_Click);
            // 
            // label8 / tbZFB / btnZFB
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(15, 118);
            this.label8.Name = "label8";
            this.label8.Text = "支付宝:";
            this.tbZFB.Location = new Point(90, 115);
            this.tbZFB.Name = "tbZFB";
            this.tbZFB.Size = new Size(120, 21);
            this.tbZFB.TextAlign = HorizontalAlignment.Right;
            this.btnZFB.Location = new Point(215, 113);
            this.btnZFB.Name = "btnZFB";
            this.btnZFB.Size = new Size(60, 25);
            this.btnZFB.Text = "扫码";
            this.btnZFB.Click += new EventHandler(this.btnZFB_Click);
            // 
            // label14 / tbQT
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(15, 148);
            this.label14.Name = "label14";
            this.label14.Text = "其它:";
            this.tbQT.Location = new Point(90, 145);
            this.tbQT.Name = "tbQT";
            this.tbQT.Size = new Size(120, 21);
            this.tbQT.TextAlign = HorizontalAlignment.Right;
            // 
            // employee 1
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(15, 183);
            this.label28.Name = "label28";
            this.label28.Text = "员工1:";
            this.cmbEmployee1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbEmployee1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbEmployee1.Location = new Point(90, 180);
            this.cmbEmployee1.Name = "cmbEmployee1";
            this.cmbEmployee1.Size = new Size(120, 20);
            this.label30.AutoSize = true;
            this.label30.Location = new Point(240, 183);
            this.label30.Name = "label30";
            this.label30.Text = "分成:";
            this.tbShare1.Location = new Point(300, 180);
            this.tbShare1.Name = "tbShare1";
            this.tbShare1.Size = new Size(80, 21);
            this.tbShare1.Text = "0";
            this.tbShare1.TextAlign = HorizontalAlignment.Right;
            this.tbShare1.KeyPress += new KeyPressEventHandler(this.TextBoxEnterPlusNumbers_KeyPress);
            this.tbShare1.TextChanged += new EventHandler(this.tbShares_TextChanged);
            this.label29.AutoSize = true;
            this.label29.Location = new Point(385, 183);
            this.label29.Name = "label29";
            this.label29.Text = "%";
            // 
            // employee 2
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(15, 213);
            this.label33.Name = "label33";
            this.label33.Text = "员工2:";
            this.cmbEmployee2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbEmployee2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbEmployee2.Location = new Point(90, 210);
            this.cmbEmployee2.Name = "cmbEmployee2";
            this.cmbEmployee2.Size = new Size(120, 20);
            this.label32.AutoSize = true;
            this.label32.Location = new Point(240, 213);
            this.label32.Name = "label32";
            this.label32.Text = "分成:";
            this.tbShare2.Location = new Point(300, 210);
            this.tbShare2.Name = "tbShare2";
            this.tbShare2.Size = new Size(80, 21);
            this.tbShare2.Text = "0";
            this.tbShare2.TextAlign = HorizontalAlignment.Right;
            this.tbShare2.KeyPress += new KeyPressEventHandler(this.TextBoxEnterPlusNumbers_KeyPress);
            this.tbShare2.TextChanged += new EventHandler(this.tbShares_TextChanged);
            this.label31.AutoSize = true;
            this.label31.Location = new Point(385, 213);
            this.label31.Name = "label31";
            this.label31.Text = "%";
            // 
            // employee 3
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(15, 243);
            this.label36.Name = "label36";
            this.label36.Text = "员工3:";
            this.cmbEmployee3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbEmployee3.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbEmployee3.Location = new Point(90, 240);
            this.cmbEmployee3.Name = "cmbEmployee3";
            this.cmbEmployee3.Size = new Size(120, 20);
            this.label35.AutoSize = true;
            this.label35.Location = new Point(240, 243);
            this.label35.Name = "label35";
            this.label35.Text = "分成:";
            this.tbShare3.Location = new Point(300, 240);
            this.tbShare3.Name = "tbShare3";
            this.tbShare3.Size = new Size(80, 21);
            this.tbShare3.Text = "0";
            this.tbShare3.TextAlign = HorizontalAlignment.Right;
            this.tbShare3.KeyPress += new KeyPressEventHandler(this.TextBoxEnterPlusNumbers_KeyPress);
            this.tbShare3.TextChanged += new EventHandler(this.tbShares_TextChanged);
            this.label34.AutoSize = true;
            this.label34.Location = new Point(385, 243);
            this.label34.Name = "label34";
            this.label34.Text = "%";
            // 
            // employee 4
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(15, 273);
            this.label39.Name = "label39";
            this.label39.Text = "员工4:";
            this.cmbEmployee4.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbEmployee4.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbEmployee4.Location = new Point(90, 270);
            this.cmbEmployee4.Name = "cmbEmployee4";
            this.cmbEmployee4.Size = new Size(120, 20);
            this.label38.AutoSize = true;
            this.label38.Location = new Point(240, 273);
            this.label38.Name = "label38";
            this.label38.Text = "分成:";
            this.tbShare4.Location = new Point(300, 270);
            this.tbShare4.Name = "tbShare4";
            this.tbShare4.Size = new Size(80, 21);
            this.tbShare4.Text = "0";
            this.tbShare4.TextAlign = HorizontalAlignment.Right;
            this.tbShare4.KeyPress += new KeyPressEventHandler(this.TextBoxEnterPlusNumbers_KeyPress);
            this.tbShare4.TextChanged += new EventHandler(this.tbShares_TextChanged);
            this.label37.AutoSize = true;
            this.label37.Location = new Point(385, 273);
            this.label37.Name = "label37";
            this.label37.Text = "%";
            // 
            // HyRepaymentSetForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 360);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HyRepaymentSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "还款";
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
