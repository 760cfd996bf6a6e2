/*
 * A point-of-sale dialog that looks up a member card, shows its holder details, checks an old
 * password against two matching new entries, and records password resets in a card log.
 * Construction may first register a cashier-created card with the server. After that, the card
 * number typed or read into tbCardNo drives everything: btnQry and the Enter key fill the detail
 * labels through DataQry, gbtnOK runs the checks, and btnClear runs the reset path of AddOrUpdate.
 * Tag sets the mode: "输入密码" for the change checks and "密码重置" for the reset, which also hides the
 * OK button.
 */
using QualeTra.Base;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
    /// <summary>
    /// 会员卡密码修改
    /// </summary>
    public partial class HyCardPwdForm : Form, IPowerCheck
    {
        private string m_strCardID;
        /// <summary>
        /// The value "-1" is a marker for "no old password read yet"; gbtnOK treats it the same as
        /// an empty string and refuses to go on.
        /// </summary>
        private string m_strCardOldPwd = "-1";
        /// <summary>
        /// Card ID found for this cashier machine's MAC address in CashierCreateCard_fw; it is set
        /// only by the constructor.
        /// </summary>
        private string m_strCardIDFromCashi;
        private string m_strI11;
        private string m_strDllPath;
        private int m_iPort;
        private string m_strNewPwd = "-1";

        //位数放大倍数
        private int m_iRate = 1;

        /// <summary>
        /// An empty cardID lets the constructor sync a cashier-created card in the market and chain
        /// editions; the value "VIP" is replaced by the store's VIPCard parameter.
        /// </summary>
        public HyCardPwdForm(string cardID = "")
        {
            InitializeComponent();

            // The sync runs only when no card was passed in and the edition is 市场版 or 连锁版; any
            // other edition skips straight to the mode setup.
            if (string.IsNullOrEmpty(cardID) && (CommonFuns.SoftType == SoftTypeEnum.市场版 || CommonFuns.SoftType == SoftTypeEnum.连锁版))
            {
                #region 收银机与服务器会员卡号同步
                string strMacAddress = new WelteLor.EFClass.EFCls().GetClientMacAddress();
                string strSQLCashi = string.Format(@"select CardID from CashierCreateCard_fw where MacAddress='{0}'", (strMacAddress ?? "").Replace("'", "''"));
                DataTable dtCashi = CommonFuns.GetDataTable(strSQLCashi);
                // With no card recorded for this MAC the constructor returns here, so the
                // OK-button visibility and m_strCardID below are not set on this path.
                if (dtCashi.Rows.Count <= 0)
                    return;

                m_strCardIDFromCashi = dtCashi.Rows[0]["CardID"].ToString();

                string strSQLServer = string.Format(@"select 1 from RetailTrans where CardID='{0}'", (m_strCardIDFromCashi ?? "").Replace("'", "''"));
                DataTable dtSrv = CommonFuns.GetDataTable(strSQLServer);
                // The server-side card is created only when RetailTrans has no row for this card
                // ID; a card that already has sales is left alone.
                if (dtSrv.Rows.Count <= 0)//如在服务器已有收银记录，则不允许修改，可作为排除收银开会员卡时，创建的无密码会员卡
                {
                    #region 服务器创建会员卡

                    CreateCard.Server.CashierCreateCard.CreateCardClient client = new CreateCard.Server.CashierCreateCard.CreateCardClient();
                    // The WCF call registers the card with an empty second argument.
                    client.AddCreateCard(m_strCardIDFromCashi, string.Empty);
                    client.Close();
                    #endregion
                }
                #endregion
            }

            // The OK button is hidden whenever the Tag contains "密码重置", so the reset mode is
            // driven only by btnClear.
            gbtnOK.Visible = !Convert.ToString(this.Tag).Contains("密码重置");
            m_strCardID = cardID;
            if (m_strCardID == "VIP")
                m_strCardID = CommonFuns.GetStoreParameterByType("VIPCard");
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the entered card in order: a non-empty number, then a replacement-card redirect,
        /// then that the card exists, then its status. In "输入密码" mode it then checks the old
        /// password and the two new entries. Each failed check returns with a message and leaves
        /// the form open.
        /// </summary>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbCardNo.Text.Trim()))
            {
                MessageBox.Show("请输入会员卡号！", "友情提示", MessageBoxButtons.OK);
                tbCardNo.Select();
                tbCardNo.SelectAll();
                return;
            }

            string strDesCardID = CommonFuns.UnionPayTransferJY(tbCardNo.Text.Trim(), SoftAuthorize.Authorize, 3);
            // A number entered from a replacement card is resolved to the card it replaces.
            // WX-type cards are excluded from both this query and the lookup below.
            string strSQLReg = string.Format("select CardID from MembershipCard where ReplaceCardID='{0}' and (CardType not in('WX') or CardType is null) ", (strDesCardID ?? "").Replace("'", "''"));
            DataTable dtReg = CommonFuns.GetDataTable(strSQLReg);
            if (dtReg.Rows.Count > 0)
            {
                // The text box is overwritten with the resolved CardID, and the transformed ID is
                // recomputed so the lookup below uses the resolved card.
                tbCardNo.Text = dtReg.Rows[0]["CardID"].ToString();
                strDesCardID = CommonFuns.UnionPayTransferJY(tbCardNo.Text.Trim(), SoftAuthorize.Authorize, 3);
            }
          
            string sql = string.Format(@"select distinct   * from MembershipCard  where  CardID='{0}' and (CardType not in('WX') or CardType is null) ", (strDesCardID ?? "").Replace("'", "''"));
            DataTable dt = CommonFuns.GetDataTable(sql);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("无此卡资料");
                tbCardNo.ReadOnly = false;
                tbCardNo.Select();
                tbCardNo.SelectAll();
                return;
            }
            else
            {
                // Status 0 means stopped and 2 means locked, and both block the change; any other
                // status value passes.
                if (Convert.ToInt16(dt.Rows[0]["Status"]) == 0)
                {
                    MessageBox.Show("此卡已被停用,不能修改密码！", "友情提示", MessageBoxButtons.OK);
                    return;
                }

                if (Convert.ToInt16(dt.Rows[0]["Status"]) == 2)
                {
                    MessageBox.Show("此卡正在锁定,不能修改密码！", "友情提示", MessageBoxButtons.OK);
                    return;
                }
            }

            #region 手机输入密码
            // Only the "输入密码" mode checks passwords; in any other mode the click ends after the
            // status checks without closing the form.
            if (Convert.ToString(this.Tag) == "输入密码")
            {
                if (string.IsNullOrEmpty(m_strCardOldPwd) || m_strCardOldPwd == "-1")
                {
                    MessageBox.Show("请先读卡获得原密码", "友情提示", MessageBoxButtons.OK);

                    tbOldPwd.ReadOnly = false;
                    tbOldPwd.Select();
                    tbOldPwd.SelectAll();
                    return;
                }
                // The old password is compared after trimming. The new entries below are compared
                // untrimmed, so a trailing space makes them differ.
                if (tbOldPwd.Text.Trim() != m_strCardOldPwd)
                {
                    MessageBox.Show("原密码输入错误", "友情提示", MessageBoxButtons.OK);
                    tbOldPwd.ReadOnly = false;
                    tbOldPwd.Select();
                    tbOldPwd.SelectAll();
                    return;
                }
                if (tbPwd1.Text == "" || tbPwd2.Text == "")
                {
                    MessageBox.Show("请输入密码！", "友情提示", MessageBoxButtons.OK);
                    tbPwd1.Select();
                    tbPwd1.SelectAll();
                    return;
                }
                if (tbPwd1.Text != tbPwd2.Text)
                {
                    MessageBox.Show("两次密码不同！", "友情提示", MessageBoxButtons.OK);
                    tbPwd1.Select();
                    tbPwd1.SelectAll();
                    return;
                }
                // Setting DialogResult on a modal form closes it and reports OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            #endregion
        }

        /// <param name="bIsClear">是否是清空密码</param>
        private void AddOrUpdate(string strPwd, bool bIsClear = false)
        {
            // Reads the distinct stored passwords for the card. Three or more distinct values are
            // rejected, while one or two pass on.
            string s = string.Format("select distinct  password from MembershipCard_logon where CardID='{0}'", (CommonFuns.UnionPayTransferJY(tbCardNo.Text.Trim(), SoftAuthorize.Authorize, 3) ?? "").Replace("'", "''"));
            DataTable dt = CommonFuns.GetDataTable(s);
            if (dt.Rows.Count > 2)
            {
                MessageBox.Show("密码有误", "友情提示");
                return;
            }
            else
            {
                // Aborts with the card service's message if the card info cannot be loaded.
                ClassCardInfo info = CommonFuns.GetCardInfoByCardID(CommonFuns.UnionPayTransferJY(tbCardNo.Text.Trim(), SoftAuthorize.Authorize, 3));
                if (!string.IsNullOrEmpty(info.ErrMessage))
                {
                    MessageBox.Show(info.ErrMessage);
                    return;
                }
                string strPass = "";
                if (bIsClear)
                {
                    #region 密码重置
                    // With no stored password row there is nothing to reset, so the method returns
                    // without logging or closing.
                    if (dt.Rows.Count == 0)
                    {
                        // 如果是清空密码则什么都不做直接返回
                        return;
                    }
                    else
                        strPass = "," + Convert.ToInt64(dt.Rows[0]["password"].ToString());

                    ClassCardInfo info2 = CommonFuns.GetCardInfoByCardID(CommonFuns.UnionPayTransferJY(tbCardNo.Text.Trim(), SoftAuthorize.Authorize, 3));
                    if (!string.IsNullOrEmpty(info2.ErrMessage))
                    {
                        MessageBox.Show(info2.ErrMessage);
                        return;
                    }

                    // Logs operatetype 2 with a new GUID, POS "PC" and the memo "密码重置" plus the
                    // suffix.
                    string sqlPL = string.Format("insert into CardPointLogUpdate  (logid,CardID ,POS,operatetype,memo)values ('{0}','{1}','{2}',2,'{3}')", GetNewGUID(), (CommonFuns.UnionPayTransferJY(tbCardNo.Text.Trim(), SoftAuthorize.Authorize, 3) ?? "").Replace("'", "''"), "PC", "密码重置" + strPass);
                    // A failed insert returns before DialogResult is set, so the dialog stays
                    // open.
                    if (CommonFuns.RunSql(sqlPL) == false)
                    {
                        return;
                    }
                    #endregion
                }
                else
                {
                    #region 密码修改
                    // A cashier session must be open, because the log call below uses CurCashier's
                    // ID and transaction number.
                    if (CommonFuns.OpenCashier() == false)
                        return;
                    // strPass is still empty on this branch, so the memo is just "密码修改".
                    if (SaveCardPointLogUpdate(CommonFuns.UnionPayTransferJY(tbCardNo.Text.Trim(), SoftAuthorize.Authorize, 3), CommonFuns.CurCashier.CashierID, CommonFuns.CurCashier.CashierTranNo, 2, "密码修改" + strPass) == false)
                    {
                        MachineInfo.WriteLog(tbCardNo.Text + ":修改本地密码存表出错");
                        return;
                    }
                    MachineInfo.WriteLog(tbCardNo.Text + ":修改本地密码存表完成");
                    #endregion
                }

                // This line is reached only after the log write succeeds on either branch.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void tbCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) runs the query when the old-password box is hidden; otherwise it
            // only moves focus to that box.
            if (e.KeyChar == (char)13)
            {
                if (tbOldPwd.Visible == false)
                    btnQry_Click(null, null);
                else
                    tbOldPwd.Select();
            }
        }

        /// <summary>
        /// 根据会员卡号查询 
        /// </summary>
        private void DataQry(string strCardNo)
        {
            // Labels are first reset to defaults, with "0" for balance and points, so no values
            // from a previous card remain.
            lbBalance.Text = "0";
            lbCardNo.Text = "";
            lbName.Text = "";
            lbPhone.Text = "";
            lbPoint.Text = "0";
            lbSex.Text = "";
            lbBranch.Text = "";
            lbCardType.Text = "";
            lbSrvDiscount.Text = "";
            lbProDiscount.Text = "";
            DataTable dt = CommonFuns.GetCardInfoByCardNo(strCardNo);

            // An unknown card blanks every label, balance and points included, instead of showing
            // zeros.
            if (dt == null || dt.Rows.Count <= 0)
            {
                lbBalance.Text = "";
                lbCardNo.Text = "";
                lbName.Text = "";
                lbPhone.Text = "";
                lbPoint.Text = "";
                lbSex.Text = "";
                lbBranch.Text = "";
                lbCardType.Text = "";
                lbSrvDiscount.Text = "";
                lbProDiscount.Text = "";
                return;
            }

            string tran_keyLO = CommonFuns.GetKey("LO");
            string tran_keyPO = CommonFuns.GetKey("PO");
            // The card details come from tbCardNo's current text rather than from strCardNo;
            // btnQry passes that same trimmed text.
            ClassCardInfo info = CommonFuns.GetCardInfoByCardID(CommonFuns.UnionPayTransferJY(tbCardNo.Text.Trim(), SoftAuthorize.Authorize, 3));
            if (!string.IsNullOrEmpty(info.ErrMessage))
            {
                MessageBox.Show(info.ErrMessage);
                tbCardNo.Select();
                tbCardNo.SelectAll();
                // A card-info error sets DialogResult to Cancel, which closes a modal dialog.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The shown balance is CurAccBalance minus the amount that CRUtils.Bit2Dec decodes
            // from CardNextLock with the LO key, rounded by CommonFuns.Round. Points follow the
            // same pattern with the PO key and CardNextLock2.
            lbBalance.Text = (info.CurAccBalance - CommonFuns.Round(CRUtils.Bit2Dec(tran_keyLO, info.CardNextLock, 8), 1)).ToString();
            lbPoint.Text = (info.CurPoint - CommonFuns.Round(CRUtils.Bit2Dec(tran_keyPO, info.CardNextLock2, 8), 1)).ToString();
            lbCardNo.Text = CommonFuns.UnionPayTransferJY(info.CardID, SoftAuthorize.Authorize, 2);
            lbName.Text = info.MemberName;
            lbPhone.Text = info.MemberTel;
            // MemberSex 0 shows "女", and any other value shows "男".
            lbSex.Text = info.MemberSex == 0 ? "女" : "男";
            lbSrvDiscount.Text = info.SerDiscount.ToString();
            lbProDiscount.Text = info.ProDiscount.ToString();
            // m_iRate becomes 10 to the power of DecimalNum; for example, DecimalNum 2 gives 1 ×
            // 10 × 10 = 100, and 0 leaves it at 1.
            m_iRate = 1;
            for (int i = 0; i < info.DecimalNum; i++)
            {
                m_iRate = m_iRate * 10;
            }
            WareHouseCls cls = new WareHouseCls();
            lbBranch.Text = cls.GetByHouseID(info.BranchID).HouseName;
            // The card-type label is filled only when CardTypeParameter has a row for the card's
            // ParamSetID; otherwise it stays blank from the reset above.
            DataTable dtCardTypeParam = CommonFuns.GetDataTable(string.Format("select name from CardTypeParameter with(nolock)  where ParameterSetID='{0}'", ("" + info.ParamSetID).Replace("'", "''")));
            if (dtCardTypeParam.Rows.Count > 0)
                lbCardType.Text = dtCardTypeParam.Rows[0]["name"].ToString();
        }

        /// <summary>
        /// 根据卡号查询 
        /// </summary>
        private void DataQryByID(string cardID, bool isQryChild)
        {
            DataTable dt = CommonFuns.GetCardInfoByCardNo(cardID);

            if (dt == null || dt.Rows.Count <= 0)
            {
                return;
            }

            string tran_keyLO = CommonFuns.GetKey("LO");
            string tran_keyPO = CommonFuns.GetKey("PO");
            ClassCardInfo info = CommonFuns.GetCardInfoByCardID(CommonFuns.UnionPayTransferJY(cardID, SoftAuthorize.Authorize, 3));
            // An error message is ignored when LastTranID is "GIFT10", and the labels are filled
            // anyway.
            if (!string.IsNullOrEmpty(info.ErrMessage) && info.LastTranID != "GIFT10")
            {
                MessageBox.Show(info.ErrMessage);
                tbCardNo.Select();
                tbCardNo.SelectAll();
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            lbBalance.Text = (info.CurAccBalance - CommonFuns.Round(CRUtils.Bit2Dec(tran_keyLO, info.CardNextLock, 8), 1)).ToString();
            // Negative balances and points are shown in red, and all others in navy.
            lbBalance.ForeColor = lbBalance.Text.ToDecimal() < 0 ? Color.Red : Color.Navy;
            lbPoint.Text = (info.CurPoint - CommonFuns.Round(CRUtils.Bit2Dec(tran_keyPO, info.CardNextLock2, 8), 1)).ToString();
            lbPoint.ForeColor = lbPoint.Text.ToDecimal() < 0 ? Color.Red : Color.Navy;

            lbCardNo.Text = CommonFuns.UnionPayTransferJY(info.CardID, SoftAuthorize.Authorize, 2);
            lbName.Text = info.MemberName;
            lbPhone.Text = info.MemberTel;
            lbSex.Text = info.MemberSex == 0 ? "女" : "男";
            lbSrvDiscount.Text = info.SerDiscount.ToString();
            lbProDiscount.Text = info.ProDiscount.ToString();
            m_iRate = 1;
            for (int i = 0; i < info.DecimalNum; i++)
            {
                m_iRate = m_iRate * 10;
            }
            WareHouseCls cls = new WareHouseCls();
            lbBranch.Text = cls.GetByHouseID(info.BranchID).HouseName;
            DataTable dtCardTypeParam = CommonFuns.GetDataTable(string.Format("select name from CardTypeParameter with(nolock)  where ParameterSetID='{0}'", ("" + info.ParamSetID).Replace("'", "''")));
            if (dtCardTypeParam.Rows.Count > 0)
                lbCardType.Text = dtCardTypeParam.Rows[0]["name"].ToString();
        }

        /// <summary>
        /// Makes the info group visible, blanks all labels and the card number, and sets the window
        /// title from the Tag mode.
        /// </summary>
        private void DataInit()
        {
            gbInfo.Visible = true;
            lbBalance.Text = "";
            lbCardNo.Text = "";
            lbName.Text = "";
            lbPhone.Text = "";
            lbPoint.Text = "";
            lbSex.Text = "";
            lbBranch.Text = "";
            lbCardType.Text = "";
            lbSrvDiscount.Text = "";
            lbProDiscount.Text = "";
            tbCardNo.Text = "";

            // Only "输入密码" and "密码重置" change the title; any other Tag keeps the current one.
            if (this.Tag.ToString() == "输入密码")//通过手机输入密码遇到重复密码时
            {
                this.Text = "修改会员卡密码";
            }
            else if (this.Tag.ToString() == "密码重置")
            {
                this.Text = "重置会员卡密码";
            }
        }

        /// <summary>
        /// Fills the card number from the card reader and queries it at once; an empty read ends at
        /// btnQry's prompt.
        /// </summary>
        private void btnIC_Click(object sender, EventArgs e)
        {
            tbCardNo.Text = MachineInfo.ReadCardInfo();
            btnQry_Click(null, null);
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbCardNo.Text.Trim()))
            {
                MessageBox.Show("请输入会员卡号！", "友情提示", MessageBoxButtons.OK);
                tbCardNo.Select();
                tbCardNo.SelectAll();
                return;
            }

            DataQry(tbCardNo.Text.Trim());
        }

        /// <summary>
        /// The fingerprint button is hidden every time the form is shown.
        /// </summary>
        private void MembershipCardPwdForm_Shown(object sender, EventArgs e)
        {
            btnFinger.Visible = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The reset is refused while SoftAuthorize reports an error state.
            if (SoftAuthorize.IsError)
            {
                MessageBox.Show("检测到系统错误！");
                return;
            }
            // The first argument is empty, and true selects the reset branch of AddOrUpdate.
            AddOrUpdate("", true);
        }

        /// <summary>
        /// The IPowerCheck implementation always returns true, so this form grants access without
        /// conditions.
        /// </summary>
        public bool PowerCheck()
        {
            return true;
        }

        private void btnFinger_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer container for components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their Click, KeyPress and Shown handlers to the methods
        /// above; every Controls.Add places a control directly on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.tbPwd1 = new System.Windows.Forms.TextBox();
            this.tbCardNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbPwd2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnIC = new WelteLor.Controls.JY1Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbProDiscount = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lbSrvDiscount = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lbBalance = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lbCardNo = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbCardType = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbPoint = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lbPhone = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbBranch = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbSex = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQry = new WelteLor.Controls.JY1Button();
            this.tbOldPwd = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnClear = new WelteLor.Controls.JY1Button();
            this.btnFinger = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Name = "gbInfo";
            // 
            // tbPwd1
            // 
            this.tbPwd1.Name = "tbPwd1";
            // 
            // tbCardNo
            // 
            this.tbCardNo.Name = "tbCardNo";
            this.tbCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCardNo_KeyPress);
            // 
            // tbPwd2
            // 
            this.tbPwd2.Name = "tbPwd2";
            // 
            // btnIC
            // 
            this.btnIC.Name = "btnIC";
            this.btnIC.Click += new System.EventHandler(this.btnIC_Click);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            // 
            // btnQry
            // 
            this.btnQry.Name = "btnQry";
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // tbOldPwd
            // 
            this.tbOldPwd.Name = "tbOldPwd";
            // 
            // btnClear
            // 
            this.btnClear.Name = "btnClear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnFinger
            // 
            this.btnFinger.Name = "btnFinger";
            this.btnFinger.Click += new System.EventHandler(this.btnFinger_Click);
            // 
            // HyCardPwdForm
            // 
            this.Controls.Add(this.gbExit);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.tbPwd1);
            this.Controls.Add(this.tbCardNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbPwd2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnIC);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbProDiscount);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lbSrvDiscount);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lbBalance);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lbCardNo);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lbCardType);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lbPoint);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lbPhone);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lbBranch);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbSex);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnQry);
            this.Controls.Add(this.tbOldPwd);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnFinger);
            this.Name = "HyCardPwdForm";
            this.Shown += new System.EventHandler(this.MembershipCardPwdForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer fields. The lb* labels show card details, tbCardNo, tbOldPwd, tbPwd1 and tbPwd2
        /// take input, and the JY1Button fields trigger the handlers.
        /// </summary>
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.TextBox tbPwd1;
        private System.Windows.Forms.TextBox tbCardNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbPwd2;
        private System.Windows.Forms.Label label2;
        private WelteLor.Controls.JY1Button btnIC;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbProDiscount;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lbSrvDiscount;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lbBalance;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbCardNo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbCardType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbPoint;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbBranch;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbSex;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label label1;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.TextBox tbOldPwd;
        private System.Windows.Forms.Label label9;
        private WelteLor.Controls.JY1Button btnClear;
        private WelteLor.Controls.JY1Button btnFinger;
    }
}
