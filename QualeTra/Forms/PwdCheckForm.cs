/*
 * Authorizes an action for one card holder, either by a typed password or by a fingerprint scan.
 * Submitting a password first refreshes the fingerprint side: it sets up the reader helper, loads
 * the card holder's enrolled fingers into ten tagged slots, and only then checks the typed text
 * against the member card's password through the presenter (IsPwdRight). The reader helper later
 * raises FingerSigned, and the handler checks the matched finger ID through the same IsPwdRight
 * call. The cashier's payment window opens it before a bill is charged to a card that has a
 * password; the reader is the fingerprint stand-in, which never reads a finger. The dialog closes with OK only after one of
 * these checks passes. The card ID, the loaded finger table and the lazily created reader helper
 * are shared by all of these steps.
 */
using WelteLor.Controls;
using QualeTra.Base;
using WelteLor.Presenter.CommonForms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    /// <summary>
    /// 密码检查窗口
    /// </summary>
    public class PwdCheckForm : Form, IPwdCheckView
    {
        private PwdCheckPresenter m_presenter;
        /// <summary>
        /// Card holder key set once by the constructor; it filters the finger query and is the
        /// account passed to every IsPwdRight call.
        /// </summary>
        private string m_strCardID;
        private string m_strInfo;

        /// <summary>
        /// Created on the first password submission and reused after that; it is disposed in
        /// Dispose.
        /// </summary>
        private QualeTra.Base.FingerSign m_fingerSign;
        /// <summary>
        /// Enrolled-finger rows (ID, EName, CName, Number) for the card. It is null whenever the
        /// last query returned nothing, and the scan handler looks up its matches here.
        /// </summary>
        private DataTable m_dtFingerData;

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only stores the card ID; the reader is not touched until the first PwdCheck call, so
        /// scanning cannot start before a password has been submitted once.
        /// </summary>
        public PwdCheckForm(string strCardID)
        {
            InitializeComponent();

            m_strCardID = strCardID;
            m_presenter = new PwdCheckPresenter(this);
            // The finger slots and the reader's area lie over the password box: they are shown
            // once the reader has loaded the card holder's fingers (GetFingerInfo).
            pFingfers.Visible = false;
            panel3.Visible = false;
            lbInfo.Text = "会员卡密码";
            lbInfo.Left = 80;
        }

        /// <summary>
        /// 会员卡(会员)ID
        /// </summary>
        public string CardID
        {
            get { return m_strCardID; }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Leaves with Cancel; the reader helper is released later through Dispose.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // OK button and the Enter key both lead to the same check.
            PwdCheck();
        }

        private void tbPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter.
            if (e.KeyChar == 13)
            {
                PwdCheck();
            }
        }

        private void PwdCheck()
        {
            string strPwd = this.tbPwd.Text;

            // On this branch nothing is sent to the reader or the password check, and the dialog
            // stays open with focus back in the box.
            if (D2.is_emptyStr(strPwd))
            {
                MessageBoxForm.ShowPrompt(this, "密码不能为空！");
                this.tbPwd.Focus();
                return;
            }

            string strError = "";

            //注册读头通知消息

            bool bfinger = false;
            // Any exception from the finger refresh, for example a missing slot label or a
            // non-numeric Number, is caught here, so the typed password is still checked.
            try
            {
                bfinger = GetFingerInfo();
            }
            catch (Exception ex)
            {
                bfinger = false;
            }
            // The password verdict does not depend on the finger refresh result; strError is
            // filled by IsPwdRight and shown unchanged.
            if (!m_presenter.IsPwdRight(strPwd, ref strError))
            {
                // Focus and select-all come before the message box, so after it closes the
                // operator can type over the rejected text.
                this.tbPwd.Focus();
                this.tbPwd.SelectAll();
                MessageBoxForm.ShowError(this, strError);
                return;
            }


            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool GetFingerInfo()
        {
            // No reader object or no connection returns false before any UI change, so the finger
            // slots keep whatever an earlier call wrote.
            if (PubConfig.zkFp == null
                || !PubConfig.zkFp.is_Connected())
                return false;

            if (m_fingerSign == null)
            {
                // Reading this.Handle creates the window handle if it does not exist yet. The null
                // guard makes sure the event is subscribed once, so repeated submissions do not
                // raise duplicate handler calls.
                m_fingerSign = new QualeTra.Base.FingerSign(this.Handle, true);
                m_fingerSign.FingerSigned += m_fingerSign_FingerSigned;
            }
            // Resets the scan area to the put-finger prompt and hides the previous result before a
            // new scan.
            pbFinger.BackgroundImage = Properties.Resources.PutFinger;
            lbResult.Visible = false;
            // When CanSend reports false, ResetEmp is called before the finger data is fetched.
            if (!m_fingerSign.CanSend())
            {
                m_fingerSign.ResetEmp();
            }


            // Joins the finger rows to their owner by EmployeeID and keeps those whose owner has
            // this CardID. Single quotes in the card ID are doubled so they stay inside the
            // literal, and a null card ID becomes an empty literal.
            string strSQL = @"select t0603.ID, t0115.EName, t0115.CName, t0603.Number
from t0603
     left join t0115 on t0603.EmployeeID = t0115.ID
where t0115.CardID = '" + (m_strCardID ?? "").Replace("'", "''") + "'";

            m_dtFingerData = this.m_fingerSign.GetFingerData("PriveRo", strSQL);
            // This return happens before the slots are cleared below, so an empty result leaves
            // earlier slot text on screen.
            if (m_dtFingerData == null || m_dtFingerData.Rows.Count == 0)
            {
                m_dtFingerData = null;
                return false;
            }
            pFingfers.Visible = true;
            panel3.Visible = true;


            // First pass blanks all three labels of every slot, so fingers from an earlier load do
            // not remain. Each slot's Tag "n" names its labels finger{n}Id, finger{n}Name and
            // finger{n}No. Find searches nested children, and [0] throws if a label is absent.
            // Every child of pFingfers must be a UserControl with a non-null Tag.
            foreach (UserControl uc in pFingfers.Controls)
            {
                switch (uc.Tag.ToString())
                {
                    case "1":
                        Label LbefingerId1 = (Label)uc.Controls.Find("finger1Id", true)[0];
                        Label Lbefinger1Name = (Label)uc.Controls.Find("finger1Name", true)[0];
                        Label Lbefinger1No = (Label)uc.Controls.Find("finger1No", true)[0];
                        LbefingerId1.Text = "";
                        Lbefinger1Name.Text = "";
                        Lbefinger1No.Text = "";
                        
                        break;
                    case "2":
                        Label LbefingerId2 = (Label)uc.Controls.Find("finger2Id", true)[0];
                        Label Lbefinger2Name = (Label)uc.Controls.Find("finger2Name", true)[0];
                        Label Lbefinger2No = (Label)uc.Controls.Find("finger2No", true)[0];
                        LbefingerId2.Text = "";
                        Lbefinger2Name.Text = "";
                        Lbefinger2No.Text = "";
                        break;
                    case "3":
                        Label LbefingerId3 = (Label)uc.Controls.Find("finger3Id", true)[0];
                        Label Lbefinger3Name = (Label)uc.Controls.Find("finger3Name", true)[0];
                        Label Lbefinger3No = (Label)uc.Controls.Find("finger3No", true)[0];
                        LbefingerId3.Text = "";
                        Lbefinger3Name.Text = "";
                        Lbefinger3No.Text = "";
                        break;
                    case "4":
                        Label LbefingerId4 = (Label)uc.Controls.Find("finger4Id", true)[0];
                        Label Lbefinger4Name = (Label)uc.Controls.Find("finger4Name", true)[0];
                        Label Lbefinger4No = (Label)uc.Controls.Find("finger4No", true)[0];
                        LbefingerId4.Text = "";
                        Lbefinger4Name.Text = "";
                        Lbefinger4No.Text = "";
                        break;
                    case "5":
                        Label LbefingerId5 = (Label)uc.Controls.Find("finger5Id", true)[0];
                        Label Lbefinger5Name = (Label)uc.Controls.Find("finger5Name", true)[0];
                        Label Lbefinger5No = (Label)uc.Controls.Find("finger5No", true)[0];
                        LbefingerId5.Text = "";
                        Lbefinger5Name.Text = "";
                        Lbefinger5No.Text = "";
                        break;
                    case "6":
                        Label LbefingerId6 = (Label)uc.Controls.Find("finger6Id", true)[0];
                        Label Lbefinger6Name = (Label)uc.Controls.Find("finger6Name", true)[0];
                        Label Lbefinger6No = (Label)uc.Controls.Find("finger6No", true)[0];
                        LbefingerId6.Text = "";
                        Lbefinger6Name.Text = "";
                        Lbefinger6No.Text = "";
                        break;
                    case "7":
                        Label LbefingerId7 = (Label)uc.Controls.Find("finger7Id", true)[0];
                        Label Lbefinger7Name = (Label)uc.Controls.Find("finger7Name", true)[0];
                        Label Lbefinger7No = (Label)uc.Controls.Find("finger7No", true)[0];
                        LbefingerId7.Text = "";
                        Lbefinger7Name.Text = "";
                        Lbefinger7No.Text = "";
                        break;
                    case "8":
                        Label LbefingerId8 = (Label)uc.Controls.Find("finger8Id", true)[0];
                        Label Lbefinger8Name = (Label)uc.Controls.Find("finger8Name", true)[0];
                        Label Lbefinger8No = (Label)uc.Controls.Find("finger8No", true)[0];
                        LbefingerId8.Text = "";
                        Lbefinger8Name.Text = "";
                        Lbefinger8No.Text = "";
                        break;
                    case "9":
                        Label LbefingerId9 = (Label)uc.Controls.Find("finger9Id", true)[0];
                        Label Lbefinger9Name = (Label)uc.Controls.Find("finger9Name", true)[0];
                        Label Lbefinger9No = (Label)uc.Controls.Find("finger9No", true)[0];
                        LbefingerId9.Text = "";
                        Lbefinger9Name.Text = "";
                        Lbefinger9No.Text = "";
                        break;

                    case "10":
                        Label LbefingerId10 = (Label)uc.Controls.Find("finger10Id", true)[0];
                        Label Lbefinger10Name = (Label)uc.Controls.Find("finger10Name", true)[0];
                        Label Lbefinger10No = (Label)uc.Controls.Find("finger10No", true)[0];
                        LbefingerId10.Text = "";
                        Lbefinger10Name.Text = "";
                        Lbefinger10No.Text = "";
                        break;
                }
            }
            // Second pass places each row into the slot whose formula matches its Number. Slot "1"
            // takes 1, "2" takes 11, "3" takes 21, and slots "4" to "10" take 101, 201, … 701. For
            // example, Number 101 gives 101 − 100 = 1, so only slot "4" is filled. A Number such
            // as 2 fills no slot, and when two rows map to one slot the later row wins.
            for (int i = 0; i < m_dtFingerData.Rows.Count; i++)
            {
                DataRow dr = m_dtFingerData.Rows[i];
                // int.Parse throws on a null or non-numeric Number; the exception leaves this
                // method and is caught in PwdCheck.
                int iNum = int.Parse(dr["Number"].ToString());
                foreach (UserControl uc in pFingfers.Controls)
                {
                    switch (uc.Tag.ToString())
                    {
                        case "1":
                            if ((iNum - 0) == 1)
                            {
                                Label LbefingerId1 = (Label)uc.Controls.Find("finger1Id", true)[0];
                                Label Lbefinger1Name = (Label)uc.Controls.Find("finger1Name", true)[0];
                                Label Lbefinger1No = (Label)uc.Controls.Find("finger1No", true)[0];

                                // The row ID is kept in the slot's Id label.
                                LbefingerId1.Text = dr["ID"].ToString();                                
                                // The name label shows EName only when CName is exactly 左手小指; any
                                // other CName blanks it. The No label is always blanked. Slots 2
                                // to 10 repeat this pattern with their own offsets.
                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger1Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger1Name.Text = "";

                                Lbefinger1No.Text = "";
                            }
                            break;
                        case "2":
                            // Offset 10 means Number 11 lands here.
                            if ((iNum - 10) == 1)
                            {
                                Label LbefingerId2 = (Label)uc.Controls.Find("finger2Id", true)[0];
                                Label Lbefinger2Name = (Label)uc.Controls.Find("finger2Name", true)[0];
                                Label Lbefinger2No = (Label)uc.Controls.Find("finger2No", true)[0];

                                LbefingerId2.Text = dr["ID"].ToString();

                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger2Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger2Name.Text = "";

                                Lbefinger2No.Text = "";
                            }
                            break;
                        case "3":
                            if ((iNum - 20) == 1)
                            {
                                Label LbefingerId3 = (Label)uc.Controls.Find("finger3Id", true)[0];
                                Label Lbefinger3Name = (Label)uc.Controls.Find("finger3Name", true)[0];
                                Label Lbefinger3No = (Label)uc.Controls.Find("finger3No", true)[0];

                                LbefingerId3.Text = dr["ID"].ToString();

                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger3Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger3Name.Text = "";

                                Lbefinger3No.Text = "";
                            }
                            break;
                        case "4":
                            // From this slot on the offsets step by 100: 100, 200, … 700 for slots
                            // "4" to "10".
                            if ((iNum - 100) == 1)
                            {
                                Label LbefingerId4 = (Label)uc.Controls.Find("finger4Id", true)[0];
                                Label Lbefinger4Name = (Label)uc.Controls.Find("finger4Name", true)[0];
                                Label Lbefinger4No = (Label)uc.Controls.Find("finger4No", true)[0];

                                LbefingerId4.Text = dr["ID"].ToString();

                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger4Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger4Name.Text = "";
                                Lbefinger4No.Text = "";
                            }
                            break;
                        case "5":
                            if ((iNum - 200) == 1)
                            {
                                Label LbefingerId5 = (Label)uc.Controls.Find("finger5Id", true)[0];
                                Label Lbefinger5Name = (Label)uc.Controls.Find("finger5Name", true)[0];
                                Label Lbefinger5No = (Label)uc.Controls.Find("finger5No", true)[0];

                                LbefingerId5.Text = dr["ID"].ToString();

                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger5Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger5Name.Text = "";

                                Lbefinger5No.Text = "";
                            }
                            break;
                        case "6":
                            if ((iNum - 300) == 1)
                            {
                                Label LbefingerId6 = (Label)uc.Controls.Find("finger6Id", true)[0];
                                Label Lbefinger6Name = (Label)uc.Controls.Find("finger6Name", true)[0];
                                Label Lbefinger6No = (Label)uc.Controls.Find("finger6No", true)[0];

                                LbefingerId6.Text = dr["ID"].ToString();

                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger6Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger6Name.Text = "";

                                Lbefinger6No.Text = "";
                            }
                            break;
                        case "7":
                            if ((iNum - 400) == 1)
                            {
                                Label LbefingerId7 = (Label)uc.Controls.Find("finger7Id", true)[0];
                                Label Lbefinger7Name = (Label)uc.Controls.Find("finger7Name", true)[0];
                                Label Lbefinger7No = (Label)uc.Controls.Find("finger7No", true)[0];

                                LbefingerId7.Text = dr["ID"].ToString();

                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger7Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger7Name.Text = "";

                                Lbefinger7No.Text = "";
                            }
                            break;
                        case "8":
                            if ((iNum - 500) == 1)
                            {
                                Label LbefingerId8 = (Label)uc.Controls.Find("finger8Id", true)[0];
                                Label Lbefinger8Name = (Label)uc.Controls.Find("finger8Name", true)[0];
                                Label Lbefinger8No = (Label)uc.Controls.Find("finger8No", true)[0];

                                LbefingerId8.Text = dr["ID"].ToString();

                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger8Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger8Name.Text = "";

                                Lbefinger8No.Text = "";
                            }
                            break;
                        case "9":
                            if ((iNum - 600) == 1)
                            {
                                Label LbefingerId9 = (Label)uc.Controls.Find("finger9Id", true)[0];
                                Label Lbefinger9Name = (Label)uc.Controls.Find("finger9Name", true)[0];
                                Label Lbefinger9No = (Label)uc.Controls.Find("finger9No", true)[0];

                                LbefingerId9.Text = dr["ID"].ToString();
                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger9Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger9Name.Text = "";

                                Lbefinger9No.Text = "";
                            }
                            break;

                        case "10":
                            if ((iNum - 700) == 1)
                            {
                                Label LbefingerId10 = (Label)uc.Controls.Find("finger10Id", true)[0];
                                Label Lbefinger10Name = (Label)uc.Controls.Find("finger10Name", true)[0];
                                Label Lbefinger10No = (Label)uc.Controls.Find("finger10No", true)[0];

                                LbefingerId10.Text = dr["ID"].ToString();

                                if (dr["CName"].ToString() == "左手小指")
                                    Lbefinger10Name.Text = dr["EName"].ToString();
                                else
                                    Lbefinger10Name.Text = "";

                                Lbefinger10No.Text = "";
                            }
                            break;

                        // Tags outside "1" to "10" are skipped.
                        default:
                            break;
                    }
                }
            }

            // True means at least one finger row was loaded, whether or not any of them fit a
            // slot.
            return true;
        }

        /// <summary>
        /// Handles a scan result from the reader helper. A non-empty ResultView counts as a match:
        /// the first row's ID is looked up in the loaded finger table, success is shown, and that
        /// ID is then checked as the credential through IsPwdRight. An empty result shows failure
        /// and keeps the dialog open for another scan.
        /// </summary>
        private void m_fingerSign_FingerSigned(QualeTra.Base.FingerSignEventArgs e)
        {
            this.lbResult.Visible = false;

            if (e.ResultView != null && e.ResultView.Rows.Count > 0)
            {
                // Requires that GetFingerInfo has loaded rows and that the matched ID is among
                // them; otherwise m_dtFingerData is null or drrs is empty and this line or the
                // next throws.
                DataRow[] drrs = m_dtFingerData.Select("ID = '" + e.ResultView.Rows[0]["ID"].ToString() + "'");

                // With EName "A" and CName "B" the text becomes 签到成功，A，B; with an empty CName it
                // stays 签到成功，A.
                string strMess = "签到成功，" + drrs[0]["EName"].ToString();

                if (!D2.is_emptyStr(drrs[0]["CName"].ToString()))
                    strMess = strMess + "，" + drrs[0]["CName"].ToString();


                // Green panel and success image are shown before the credential check, so they
                // appear even if IsPwdRight then refuses.
                pFinger.BackColor = Color.DarkGreen;
                pbFinger.BackgroundImage = Properties.Resources._1_521313;

                this.lbResult.Visible = true;
                this.lbResult.Text = strMess;
                lbResult.ForeColor = Color.Black;


                string strError = "";
                // The matched finger row ID goes through the same check as a typed password, so
                // the account data decides whether that finger is accepted.
                if (!m_presenter.IsPwdRight(e.ResultView.Rows[0]["ID"].ToString(), ref strError))
                {
                    this.tbPwd.Focus();
                    this.tbPwd.SelectAll();
                    MessageBoxForm.ShowError(this, strError);
                    e.bRepeat = true;
                    // A refused finger closes the dialog with Cancel, unlike a refused typed
                    // password, which leaves it open.
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }

                // bRepeat is set to true in both outcomes before the form closes.
                e.bRepeat = true;
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // No match: red panel and failure image. The form stays open, so the operator can
                // scan again or type a password.
                this.lbResult.Text = "验证失败！";
                lbResult.ForeColor = Color.Red;

                pFinger.BackColor = Color.DarkRed;
                pbFinger.BackgroundImage = Properties.Resources._2_521313114;
                lbResult.Visible = true;
            }
        }

        /// <summary>
        /// Also releases the reader helper when it was created. Unlike components, this does not
        /// depend on the disposing flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (this.m_fingerSign != null)
                this.m_fingerSign.Dispose();
            
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lbHuiWei;
            QualeTra.Forms.UserControlFinger userControlFinger8;
            QualeTra.Forms.UserControlFinger userControlFinger10;
            QualeTra.Forms.UserControlFinger userControlFinger6;
            QualeTra.Forms.UserControlFinger userControlFinger4;
            QualeTra.Forms.UserControlFinger userControlFinger2;
            QualeTra.Forms.UserControlFinger userControlFinger9;
            QualeTra.Forms.UserControlFinger userControlFinger7;
            QualeTra.Forms.UserControlFinger userControlFinger5;
            QualeTra.Forms.UserControlFinger userControlFinger3;
            QualeTra.Forms.UserControlFinger userControlFinger1;
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.tbPwd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lbInfo = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pFinger = new System.Windows.Forms.Panel();
            this.pbFinger = new System.Windows.Forms.PictureBox();
            this.lbResult = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pFingfers = new System.Windows.Forms.Panel();
            userControlFinger8 = new QualeTra.Forms.UserControlFinger();
            userControlFinger10 = new QualeTra.Forms.UserControlFinger();
            userControlFinger6 = new QualeTra.Forms.UserControlFinger();
            userControlFinger4 = new QualeTra.Forms.UserControlFinger();
            userControlFinger2 = new QualeTra.Forms.UserControlFinger();
            userControlFinger9 = new QualeTra.Forms.UserControlFinger();
            userControlFinger7 = new QualeTra.Forms.UserControlFinger();
            userControlFinger5 = new QualeTra.Forms.UserControlFinger();
            userControlFinger3 = new QualeTra.Forms.UserControlFinger();
            userControlFinger1 = new QualeTra.Forms.UserControlFinger();
            lbHuiWei = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pFinger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger)).BeginInit();
            this.pFingfers.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbHuiWei
            // 
            lbHuiWei.AutoSize = true;
            lbHuiWei.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            lbHuiWei.Location = new System.Drawing.Point(19, 8);
            lbHuiWei.Name = "lbHuiWei";
            lbHuiWei.Size = new System.Drawing.Size(47, 24);
            lbHuiWei.TabIndex = 41;
            lbHuiWei.Text = "回位";
            // 
            // gbExit
            // 
            this.gbExit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gbExit.Location = new System.Drawing.Point(337, 134);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(91, 41);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "取消(&C)";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gbtnOK.Location = new System.Drawing.Point(240, 134);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(91, 41);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "确认(&O)";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // tbPwd
            // 
            this.tbPwd.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.tbPwd.Location = new System.Drawing.Point(105, 42);
            this.tbPwd.Name = "tbPwd";
            this.tbPwd.PasswordChar = '*';
            this.tbPwd.Size = new System.Drawing.Size(325, 36);
            this.tbPwd.TabIndex = 3;
            this.tbPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPwd_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.label7.Location = new System.Drawing.Point(-1, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 27);
            this.label7.TabIndex = 4;
            this.label7.Text = "授权密码:";
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbInfo.Location = new System.Drawing.Point(26, 0);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(62, 24);
            this.lbInfo.TabIndex = 6;
            this.lbInfo.Text = "label1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(lbHuiWei);
            this.panel1.Controls.Add(this.lbInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(443, 32);
            this.panel1.TabIndex = 16;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pFinger);
            this.panel3.Controls.Add(this.lbResult);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(4, 268);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(434, 261);
            this.panel3.TabIndex = 27;
            // 
            // pFinger
            // 
            this.pFinger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.pFinger.Controls.Add(this.pbFinger);
            this.pFinger.Location = new System.Drawing.Point(41, 56);
            this.pFinger.Name = "pFinger";
            this.pFinger.Size = new System.Drawing.Size(118, 186);
            this.pFinger.TabIndex = 43;
            // 
            // pbFinger
            // 
            this.pbFinger.BackgroundImage = global::QualeTra.Properties.Resources.PutFinger;
            this.pbFinger.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFinger.Location = new System.Drawing.Point(0, 0);
            this.pbFinger.Name = "pbFinger";
            this.pbFinger.Size = new System.Drawing.Size(117, 186);
            this.pbFinger.TabIndex = 44;
            this.pbFinger.TabStop = false;
            // 
            // lbResult
            // 
            this.lbResult.AutoSize = true;
            this.lbResult.BackColor = System.Drawing.Color.Transparent;
            this.lbResult.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lbResult.ForeColor = System.Drawing.Color.ForestGreen;
            this.lbResult.Location = new System.Drawing.Point(186, 143);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(120, 36);
            this.lbResult.TabIndex = 41;
            this.lbResult.Text = "label9";
            this.lbResult.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 41);
            this.label1.TabIndex = 42;
            this.label1.Text = "请将领料员手指按在感应区";
            // 
            // pFingfers
            // 
            this.pFingfers.AutoScroll = true;
            this.pFingfers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pFingfers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pFingfers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pFingfers.Controls.Add(userControlFinger8);
            this.pFingfers.Controls.Add(userControlFinger10);
            this.pFingfers.Controls.Add(userControlFinger6);
            this.pFingfers.Controls.Add(userControlFinger4);
            this.pFingfers.Controls.Add(userControlFinger2);
            this.pFingfers.Controls.Add(userControlFinger9);
            this.pFingfers.Controls.Add(userControlFinger7);
            this.pFingfers.Controls.Add(userControlFinger5);
            this.pFingfers.Controls.Add(userControlFinger3);
            this.pFingfers.Controls.Add(userControlFinger1);
            this.pFingfers.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.pFingfers.Location = new System.Drawing.Point(-2, 28);
            this.pFingfers.Margin = new System.Windows.Forms.Padding(25);
            this.pFingfers.Name = "pFingfers";
            this.pFingfers.Size = new System.Drawing.Size(445, 234);
            this.pFingfers.TabIndex = 25;
            // 
            // userControlFinger8
            // 
            userControlFinger8.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger8.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger8.Location = new System.Drawing.Point(1, 223);
            userControlFinger8.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger8.Name = "userControlFinger8";
            userControlFinger8.Size = new System.Drawing.Size(372, 40);
            userControlFinger8.TabIndex = 68;
            userControlFinger8.Tag = "8";
            // 
            // userControlFinger10
            // 
            userControlFinger10.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger10.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger10.Location = new System.Drawing.Point(1, 265);
            userControlFinger10.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger10.Name = "userControlFinger10";
            userControlFinger10.Size = new System.Drawing.Size(372, 40);
            userControlFinger10.TabIndex = 70;
            userControlFinger10.Tag = "10";
            // 
            // userControlFinger6
            // 
            userControlFinger6.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger6.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger6.Location = new System.Drawing.Point(1, 181);
            userControlFinger6.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger6.Name = "userControlFinger6";
            userControlFinger6.Size = new System.Drawing.Size(372, 40);
            userControlFinger6.TabIndex = 66;
            userControlFinger6.Tag = "6";
            // 
            // userControlFinger4
            // 
            userControlFinger4.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger4.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger4.Location = new System.Drawing.Point(1, 139);
            userControlFinger4.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger4.Name = "userControlFinger4";
            userControlFinger4.Size = new System.Drawing.Size(372, 40);
            userControlFinger4.TabIndex = 64;
            userControlFinger4.Tag = "4";
            // 
            // userControlFinger2
            // 
            userControlFinger2.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger2.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger2.Location = new System.Drawing.Point(1, 97);
            userControlFinger2.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger2.Name = "userControlFinger2";
            userControlFinger2.Size = new System.Drawing.Size(372, 40);
            userControlFinger2.TabIndex = 62;
            userControlFinger2.Tag = "2";
            // 
            // userControlFinger9
            // 
            userControlFinger9.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger9.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger9.Location = new System.Drawing.Point(1, 55);
            userControlFinger9.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger9.Name = "userControlFinger9";
            userControlFinger9.Size = new System.Drawing.Size(372, 40);
            userControlFinger9.TabIndex = 59;
            userControlFinger9.Tag = "9";
            // 
            // userControlFinger7
            // 
            userControlFinger7.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger7.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger7.Location = new System.Drawing.Point(1, 13);
            userControlFinger7.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger7.Name = "userControlFinger7";
            userControlFinger7.Size = new System.Drawing.Size(372, 40);
            userControlFinger7.TabIndex = 57;
            userControlFinger7.Tag = "7";
            // 
            // userControlFinger5
            // 
            userControlFinger5.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger5.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger5.Location = new System.Drawing.Point(1, 307);
            userControlFinger5.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger5.Name = "userControlFinger5";
            userControlFinger5.Size = new System.Drawing.Size(372, 40);
            userControlFinger5.TabIndex = 55;
            userControlFinger5.Tag = "5";
            // 
            // userControlFinger3
            // 
            userControlFinger3.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger3.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger3.Location = new System.Drawing.Point(1, 349);
            userControlFinger3.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger3.Name = "userControlFinger3";
            userControlFinger3.Size = new System.Drawing.Size(372, 40);
            userControlFinger3.TabIndex = 56;
            userControlFinger3.Tag = "3";
            // 
            // userControlFinger1
            // 
            userControlFinger1.BackColor = System.Drawing.Color.LightSteelBlue;
            userControlFinger1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            userControlFinger1.Font = new System.Drawing.Font("微软雅黑", 12F);
            userControlFinger1.Location = new System.Drawing.Point(1, 391);
            userControlFinger1.Margin = new System.Windows.Forms.Padding(0);
            userControlFinger1.Name = "userControlFinger1";
            userControlFinger1.Size = new System.Drawing.Size(372, 40);
            userControlFinger1.TabIndex = 58;
            userControlFinger1.Tag = "1";
            // 
            // PwdCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(443, 181);
            this.Controls.Add(this.pFingfers);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbPwd);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "PwdCheckForm";
            this.ShowIcon = false;
            this.Text = "PwdCheckForm4";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pFinger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger)).EndInit();
            this.pFingfers.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Closes the dialog with Cancel.
        /// </summary>
        private JY1Button gbExit;
        /// <summary>
        /// Runs the same check as Enter in the password box.
        /// </summary>
        private JY1Button gbtnOK;
        /// <summary>
        /// Masked with '*' and wired to KeyPress so that Enter submits.
        /// </summary>
        private System.Windows.Forms.TextBox tbPwd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Hidden until a scan result arrives; its text and colour show success or failure.
        /// </summary>
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the ten finger slots tagged "1" to "10" that GetFingerInfo clears and fills.
        /// </summary>
        private System.Windows.Forms.Panel pFingfers;
        /// <summary>
        /// Its background turns dark green or dark red to show the last scan result.
        /// </summary>
        private System.Windows.Forms.Panel pFinger;
        /// <summary>
        /// Shows the put-finger prompt before a scan and a success or failure image after it.
        /// </summary>
        private System.Windows.Forms.PictureBox pbFinger;

    }
}
