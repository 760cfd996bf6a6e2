/*
 * Moves stored value from one member card to another through a dialog with an out-card panel and
 * an in-card panel. Each panel is filled by typing a number and pressing Enter, by reading a card,
 * by a query dialog, or after a fingerprint check. All of these paths end in DataQry_Out or
 * DataQry_In, which copy the card row into labels and card-ID fields. The OK button then runs
 * session checks, the field checks in AddOrUpdate and the rule checks in DataCheck. After that it
 * builds a single-row table and passes it to the "ProcCardTransfer" stored procedure. Later checks
 * read the labels, not the text boxes, so a card counts as chosen only once its panel has been
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;
using System.Data;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using LitJson;
using log4net;
using XtraMessageBox = WelteLor.Controls.JYMessageBox;

namespace QualeTra.Forms
{
    public class HyCardTransferForm : Form
    {
        /// <summary>
        /// Hold the XSKHGUID values of the loaded out and in cards. They are set by the query
        /// methods and reset to empty by DataInit_Out and DataInit_In.
        /// </summary>
        string m_strOutCardID = "", m_strInCardID = "";
        /// <summary>
        /// Holds the out card's "账户余额" amount from V_CARDSAVESTATUSEND and is written to the
        /// wbalanceframe column. DataQryByID_Out sets it from the view row, or to 0 when the view
        /// returns no row.
        /// </summary>
        double m_dOutCardSaveMoney = 0;
        /// <summary>
        /// Receives the transaction number generated in AddOrUpdate just before the row is sent.
        /// </summary>
        string m_strI11 = "";
        string m_strDllPath = "";
        int m_iPort = 100;

        string m_strNewPwd = "";
        /// <summary>
        /// Multiplier applied to the typed amount for both balance deltas; at 1 the amount passes
        /// through unchanged.
        /// </summary>
        int m_iRate = 1;

        private System.ComponentModel.IContainer components = null;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.TextBox tbTranferMoney;
        private System.Windows.Forms.TextBox tbOutCardNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbOutName;
        private System.Windows.Forms.TextBox tbDes;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbOutBalance;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbOutCardNo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbOutCardType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbOutPoint;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbOutPhone;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbOutBranch;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbOutSex;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbOutProDiscount;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lbOutSrvDiscount;
        private System.Windows.Forms.Label label22;
        private WelteLor.Controls.JY1Button btnOutIC;
        private System.Windows.Forms.GroupBox groupBox1;
        private WelteLor.Controls.JY1Button btnInIC;
        private System.Windows.Forms.Label lbInProDiscount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbInSrvDiscount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbInBalance;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbInCardNo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lbInCardType;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lbInPoint;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lbInPhone;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lbInBranch;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lbInSex;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lbInName;
        private System.Windows.Forms.TextBox tbInCardNo;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private WelteLor.Controls.JY1Button btnQryOut;
        private WelteLor.Controls.JY1Button btnQryIn;
        private WelteLor.Controls.JY1Button btnFingerOut;
        private WelteLor.Controls.JY1Button btnFingerIn;

        public HyCardTransferForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes with Cancel so the caller can tell that no transfer was recorded.
        /// </summary>
        private void gbExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Wait cursor for the whole check-and-save chain. Every early exit before the final line
        /// must restore the arrow itself, as the time-limit branch does.
        /// </summary>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // A result other than "OK" from DwPubClass.CheckLimitTime stops the transfer before
            // anything else runs.
            if (DwPubClass.CheckLimitTime(DwPubClass.GetHyData().m_strHYID, DwPubClass.GetHyData().m_strType, DwPubClass.GetHyData().m_strSFSJLX, Convert.ToDateTime(ClientInfo.sysDateTime)) != "OK") { this.Cursor = Cursors.Arrow; return; }

            // Both "OK" and "TRY" lead into AddOrUpdate. Any other string is treated as a message
            // for the user and the transfer is not attempted.
            string strRet = DwPubClass.CheckIsTransferToDB();
            if (strRet != "OK")
            {
                if (strRet == "TRY")
                {
                    strRet = "";
                    AddOrUpdate();
                }
                else
                    XtraMessageBox.Show(strRet, "提示");
            }
            else
                AddOrUpdate();

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Validates the two loaded cards, calls DataCheck, then builds the transfer row and sends
        /// it to "ProcCardTransfer" after the permission checks pass. On success the form closes
        /// with DialogResult.OK. Each failed check shows a message and returns, leaving the dialog
        /// open for correction.
        /// </summary>
        private void AddOrUpdate()
        {
            string strRet = "";

            double dValue = 0;
            // An empty name label means the panel was never loaded or was cleared by DataInit_Out,
            // so it doubles as the "no card chosen" test.
            if (lbOutName.Text=="")
            {
                XtraMessageBox.Show("请先确定转出卡", "提醒");
                tbOutCardNo.Focus();
                return;
            }

            if (lbInName.Text == "")
            {
                XtraMessageBox.Show("请先确定转入卡", "提醒");
                tbInCardNo.Focus();
                return;
            }

            // Compares the card numbers loaded from the database, so two typed spellings of the
            // same number are still caught here.
            if (lbOutCardNo.Text==lbInCardNo.Text)
            {
                XtraMessageBox.Show("转出卡和转入卡不是相同的卡", "提示");
                return;
            }
            // A balance label that does not parse as a number ends the attempt here without a
            // message. A zero balance is rejected next.
            if (double.TryParse(lbOutBalance.Text, out dValue) != true) { return; }
            if (Convert.ToDouble(dValue) == 0)
            {
                XtraMessageBox.Show("转出卡余额为零，转出卡里没有钱", "提示");
                return;
            }

            // The out card may not be the single card number configured as m_strIgnoreCard in the
            // member-card rules.
            if (lbOutCardNo.Text==DwPubClass.GetMemberCardRules().m_strIgnoreCard)
            {
                XtraMessageBox.Show("转出会员卡为忽略会员规则的卡，不允许转账", "提示");
                return;
            }

            // Cards of type "转帐卡" or "授权卡" can never be the source of a transfer.
            if (lbOutCardType.Text == "转帐卡" || lbOutCardType.Text == "授权卡")
            {
                XtraMessageBox.Show("转出卡不能为授权卡或转账卡", "提醒");
                return;
            }

            double dTransfer = 0;
            if (double.TryParse(tbTranferMoney.Text.Trim(), out dTransfer) == false || dTransfer <= 0 || dTransfer * m_iRate > dValue)
            {
                XtraMessageBox.Show("转账金额不正确", "提示");
                tbTranferMoney.Focus();
                return;
            }

            // DataCheck runs before the try block below, so an exception thrown inside it is not
            // caught by that block's handler.
            if (DataCheck() == false) return;

            // Negative balances are rejected as well as zero. Together with the earlier check,
            // only a strictly positive out balance gets past this point.
            if (double.TryParse(lbOutBalance.Text, out dValue))
            {
                if (dValue < 0)
                {
                    XtraMessageBox.Show("转出卡余额为负数，不允许转账", "提醒");
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("转出卡余额格式不正确", "提醒");
                return;
            }

            try
            {
                // Column names and types form the parameter table for "ProcCardTransfer". Adding,
                // renaming or retyping a column changes what the procedure receives.
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("changenumber", typeof(System.String)));
                dt.Columns.Add(new DataColumn("wcardid", typeof(System.String)));
                dt.Columns.Add(new DataColumn("rcardid", typeof(System.String)));
                dt.Columns.Add(new DataColumn("wbalance", typeof(System.Double)));
                dt.Columns.Add(new DataColumn("rbalance", typeof(System.Double)));
                dt.Columns.Add(new DataColumn("wpoint", typeof(System.Double)));
                dt.Columns.Add(new DataColumn("rpoint", typeof(System.Double)));
                dt.Columns.Add(new DataColumn("memo", typeof(System.String)));
                dt.Columns.Add(new DataColumn("shopguid", typeof(System.String)));
                dt.Columns.Add(new DataColumn("worker", typeof(System.String)));
                dt.Columns.Add(new DataColumn("wrongnumber", typeof(System.String)));
                dt.Columns.Add(new DataColumn("rightnumber", typeof(System.String)));
                dt.Columns.Add(new DataColumn("clerk", typeof(System.String)));
                dt.Columns.Add(new DataColumn("wfixbalance", typeof(System.Double)));
                dt.Columns.Add(new DataColumn("rfixbalance", typeof(System.Double)));
                dt.Columns.Add(new DataColumn("wbalanceframe", typeof(System.Double)));
                dt.Columns.Add(new DataColumn("rbalanceframe", typeof(System.Double)));

                DataRow dr = dt.NewRow();
                // One generated ID serves as the transaction number in the row and is also kept in
                // m_strI11.
                string strJYH = WelteLor.Tools.ConvertTools.GeneratePropertyID();
                dr["changenumber"] = strJYH;
                m_strI11 = strJYH;

                dr["wcardid"] = lbOutCardNo.Text;
                dr["rcardid"] = lbInCardNo.Text;
                // The out side gets the negated amount and the in side the positive amount, both
                // times m_iRate. Example: typing 50 with rate 1 gives wbalance -50 and rbalance
                // 50. A non-numeric amount makes Convert throw, and the catch at the end reports
                // it.
                dr["wbalance"] = (0 - Convert.ToDouble(tbTranferMoney.Text.Trim())) * m_iRate;
                dr["rbalance"] = Convert.ToDouble(tbTranferMoney.Text.Trim()) * m_iRate;
                // Points are copied as they stand in the labels, not moved. An empty or
                // non-numeric point label throws here and is reported by the catch.
                dr["wpoint"] = Convert.ToDouble(lbOutPoint.Text);
                dr["rpoint"] = Convert.ToDouble(lbInPoint.Text);
                dr["memo"] = tbDes.Text;
                dr["shopguid"] = ClientInfo.shopGUID;
                dr["worker"] = ClientInfo.loginAccountID;
                dr["wrongnumber"] = "";
                dr["rightnumber"] = "";
                dr["clerk"] = ClientInfo.loginAccountID;
                // Only "预付卡" and "优惠卡" out cards get a wfixbalance, from
                // DwPubClass.GetCardBalanceByJZJE. For other types the column stays DBNull.
                if (lbOutCardType.Text == "预付卡")
                {
                    dr["wfixbalance"] = Convert.ToDouble(DwPubClass.GetCardBalanceByJZJE(lbOutCardNo.Text,lbOutCardType.Text));
                }
                else if (lbOutCardType.Text == "优惠卡")
                {
                    dr["wfixbalance"] = Convert.ToDouble(DwPubClass.GetCardBalanceByJZJE(lbOutCardNo.Text, lbOutCardType.Text));
                }
                // The same rule applies to the in card's rfixbalance column.
                if (lbInCardType.Text == "预付卡")
                {
                    dr["rfixbalance"] = Convert.ToDouble(DwPubClass.GetCardBalanceByJZJE(lbInCardNo.Text,lbInCardType.Text));
                }
                else if (lbInCardType.Text == "优惠卡")
                {
                    dr["rfixbalance"] = Convert.ToDouble(DwPubClass.GetCardBalanceByJZJE(lbInCardNo.Text, lbInCardType.Text));
                }
                // rbalanceframe is always 0; only the out side carries the view-based balance.
                dr["wbalanceframe"] = m_dOutCardSaveMoney;
                dr["rbalanceframe"] = 0;
                dt.Rows.Add(dr);

                // "OK" goes straight to saving. "TRY" asks the logged-in account for a
                // fingerprint, and only an "OK" from that check continues. Any other string is
                // shown as a message.
                strRet = DwPubClass.CheckToRMA();
                if (strRet != "OK")
                {
                    // FingerVerify replaces strRet, so the following "OK" test checks the
                    // fingerprint result rather than the first check's result.
                    if (strRet == "TRY")
                        strRet = FingerForm.FingerVerify(ClientInfo.loginAccountID);

                    if (strRet == "OK")
                    {
                        // A second permission check, with the same arguments in both branches,
                        // must also return "OK" before anything is written. Otherwise the method
                        // returns silently and the dialog stays open.
                        if (DwPubClass.CheckRMAByField("查询数据","") != "OK") { return; }

                        WelteLor.DB.Proxy.DataAccessProxy dataAccessProxy = new WelteLor.DB.Proxy.DataAccessProxy();
                        // The only write of the transfer; the single prepared row is sent to the
                        // procedure in one call. Closing with OK follows only if this call does
                        // not throw.
                        dataAccessProxy.ExecuteStoredProcedure("ProcCardTransfer", dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                        XtraMessageBox.Show(strRet, "提示");
                }
                else
                {
                    if (DwPubClass.CheckRMAByField("查询数据", "") != "OK") { return; }

                    WelteLor.DB.Proxy.DataAccessProxy dataAccessProxy = new WelteLor.DB.Proxy.DataAccessProxy();
                    dataAccessProxy.ExecuteStoredProcedure("ProcCardTransfer", dt);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // Exceptions from row building, the permission calls or the procedure are shown
                // with their message text, and the form stays open.
                XtraMessageBox.Show(ex.Message, "异常");
                return;
            }
        }

        /// <summary>
        /// On Enter, the typed number is uppercased and looked up to fill the out panel. Other keys
        /// are left to the text box.
        /// </summary>
        private void tbOutCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage-return character produced by the Enter key.
            if (e.KeyChar == 13)
            {
                tbOutCardNo.Text = tbOutCardNo.Text.ToUpper();
                // The panel is loaded only when GetTableByTable returns false for this number
                // against the "XSKH" table. A true result shows the "已经存在该卡号" warning and leaves
                // the panel as it was.
                if (DwPubClass.GetTBDistinct1().GetTableByTable(DwPubClass.GetHyData().m_strHYID,"XSKH", tbOutCardNo.Text) == false)
                {
                    DataQry_Out(tbOutCardNo.Text);
                }
                else
                {
                    XtraMessageBox.Show("已经存在该卡号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Works like the out-card handler but first refuses a number equal to the typed out-card
        /// number. That comparison is on raw text box contents after this box has been uppercased.
        /// </summary>
        private void tbInCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                tbInCardNo.Text = tbInCardNo.Text.ToUpper();
                if (tbOutCardNo.Text == tbInCardNo.Text)
                {
                    XtraMessageBox.Show("转出卡和转入卡不是相同的卡", "提示");
                    return;
                }

                if (DwPubClass.GetTBDistinct1().GetTableByTable(DwPubClass.GetHyData().m_strHYID,"XSKH", tbInCardNo.Text) == false)
                {
                    DataQry_In(tbInCardNo.Text);
                }
                else
                {
                    XtraMessageBox.Show("已经存在该卡号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Applies the configured transfer rules and the in card's storage limits. It returns false
        /// after showing the first failing rule. The order is: global enable switch, out-type
        /// permissions, type-pairing rules, then the limit checks from two rule tables.
        /// </summary>
        private bool DataCheck()
        {
            
            // Any string other than "OK" from CheckIsEnableCardTrans is shown as the reason and
            // blocks every transfer.
            string strRet = DwPubClass.CheckIsEnableCardTrans();
            if(strRet != "OK")
            {
                XtraMessageBox.Show(strRet, "提示");
                return false;
            }
            else
            {
                // Each out-card type needs its own rule flag: m_blTransferMoney for "储值卡" and
                // m_blTransferMF for "预付卡".
                if(lbOutCardType.Text=="储值卡" && DwPubClass.GetMemberCardRules().m_blTransferMoney == false)
                {
                    XtraMessageBox.Show("系统配置设定会员卡转账时不能让钱在卡之间转账", "提示");
                    return false;
                }

                if (lbOutCardType.Text == "预付卡" && DwPubClass.GetMemberCardRules().m_blTransferMF == false)
                {
                    XtraMessageBox.Show("系统配置设定预付卡转账时不能让面志在卡之间相互转账", "提示");
                    return false;
                }

                // With m_iDefaultAvailModifyTimes above 0, a "预付卡" out card is blocked once its
                // AVAILMODIFYTIMES reaches that number. Example: limit 3 and stored count 3 gives
                // 3 >= 3, so the transfer is refused.
                if (lbOutCardType.Text == "预付卡" && DwPubClass.GetMemberCardRules().m_iDefaultAvailModifyTimes > 0)
                {
                    if(Convert.ToInt32(DwPubClass.GetCardItemByCell(lbOutCardNo.Text, "ISNULL(AVAILMODIFYTIMES,0)")) >= DwPubClass.GetMemberCardRules().m_iDefaultAvailModifyTimes)
                    {
                        XtraMessageBox.Show("此卡已修改过有效期" + DwPubClass.GetMemberCardRules().m_iDefaultAvailModifyTimes.ToString() + "次，不允许继续修改，如需继续修改，请与客服联系", "提示");
                        return false;
                    }
                }
            }

            // Only the first matching branch fires. A "储值卡" out card needs a "储值卡" in card, a
            // "预付卡" in card needs a "预付卡" out card, and a "优惠卡" out card needs a "优惠卡" in card.
            if (lbOutCardType.Text == "储值卡" && lbInCardType.Text != "储值卡" && DwPubClass.GetMemberCardRules().m_blTransferMoney == true)
            {
                XtraMessageBox.Show("会员卡转账时可以让钱在卡之间转账，但转出卡和转入卡类型不一致时不运行实际的钱的赠送，以防出入状况", "提示");
                return false;
            }
            else if (lbInCardType.Text == "预付卡" && lbOutCardType.Text != "预付卡" && DwPubClass.GetMemberCardRules().m_blTransferMF == true)
            {
                XtraMessageBox.Show("预付卡转账时可以让面志在卡之间相互转账，但转出卡和转入卡类型不一致时不运行实际的面值转移，以防出入状况", "提示");
                return false;
            }
            else if (lbOutCardType.Text == "优惠卡" && lbInCardType.Text != "优惠卡")
            {
                XtraMessageBox.Show("优惠卡转账时不允许和其他卡转账", "提示");
                return false;
            }
            else if (lbInCardType.Text == "预付卡" && lbOutCardType.Text != "预付卡")
            {
                XtraMessageBox.Show("预付卡转账时不允许和其他卡转账", "提示");
                return false;
            }

            // Storage limits for "储值卡" and "预付卡" in cards come from the ClientInfo.dtHYZ row whose
            // HYID equals m_strDefaultType. A limit of 0 switches that check off.
            if (lbInCardType.Text == "储值卡" || lbInCardType.Text == "预付卡" )
            {
                // Expects a matching row to exist, because indexing an empty Select result throws.
                DataRow dr = ClientInfo.dtHYZ.Select("HYID='" + DwPubClass.GetMemberCardRules().m_strDefaultType + "'")[0];
                int iMaxSaveCount = Convert.ToInt32(dr["AGAINMONEYLIMITCOUNT"]);
                double dMaxSaveValue = Convert.ToDouble(dr["MONEYLIMIT"]);
                if (dMaxSaveValue >0 || iMaxSaveCount > 0)
                {
                    // The in card's balance and save count come from XSKH first, and from the
                    // V_CARDSAVESTATUSEND "账户余额" row when that query does not return exactly one
                    // table. Both start at 0 when neither source answers.
                    string strSql = string.Format(@"SELECT ISNULL(BALANCE,0) AS BALANCE,ISNULL(SAVETIMES,0) AS SAVETIMES FROM XSKH WHERE XSKH='{0}'", lbInCardNo.Text.Trim().Replace("'", "''"));
                    WelteLor.DB.Proxy.DataAccessProxy dataAccessProxy = new WelteLor.DB.Proxy.DataAccessProxy();
                    DataSet ds = dataAccessProxy.GetDataSet(strSql);
                    double dBalance = 0;
                    int iSaveTimes = 0;
                    if (ds != null && ds.Tables.Count == 1)
                    {
                        dBalance = Convert.ToDouble(ds.Tables[0].Rows[0]["BALANCE"]);
                        iSaveTimes = Convert.ToInt32(ds.Tables[0].Rows[0]["SAVETIMES"]);
                    }
                    else
                    {
                        strSql = string.Format(@"SELECT ISNULL(DATA,0) AS BALANCE,ISNULL(XZCS,0) AS SAVETIMES FROM V_CARDSAVESTATUSEND WHERE XSKH='{0}' AND ACCOUNTNAME='账户余额'", lbInCardNo.Text.Trim().Replace("'", "''"));
                        ds = dataAccessProxy.GetDataSet(strSql);
                        if (ds != null && ds.Tables.Count == 1)
                        {
                            dBalance = Convert.ToDouble(ds.Tables[0].Rows[0]["BALANCE"]);
                            iSaveTimes = Convert.ToInt32(ds.Tables[0].Rows[0]["SAVETIMES"]);
                        }
                    }

                    // Example: MONEYLIMIT 1000, balance 900 and transfer 150 give 1050, which is
                    // over 1000, so the transfer is refused. A 0 limit never blocks.
                    if (dBalance + Convert.ToDouble(tbTranferMoney.Text.Trim()) > dMaxSaveValue && dMaxSaveValue > 0)
                    {
                        XtraMessageBox.Show("单卡存储金额最大值限制为" + dMaxSaveValue.ToString(), "提示");
                        return false;
                    }
                    // A transfer counts as one more save. Example: AGAINMONEYLIMITCOUNT 5 with
                    // SAVETIMES 5 gives 6, which is over 5, so it is refused.
                    if (iSaveTimes + 1 > iMaxSaveCount && iMaxSaveCount >0)
                    {
                        XtraMessageBox.Show("单卡存储次数最大值限制为" + iMaxSaveCount.ToString(), "提示");
                        return false;
                    }
                }
            }
            // The second limit pair comes from ClientInfo.dtHYZCUST, matched on CUSTGRADEID with
            // m_strDefaultType, and applies to every in-card type. Balance and count are fetched
            // the same two-step way and compared with the same arithmetic as above.
            DataRow drHYZCUST = ClientInfo.dtHYZCUST.Select("CUSTGRADEID='" + DwPubClass.GetMemberCardRules().m_strDefaultType + "'")[0];
            if (Convert.ToInt32(drHYZCUST["AGAINMONEYLIMITCOUNT"]) > 0 || Convert.ToDouble(drHYZCUST["MONEYLIMIT"]) > 0)
            {
                string strSql = string.Format(@"SELECT ISNULL(BALANCE,0) AS BALANCE,ISNULL(SAVETIMES,0) AS SAVETIMES FROM XSKH WHERE XSKH='{0}'", lbInCardNo.Text.Trim().Replace("'", "''"));
                WelteLor.DB.Proxy.DataAccessProxy dataAccessProxy = new WelteLor.DB.Proxy.DataAccessProxy();
                DataSet ds = dataAccessProxy.GetDataSet(strSql);
                double dBalance = 0;
                int iSaveTimes = 0;
                if (ds != null && ds.Tables.Count == 1)
                {
                    dBalance = Convert.ToDouble(ds.Tables[0].Rows[0]["BALANCE"]);
                    iSaveTimes = Convert.ToInt32(ds.Tables[0].Rows[0]["SAVETIMES"]);
                }
                else
                {
                    strSql = string.Format(@"SELECT ISNULL(DATA,0) AS BALANCE,ISNULL(XZCS,0) AS SAVETIMES FROM V_CARDSAVESTATUSEND WHERE XSKH='{0}' AND ACCOUNTNAME='账户余额'", lbInCardNo.Text.Trim().Replace("'", "''"));
                    ds = dataAccessProxy.GetDataSet(strSql);
                    if (ds != null && ds.Tables.Count == 1)
                    {
                        dBalance = Convert.ToDouble(ds.Tables[0].Rows[0]["BALANCE"]);
                        iSaveTimes = Convert.ToInt32(ds.Tables[0].Rows[0]["SAVETIMES"]);
                    }
                }

                if (dBalance + Convert.ToDouble(tbTranferMoney.Text.Trim()) > Convert.ToDouble(drHYZCUST["MONEYLIMIT"]) && Convert.ToDouble(drHYZCUST["MONEYLIMIT"])>0)
                {
                    XtraMessageBox.Show("单卡存储金额最大值限制为" + drHYZCUST["MONEYLIMIT"].ToString(), "提示");
                    return false;
                }
                if (iSaveTimes + 1 > Convert.ToInt32(drHYZCUST["AGAINMONEYLIMITCOUNT"]) && Convert.ToInt32(drHYZCUST["AGAINMONEYLIMITCOUNT"]) > 0)
                {
                    XtraMessageBox.Show("单卡存储次数最大值限制为" + drHYZCUST["AGAINMONEYLIMITCOUNT"].ToString(), "提示");
                    return false;
                }
            }

            // Reached only when no rule refused the transfer. AddOrUpdate treats this as
            // permission to build the transfer row.
            return true;
        }



        /// <summary>
        /// Resolves a card number to its XSKHGUID and then loads the full row through
        /// DataQryByID_Out. An unknown number clears the out panel, so AddOrUpdate will report that
        /// no out card is chosen.
        /// </summary>
        private void DataQry_Out(string strCardNo)
        {
            WelteLor.DB.Proxy.DataAccessProxy dataAccessProxy = new WelteLor.DB.Proxy.DataAccessProxy();
            string strSql = string.Format(@"SELECT * FROM XSKH A WHERE A.XSKH='{0}' ", strCardNo.Trim().Replace("'", "''"));
            DataSet ds = dataAccessProxy.GetDataSet(strSql, "XSKH");
            // Quotes in the number are doubled before it is placed in the SQL text, keeping the
            // literal intact for numbers that contain an apostrophe.
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
            {
                m_strOutCardID = ds.Tables[0].Rows[0]["XSKHGUID"].ToString();
                DataQryByID_Out(m_strOutCardID);
            }
            else
            {
                DataInit_Out();
            }
        }

        /// <summary>
        /// Loads the card row joined with its XSKHLX type row and copies the fields into the out
        /// labels. lbOutCardType receives LXMC, which the transfer rules compare against fixed type
        /// names. An empty ID or a missing row clears the panel.
        /// </summary>
        private void DataQryByID_Out(string cardID)
        {
            WelteLor.DB.Proxy.DataAccessProxy dataAccessProxy = new WelteLor.DB.Proxy.DataAccessProxy();

            if (cardID != "")
            {
                string strSql = "SELECT * FROM XSKH A LEFT JOIN XSKHLX B ON A.LXID=B.LXID WHERE A.XSKHGUID='" + cardID.Replace("'", "''") + "'";

                DataSet ds = dataAccessProxy.GetDataSet(strSql, "XSKH");

                // Runs before the null check on the main result. It assumes GetDataSet returns a
                // data set with at least one table for this query.
                DataTable dtSaveMoney = dataAccessProxy.GetDataSet(string.Format(@"SELECT ISNULL(DATA,0) AS SAVEMONEY FROM V_CARDSAVESTATUSEND WHERE XSKH=(SELECT XSKH FROM XSKH WHERE XSKHGUID='{0}') AND ACCOUNTNAME='账户余额'", cardID.Replace("'", "''"))).Tables[0];
                m_dOutCardSaveMoney = 0;
                if (dtSaveMoney.Rows.Count > 0)
                    m_dOutCardSaveMoney = Convert.ToDouble(dtSaveMoney.Rows[0][0]);


                // A null result returns without clearing, so labels from a previous card stay on
                // screen.
                if (ds == null) { return; }
                if (ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    m_strOutCardID = ds.Tables[0].Rows[0]["XSKHGUID"].ToString();
                    lbOutName.Text = ds.Tables[0].Rows[0]["KHMC"].ToString();
                    lbOutSex.Text = QualeTra.Tools.DwTools.SelectBox("XB", DWKEY.HY, "A", ds.Tables[0].Rows[0]["XB"].ToString());
                    lbOutPhone.Text = ds.Tables[0].Rows[0]["SJHM"].ToString();
                    // The out balance shown and tested in AddOrUpdate comes from BALANCEMM on the
                    // card row, not from the view read above.
                    lbOutBalance.Text = ds.Tables[0].Rows[0]["BALANCEMM"].ToString();
                    lbOutPoint.Text = ds.Tables[0].Rows[0]["JF"].ToString();
                    lbOutBranch.Text = QualeTra.Tools.DwTools.SelectBox("USERIDS", DWKEY.HY, "A", ds.Tables[0].Rows[0]["KHLY"].ToString()) ;
                    lbOutCardNo.Text = ds.Tables[0].Rows[0]["XSKH"].ToString();
                    lbOutCardType.Text = ds.Tables[0].Rows[0]["LXMC"].ToString();
                    lbOutSrvDiscount.Text = ds.Tables[0].Rows[0]["LXMC"].ToString();
                    lbOutProDiscount.Text = ds.Tables[0].Rows[0]["SRKZK"].ToString();
                }
                else
                {
                    DataInit_Out();
                }
            }
            else
            {
                DataInit_Out();
            }
        }

        /// <summary>
        /// The in-card counterpart of DataQry_Out, resolving the number to XSKHGUID before
        /// DataQryByID_In fills the panel.
        /// </summary>
        private void DataQry_In(string strCardNo)
        {
            WelteLor.DB.Proxy.DataAccessProxy dataAccessProxy = new WelteLor.DB.Proxy.DataAccessProxy();
            string strSql = string.Format(@"SELECT * FROM XSKH A WHERE A.XSKH='{0}' ", strCardNo.Trim().Replace("'", "''"));
            DataSet ds = dataAccessProxy.GetDataSet(strSql, "XSKH");
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
            {
                m_strInCardID = ds.Tables[0].Rows[0]["XSKHGUID"].ToString();
                DataQryByID_In(m_strInCardID);
            }
            else
            {
                DataInit_In();
            }
        }

        /// <summary>
        /// Fills the in labels from the card and type rows. Unlike the out side, the in balance
        /// comes only from V_CARDSAVESTATUSEND.
        /// </summary>
        private void DataQryByID_In(string cardID)
        {
            WelteLor.DB.Proxy.DataAccessProxy dataAccessProxy = new WelteLor.DB.Proxy.DataAccessProxy();

            if (cardID != "")
            {
                string strSql = "SELECT * FROM XSKH A LEFT JOIN XSKHLX B ON A.LXID=B.LXID  WHERE A.XSKHGUID='" + cardID.Replace("'", "''") + "'";

                DataSet ds = dataAccessProxy.GetDataSet(strSql, "XSKH");
                if (ds == null) { return; }
                if (ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        m_strInCardID = ds.Tables[0].Rows[0]["XSKHGUID"].ToString();
                        lbInName.Text = ds.Tables[0].Rows[0]["KHMC"].ToString();
                        lbInSex.Text = QualeTra.Tools.DwTools.SelectBox("XB", DWKEY.HY, "A", ds.Tables[0].Rows[0]["XB"].ToString());
                        lbInPhone.Text = ds.Tables[0].Rows[0]["SJHM"].ToString();
                        lbInPoint.Text = ds.Tables[0].Rows[0]["JF"].ToString();
                        lbInBranch.Text = QualeTra.Tools.DwTools.SelectBox("USERIDS", DWKEY.HY, "A", ds.Tables[0].Rows[0]["KHLY"].ToString());
                        lbInCardNo.Text = ds.Tables[0].Rows[0]["XSKH"].ToString();
                        lbInCardType.Text = ds.Tables[0].Rows[0]["LXMC"].ToString();

                        // When the view has no "账户余额" row, lbInBalance shows 0.
                        // The query uses the loaded in-card number.
                        strSql = string.Format(@"SELECT ISNULL(DATA,0) AS BALANCE FROM V_CARDSAVESTATUSEND WHERE XSKH='{0}' AND ACCOUNTNAME='账户余额'",lbInCardNo.Text.Replace("'", "''"));
                        lbInBalance.Text = "0";
                        DataTable dt = dataAccessProxy.GetDataSet(strSql).Tables[0];
                        if(dt.Rows.Count>0)
                        {
                            lbInBalance.Text = Convert.ToDouble(dt.Rows[0][0]).ToString();
                        }

                        // Both discount labels are formatted through DwTools.SelectBox with the
                        // "SFJY" key, from the SFJY and SFOTHERBRANCH columns.
                        lbInSrvDiscount.Text = QualeTra.Tools.DwTools.SelectBox("SFJY", DWKEY.HY, "A", ds.Tables[0].Rows[0]["SFJY"].ToString());
                        lbInProDiscount.Text = QualeTra.Tools.DwTools.SelectBox("SFJY", DWKEY.HY, "A", ds.Tables[0].Rows[0]["SFOTHERBRANCH"].ToString());
                    }
                }
                else
                {
                    DataInit_In();
                }
            }
            else
            {
                DataInit_In();
            }
        }

        /// <summary>
        /// Clearing the name label here is what makes AddOrUpdate treat the out card as not chosen.
        /// </summary>
        private void DataInit_Out()
        {
            m_strOutCardID = ""; lbOutName.Text = ""; lbOutSex.Text = ""; lbOutPhone.Text = ""; lbOutBalance.Text = ""; lbOutPoint.Text = "";
            lbOutBranch.Text = ""; lbOutCardNo.Text = ""; lbOutCardType.Text = ""; lbOutSrvDiscount.Text = ""; lbOutProDiscount.Text = "";
        }

        private void DataInit_In()
        {
            m_strInCardID = ""; lbInName.Text = ""; lbInSex.Text = ""; lbInPhone.Text = ""; lbInBalance.Text = ""; lbInPoint.Text = "";
            lbInBranch.Text = ""; lbInCardNo.Text = ""; lbInCardType.Text = ""; lbInSrvDiscount.Text = ""; lbInProDiscount.Text = "";
        }

        /// <summary>
        /// Resets the whole dialog: amount "0", memo "卡转账", both read buttons back to their blue
        /// "读取" state, both panels cleared, and focus on the out-card number.
        /// </summary>
        private void DataInit()
        {
            tbTranferMoney.Text = "0";
            tbOutCardNo.Text = "";
            tbInCardNo.Text = "";
            tbDes.Text = "卡转账";
            btnOutIC.Text = "读取(F1)";
            btnOutIC.StaticStyle = new WelteLor.Controls.State(Color.White, Color.CornflowerBlue);
            btnOutIC.IsFocus = false;
            btnInIC.Text = "读取(F2)";
            btnInIC.StaticStyle = new WelteLor.Controls.State(Color.White, Color.CornflowerBlue);
            btnInIC.IsFocus = false;

            DataInit_Out();
            DataInit_In();
            tbOutCardNo.Focus();
        }

        /// <summary>
        /// Reads a card through ReadICCardForm only when IsEnableHYKBasicFun is true. An empty read
        /// result does nothing.
        /// </summary>
        private void btnInIC_Click(object sender, EventArgs e)
        {
            if (DwPubClass.IsEnableHYKBasicFun() == true)
            {
                // The raw read string is kept for the failure message and the log line. The parsed
                // result decides the outcome.
                string strRet = ReadICCardForm.ReadValue();
                if (strRet != "")
                {
                    var result = ReadICCardForm.GetCardNoFromResult(strRet);

                    // On a failed parse the button turns red with "失败(F2)" and its Tag is cleared.
                    // The raw read text is shown.
                    if (result.Success == false)
                    {
                        btnInIC.Text = "失败(F2)";
                        btnInIC.Tag = "";
                        btnInIC.IsFocus = false;
                        btnInIC.StaticStyle = new WelteLor.Controls.State(Color.White, Color.Red);
                        XtraMessageBox.Show(strRet, "提示");
                        return;
                    }

                    // An empty Message leaves the panel and button untouched. Any other message
                    // restores the blue button before branching.
                    if (result.Message != "")
                    {
                        btnInIC.Text = "读取(F2)";
                        btnInIC.IsFocus = false;
                        btnInIC.StaticStyle = new WelteLor.Controls.State(Color.White, Color.CornflowerBlue);

                        // Only "OK" loads the card. Other messages are logged through the "SQL
                        // (FATAL)" logger and shown to the user.
                        if (result.Message == "OK")
                        {
                            tbInCardNo.Text = result.CardNO;
                            DataQry_In(tbInCardNo.Text);
                        }
                        else
                        {
                            LogManager.GetLogger("SQL (FATAL)").Fatal("HyAccountForm-btnReadIC_Click:" + strRet);
                            XtraMessageBox.Show(result.Message, "提示");
                        }
                    }

                }
            }
        }

        /// <summary>
        /// The out-card version of the card-read handler; it writes into tbOutCardNo and loads
        /// through DataQry_Out.
        /// </summary>
        private void btnOutIC_Click(object sender, EventArgs e)
        {
            if (DwPubClass.IsEnableHYKBasicFun() == true)
            {
                string strRet = ReadICCardForm.ReadValue();
                if (strRet != "")
                {
                    var result = ReadICCardForm.GetCardNoFromResult(strRet);

                    if (result.Success == false)
                    {
                        btnOutIC.Text = "失败(F1)";
                        btnOutIC.Tag = "";
                        btnOutIC.IsFocus = false;
                        btnOutIC.StaticStyle = new WelteLor.Controls.State(Color.White, Color.Red);
                        XtraMessageBox.Show(strRet, "提示");
                        return;
                    }

                    if (result.Message != "")
                    {
                        btnOutIC.Text = "读取(F1)";
                        btnOutIC.IsFocus = false;
                        btnOutIC.StaticStyle = new WelteLor.Controls.State(Color.White, Color.CornflowerBlue);

                        if (result.Message == "OK")
                        {
                            tbOutCardNo.Text = result.CardNO;
                            DataQry_Out(tbOutCardNo.Text);
                        }
                        else
                        {
                            LogManager.GetLogger("SQL (FATAL)").Fatal("HyAccountForm-btnReadIC_Click:" + strRet);
                            XtraMessageBox.Show(result.Message, "提示");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OpenDataSourceForm.ICCardReader starts from the typed number and returns the chosen card
        /// number. An empty result or "抛异常" means nothing is loaded.
        /// </summary>
        private void btnQryOut_Click(object sender, EventArgs e)
        {

            string strCardNo = OpenDataSourceForm.ICCardReader("1", btnQryOut, tbOutCardNo.Text.Trim());

            if (strCardNo != "" && strCardNo != "抛异常")//说明用户不用扫描直接输入的卡号
            {
                DataQry_Out(strCardNo);
            }
        }

        private void btnQryIn_Click(object sender, EventArgs e)
        {
            string strCardNo = OpenDataSourceForm.ICCardReader("1", btnQryIn, tbInCardNo.Text.Trim());

            if (strCardNo != "" && strCardNo != "抛异常")//说明用户不用扫描直接输入的卡号
            {
                DataQry_In(strCardNo);
            }
        }


        /// <summary>
        /// Needs a typed out-card number and a non-empty FCODE from its ZHGL row before the
        /// fingerprint dialog opens. When no ZHGL row is found, focus moves to the in-card box.
        /// </summary>
        private void btnFingerOut_Click(object sender, EventArgs e)
        {
           if (tbOutCardNo.Text.Trim() == "")
            {
                XtraMessageBox.Show("转出卡卡号不能为空", "提示");
                return; 
            }

            // FCODE from the first ZHGL row for this card is handed to the reader as the stored
            // template.
            DataTable dt = DwPubClass.GetTBDistinct1().GetTableByXSKH(DwPubClass.GetHyData().m_strHYID, "ZHGL", tbOutCardNo.Text);
            if (dt != null && dt.Rows.Count > 0)
            {
                string strFCode = dt.Rows[0]["FCODE"].ToString();
                if (strFCode != "")
                {
                    // The Click handler is detached while the modal reader is open, so clicks
                    // during verification do not start a second reader. It is re-attached after
                    // the reload below.
                    this.btnFingerOut.Click -= new System.EventHandler(this.btnFingerOut_Click);
                    string cardID = MemberServerProxy.GetHYData(DwPubClass.GetHyData().m_strHYID).GetXSKHGUIDByXSKH(tbOutCardNo.Text.Trim());
                    FingerVerify.ZKFReader fingerReader = new FingerVerify.ZKFReader(btnFingerOut, strFCode, cardID, "XSKH");
                    fingerReader.ShowDialog();

                    // The panel is reloaded after the dialog closes whatever the verification
                    // outcome, because ShowDialog's result is not inspected.
                    DataQry_Out(tbOutCardNo.Text.Trim());
                    this.btnFingerOut.Click += new System.EventHandler(this.btnFingerOut_Click);
                }
                else
                {
                    XtraMessageBox.Show("转出卡卡没有登记指纹信息", "提示");
                }
            }
            else
                tbInCardNo.Focus();
        }

        /// <summary>
        /// Mirrors the out-card fingerprint flow for the in card, including detaching Click during
        /// the modal reader. When no ZHGL row is found it does nothing.
        /// </summary>
        private void btnFingerIn_Click(object sender, EventArgs e)
        {
            if (tbInCardNo.Text.Trim() == "")
            {
                XtraMessageBox.Show("转入卡卡号不能为空", "提示");
                return;
            }

            DataTable dt = DwPubClass.GetTBDistinct1().GetTableByXSKH(DwPubClass.GetHyData().m_strHYID,"ZHGL", tbInCardNo.Text);
            if (dt != null && dt.Rows.Count > 0)
            {
                string strFCode = dt.Rows[0]["FCODE"].ToString();
                if (strFCode != "")
                {
                    this.btnFingerIn.Click -= new System.EventHandler(this.btnFingerIn_Click);
                    string cardID = MemberServerProxy.GetHYData(DwPubClass.GetHyData().m_strHYID).GetXSKHGUIDByXSKH(tbInCardNo.Text.Trim());
                    FingerVerify.ZKFReader fingerReader = new FingerVerify.ZKFReader(btnFingerIn, strFCode, cardID, "XSKH");
                    fingerReader.ShowDialog();
                    DataQry_In(tbInCardNo.Text.Trim());
                    this.btnFingerIn.Click += new System.EventHandler(this.btnFingerIn_Click);
                }
                else
                {
                    XtraMessageBox.Show("转入卡卡没有登记指纹信息", "提示");
                }
            }
        }

        /// <summary>
        /// Releases designer components before the base form is disposed.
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
        /// Builds the controls and places them: out-card fields in gbInfo, in-card fields in
        /// groupBox1, and amount, memo and OK/Exit in panel2. Every event handler in this form is
        /// attached here and nowhere else, so a new handler needs its subscription added here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.tbTranferMoney = new System.Windows.Forms.TextBox();
            this.tbOutCardNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbOutName = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbOutBalance = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lbOutCardNo = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbOutCardType = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbOutPoint = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lbOutPhone = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbOutBranch = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbOutSex = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbOutProDiscount = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lbOutSrvDiscount = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.btnOutIC = new WelteLor.Controls.JY1Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInIC = new WelteLor.Controls.JY1Button();
            this.lbInProDiscount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbInSrvDiscount = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbInBalance = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lbInCardNo = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lbInCardType = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lbInPoint = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lbInPhone = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lbInBranch = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lbInSex = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lbInName = new System.Windows.Forms.Label();
            this.tbInCardNo = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnQryOut = new WelteLor.Controls.JY1Button();
            this.btnQryIn = new WelteLor.Controls.JY1Button();
            this.btnFingerOut = new WelteLor.Controls.JY1Button();
            this.btnFingerIn = new WelteLor.Controls.JY1Button();
            this.gbInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.tbOutCardNo, this.label7, this.label4, this.label1, this.lbOutName,
                this.label2, this.lbOutBalance, this.label20, this.lbOutCardNo, this.label18,
                this.lbOutCardType, this.label16, this.lbOutPoint, this.label14, this.lbOutPhone,
                this.label12, this.lbOutBranch, this.label8, this.lbOutSex, this.label5,
                this.lbOutProDiscount, this.label24, this.lbOutSrvDiscount, this.label22,
                this.btnOutIC, this.btnQryOut, this.btnFingerOut });
            this.gbInfo.Name = "gbInfo";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.btnInIC, this.lbInProDiscount, this.label6, this.lbInSrvDiscount, this.label13,
                this.lbInBalance, this.label17, this.lbInCardNo, this.label21, this.lbInCardType,
                this.label25, this.lbInPoint, this.label27, this.lbInPhone, this.label29,
                this.lbInBranch, this.label31, this.lbInSex, this.label33, this.label34,
                this.lbInName, this.tbInCardNo, this.label38, this.btnQryIn, this.btnFingerIn });
            this.groupBox1.Name = "groupBox1";
            // 
            // panel1
            // 
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.gbInfo, this.groupBox1 });
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.tbTranferMoney, this.tbDes, this.label9, this.label10, this.label40,
                this.gbtnOK, this.gbExit });
            this.panel2.Name = "panel2";
            // 
            // events
            // 
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.tbOutCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOutCardNo_KeyPress);
            this.tbInCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInCardNo_KeyPress);
            this.btnOutIC.Click += new System.EventHandler(this.btnOutIC_Click);
            this.btnInIC.Click += new System.EventHandler(this.btnInIC_Click);
            this.btnQryOut.Click += new System.EventHandler(this.btnQryOut_Click);
            this.btnQryIn.Click += new System.EventHandler(this.btnQryIn_Click);
            this.btnFingerOut.Click += new System.EventHandler(this.btnFingerOut_Click);
            this.btnFingerIn.Click += new System.EventHandler(this.btnFingerIn_Click);
            // 
            // HyCardTransferForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "HyCardTransferForm";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
