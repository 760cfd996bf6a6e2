/*
 * Login window that checks either a typed user name and password or a fingerprint, and on success
 * stores the user ID, branch number and user name in MYSession.Cookies, rewrites the saved server
 * address and closes with DialogResult.OK. It implements the login presenter's view interface:
 * CheckLForm fills g_strUser and g_strPWD, and CheckUserByID sets g_strUserID, before the
 * presenter calls that those view properties expose them to. DBLogin runs both login paths inside
 * a do/while(false) block, so any failure breaks out to one place that shows g_strErr in lbResult.
 * After a presenter check passes, CheckUser queries the login users and needs exactly one matching
 * row, whose first two columns become the user ID and branch number.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Win32;
using LitJson;

using QualeTra.Base;

using WelteLor;
using WelteLor.Common;
using WelteLor.Controls;

namespace QualeTra
{
    /// <summary>
    /// 登录窗口
    /// </summary>
    public class LoginInForm : Form, WelteLor.Presenter.Login.ILoginView
    {
        private WelteLor.Presenter.Login.LoginPresenter m_presenter;
        /// <summary>
        /// One waiting form is reused for the whole login and is shown and hidden several times in
        /// DBLogin, around each blocking call and each message box.
        /// </summary>
        private WaitingForm wf = new WaitingForm();
        /// <summary>
        /// DBLogin only handles PWD and FINGER; NONE matches neither branch, so blResult stays
        /// false and the cancel message is shown.
        /// </summary>
        enum LoginTypeEnum
        {
            PWD,
            FINGER,
            NONE
        }
        /// <summary>
        /// Last error text, filled by the Error setter, CheckUser and DBLogin; DBLogin only puts in
        /// a default message when this is still empty.
        /// </summary>
        private string g_strErr = "";
        private string g_strUser;
        private string g_strPWD;
        private string g_strUserID;
        /// <summary>
        /// Set from the branch text box by CheckLForm, then cleared and replaced by CheckUser with
        /// the branch read from the matched user row.
        /// </summary>
        private string g_strBranchNo;
        /// <summary>
        /// Created on the first fingerprint login that has fingerprint rows and reused on later
        /// attempts, keeping the table it was built with.
        /// </summary>
        private FingerSign m_fingerSign;
        /// <summary>
        /// Filled through the Fingers setter; while it is null, a fingerprint login calls
        /// GetFingerInfo to load it.
        /// </summary>
        DataTable m_dtFingerData;

        private IContainer components = null;
        private Panel panel1;
        private CheckBox cbMemory;
        private LinkLabel llGetPwd;
        private TextBox tbUserPwd;
        private TextBox tbUserName;
        private Label label2;
        private Label label1;
        private JY1Button btnOK;
        private Label lbInfo;
        private PictureBox pbImage;
        private BackgroundWorker bw;
        private Label lbLogoText;
        private Button btnClose;
        private Label label5;
        private LinkLabel llDataContent;
        private Panel pFinger;
        private PictureBox pbFinger;
        private Label lbResult;
        private JY1Button btnRegister;
        private BackgroundWorker bwPreLoad;
        private FlowLayoutPanel fpLogin;
        private Panel pBranchNo;
        private Label label3;
        private TextBox tbBranchNo;
        private JYPanel pUser;

        /// <summary>
        /// Win32 call whose out values are, in order, the bytes free to the caller, the total bytes
        /// and the total free bytes; CheckDiskStorageSpace uses the first.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetDiskFreeSpaceEx")]
        public static extern bool GetDiskFreeSpaceEx(string lpDirectoryName, out ulong lpFreeBytesAvailable, out ulong lpTotalNumberOfBytes, out ulong lpTotalNumberOfFreeBytes);

        public LoginInForm()
        {
            InitializeComponent();
            // InitializeComponent runs first, so the text boxes behind UserName and BranchNo exist
            // before the presenter holds this view.
            m_presenter = new WelteLor.Presenter.Login.LoginPresenter(this, WelteLor.DAL.Factory.BLLCreator.Create<WelteLor.BLL.Login.ILoginBLL>());
        }

        #region ILoginView 成员
        public string Error
        {
            set { this.g_strErr = value; }
        }
        public string UserID
        {
            // Returns the stored field, not a text box, so CheckUserByID sets it before calling
            // LoginByID.
            get { return this.g_strUserID; }
        }
        public string UserName
        {
            get { return this.tbUserName.Text.Trim(); }
            set { this.tbUserName.Text = value; }
        }
        public string UserPwd
        {
            // Returns the trimmed password captured by CheckLForm, not the live text box.
            get { return this.g_strPWD; }
        }
        public bool IsSaveUserName
        {
            get { return this.cbMemory.Checked; }
            set { this.cbMemory.Checked = value; }
        }
        public string BranchNo
        {
            get { return this.tbBranchNo.Text.Trim(); }
            set { this.tbBranchNo.Text = value; }
        }
        public DataTable Fingers
        {
            set { this.m_dtFingerData = value; }
        }
        #endregion

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            DBLogin(LoginTypeEnum.PWD);
        }

        /// <summary>
        /// 登录执行函数
        /// </summary>
        private void DBLogin(LoginTypeEnum eLoginType)
        {
            // Besides checking for empty fields, CheckLForm copies the trimmed inputs into
            // g_strUser, g_strPWD and g_strBranchNo, which the checks below read.
            if (!CheckLForm())
            {
                return;
            }
            //孤岛被收银机总孤岛管理时不能登录(同 _LoginForm)
            if (TranslationManageDA.CheckCashierIslandIDLevel(Setting.m_strIslandID))
            {
                lbResult.Text = Setting.m_strIslandID + "孤岛被管理,不能登录";
                return;
            }

            bool blResult = false;
            // DoEvents lets the waiting form paint before the blocking server calls that follow.
            wf.Show();
            wf.SetTxt("正在通信，请稍候...");
            wf.Refresh();
            Application.DoEvents();
            // Runs once; break jumps to the shared failure handling after the loop.
            do
            {
                #region 普通登录验证
                if (eLoginType == LoginTypeEnum.PWD)
                {
                    blResult = CheckUserByPwd(g_strUser, g_strPWD, g_strBranchNo);
                    if (!blResult)
                    {
                        // Keeps a more specific message already set, for example the
                        // duplicate-account text from CheckUser.
                        if (String.IsNullOrEmpty(g_strErr)) g_strErr = "用户名或密码错误";
                        break;
                    }
                    MYSession.Cookies.UserID = g_strUserID;
                    MYSession.Cookies.BranchNo = g_strBranchNo;
                }
                #endregion

                #region 指纹信息验证
                if (eLoginType == LoginTypeEnum.FINGER)
                {
                    // In fingerprint mode the password box holds a user ID, which is stored as the
                    // session user before any check.
                    MYSession.Cookies.UserID = tbUserPwd.Text;
                    // Without fingerprint support, the ID typed in the password box is checked
                    // directly, and on failure the user may still choose to go on.
                    if (!JYBasePara.BasePara.HaveFinger)
                    {
                        blResult = CheckUserByID(tbUserPwd.Text);
                        if (!blResult)
                        {
                            wf.UnShow();
                            Application.DoEvents();

                            DialogResult result = MessageBox.Show("没有找到指纹信息，是否继续登录？", "No-Finger", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result == DialogResult.No)
                            {
                                g_strErr = "没有找到指纹信息";
                                break;
                            }
                        }

                        // Forced true here, but the check at the end of this branch calls
                        // CheckUserByID again and sets it anew.
                        blResult = true;
                    }
                    else
                    {
                        int nFingCount = 0;
                        if (m_dtFingerData == null)
                        {
                            // GetFingerInfo is true only when the presenter call succeeds and rows
                            // are then present.
                            blResult = GetFingerInfo();
                            if (!blResult)
                            {
                                wf.UnShow();
                                Application.DoEvents();
                                DialogResult result = MessageBox.Show("没有找到指纹信息，是否继续登录？", "No-Finger", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (result == DialogResult.No)
                                {
                                    g_strErr = "没有找到指纹信息";
                                    break;
                                }
                            }
                            else
                            {
                                nFingCount = m_dtFingerData.Rows.Count;
                                wf.Show();
                                wf.SetTxt("正在通信，请稍候...");
                                wf.Refresh();
                                Application.DoEvents();
                            }
                        }
                        else
                        {
                            nFingCount = m_dtFingerData.Rows.Count;
                        }
                        if (nFingCount > 0)
                        {
                            if (m_fingerSign == null) m_fingerSign = new FingerSign(m_dtFingerData);
                            
                            // The handler sets IfSigned and closes the dialog, so ShowDialog below
                            // returns once a sign event arrives.
                            m_fingerSign.FingerSigned += new DFingerSigned(m_fingerSign_FingerSigned);
                            this.ShowInTaskbar = false;
                            wf.UnShow();
                            Application.DoEvents();
                            // Blocks until the fingerprint dialog closes; the waiting form was
                            // hidden first so it does not cover the dialog.
                            m_fingerSign.ShowDialog();
                            this.Show();
                            Application.DoEvents();
                            blResult = m_fingerSign.IfSigned;
                            if (m_fingerSign.IfSigned == false)
                            {
                                try
                                {
                                    MessageBox.Show("指纹验证失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                catch
                                { }
                                // Returns directly, leaving lbResult unchanged and the window open
                                // for another attempt.
                                return;
                            }
                            wf.Show();
                            wf.SetTxt("正在通信，请稍候...");
                            wf.Refresh();
                            Application.DoEvents();
                        }
                    }
                    // 指纹登录也经程序的指纹登录检查(LoginBLL.LoginByID)
                    blResult = CheckUserByID(g_strUserID);
                    if (!blResult)
                    {
                        break;
                    }
                    MYSession.Cookies.UserID = g_strUserID;
                    MYSession.Cookies.BranchNo = g_strBranchNo;
                }
                #endregion
            } while (false);

            wf.UnShow();

            if (!blResult)
            {
                // Any failure without its own message, such as a NONE login or a declined prompt
                // with no text, gets this default.
                if (String.IsNullOrEmpty(g_strErr)) g_strErr = "磁卡或指纹读取操作取消";
                lbResult.Text = g_strErr;
                return;
            }

            lbResult.Text = "";
            
            //另存配置信息
            UpdateSystemIni();

            MYSession.Cookies.User = this.g_strUser;

            // DialogResult OK is what a caller of ShowDialog sees as a successful login; Close is
            // wrapped so an exception there does not escape.
            this.DialogResult = DialogResult.OK;
            wf.UnShow();
            try
            {
                this.Close();
            }
            catch
            {
            }
        }

        #region 登录信息检查
        /// <summary>
        /// Checks name, then password, then branch number, and on the first empty one focuses that
        /// box, shows a hint and returns false; g_strBranchNo is only updated while the branch
        /// panel is visible.
        /// </summary>
        private bool CheckLForm()
        {
            if (tbUserName.Text.Trim().Length == 0)
            {
                tbUserName.Focus();
                lbResult.Text = "请先输入或扫描用户名!";
                return false;
            }
            if (tbUserPwd.Text.Trim().Length == 0)
            {
                tbUserPwd.Focus();
                lbResult.Text = "请先输入登录密码或扫描卡!";
                return false;
            }
            g_strUser = this.tbUserName.Text.Trim();
            g_strPWD = this.tbUserPwd.Text.Trim();

            if (this.pBranchNo.Visible)
            {
                if (this.tbBranchNo.Text.Trim().Length == 0)
                {
                    tbBranchNo.Focus();
                    lbResult.Text = "请先输入服务机构号!";
                    return false;
                }
                g_strBranchNo = this.tbBranchNo.Text.Trim();
            }
            return true;
        }
        #endregion 登录信息检查

        /// <summary>
        /// 程序的登录(LoginBLL.LoginByName：密码、离职、禁止访问，版本的截止日期)，再取用户ID与门店；
        /// 服务机构号可见时用户须属该门店
        /// </summary>
        private bool CheckUserByPwd(string strUser, string strPWD, string strBNo)
        {
            if (!m_presenter.LoginByName())
            {
                return false;
            }
            // Builds a parameterized filter with a leading space; with the branch panel visible it
            // becomes " USER_ID=@USER_ID AND UPWD=@UPWD AND ISNULL(UFD,'')=@UFD", and null inputs
            // are sent as empty strings.
            System.Collections.Generic.List<SqlParameter> paras = new System.Collections.Generic.List<SqlParameter>();
            string strWhere = "";
            strWhere += " USER_ID=@USER_ID";
            paras.Add(new SqlParameter("@USER_ID", strUser ?? ""));
            strWhere += " AND UPWD=@UPWD";
            paras.Add(new SqlParameter("@UPWD", strPWD ?? ""));
            // The branch filter is added only when the panel is shown and a value was given, so
            // the user must belong to that branch.
            if (this.pBranchNo.Visible && !String.IsNullOrEmpty(strBNo))
            {
                strWhere += " AND ISNULL(UFD,'')=@UFD";
                paras.Add(new SqlParameter("@UFD", strBNo));
            }

            return CheckUser(strWhere, paras.ToArray());
        }

        /// <summary>
        /// 程序的指纹登录(LoginBLL.LoginByID)，再取用户的门店
        /// </summary>
        private bool CheckUserByID(string strUserID)
        {
            // Set before LoginByID because the UserID property reads this field.
            g_strUserID = strUserID;
            if (!m_presenter.LoginByID())
            {
                return false;
            }
            string strWhere = "";
            strWhere += " UGUID=@UGUID";

            return CheckUser(strWhere, new SqlParameter("@UGUID", strUserID ?? ""));
        }

        /// <summary>
        /// Returns true only for exactly one matching row; no rows or more than one give false,
        /// with the latter also setting the duplicate-account message.
        /// </summary>
        private bool CheckUser(string strWhere, params SqlParameter[] paras)
        {
            // Cleared first so any failed lookup leaves both values empty.
            g_strUserID = "";
            g_strBranchNo = "";
            // 程序的登录用户(BASE_USER)
            DataTable dt = CWLoginUserDA.FindLoginUsers(strWhere, paras);
            if (dt == null || dt.Rows.Count == 0)
            {
                return false;
            }
            if (dt.Rows.Count > 1)
            {
                this.g_strErr = "存在重复的登陆账户";
                return false;
            }
            // The first column is taken as the user ID and the second as the branch number, so the
            // query's column order matters.
            g_strUserID = dt.Rows[0][0].ToString().Trim(); ;
            g_strBranchNo = dt.Rows[0][1].ToString().Trim(); ;

            return true;
        }

        private void tbUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter, which moves from the name box to the password box.
            if (e.KeyChar == 13)
                tbUserPwd.Focus();
        }

        private void tbUserPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password box acts like clicking OK.
            if (e.KeyChar == 13)
                gbtnOK_Click(btnOK, new EventArgs());
        }

        /// <summary>
        /// 建立窗口显示事件
        /// </summary>
        private void LoginInForm_Shown(object sender, EventArgs e)
        {
            //启动预加载
            bwPreLoad.RunWorkerAsync();

            // Showing the branch panel here also turns on the branch check in CheckLForm and the
            // branch filter in CheckUserByPwd.
            this.pBranchNo.Visible = JYBasePara.BasePara.SystemType == SoftTypeEnum.BranchSoft;
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
       

        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Falls back to ending only this thread's message loop if Exit throws.
                Application.Exit();
            }
            catch
            {
                Application.ExitThread();
            }
        }

        private void llDataContent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataTable dt = null;
            string strV = "";
            string strMsg = "影像数据服务,已成功连接至数据服务器。\r\n版本信息：";
            string sql = " select  PARA_VALUE from t_sys_para where PARA_CODE='ImageVerName'";
            DataSet ds = new wdb().GetDataSet(sql, 0);
            // Field<String> gives null for a DBNull value, which the IsNullOrEmpty test below
            // treats like a missing row.
            bool blResult = ds.Tables.Count > 0;
            if (blResult) dt = ds.Tables[0];
            if (blResult && dt.Rows.Count > 0)
            {
                strV =dt.Rows[0].Field<String>(0);
            }
            if (string.IsNullOrEmpty(strV))
            {
                strMsg += " 本地主程序为 " + MYSession.SoftBaseVersion;
            }
            else
            {
                strMsg += " 服务器端主程序为  " + strV + ",本地主程序为 " + MYSession.SoftBaseVersion;
            }
          
            MessageBox.Show(strMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 按配置的端口重写服务器地址，并保存到ini文件
        /// </summary>
        private void UpdateSystemIni()
        {
            // For example, e_addr "x:80" with e_port "90" becomes "x:90", and "x:80" is kept in
            // e_addrbuf.
            if (MYSession.IniData == null || MYSession.IniData.Count == 0) return;

            string strPort = MYSession.IniData["e_port"];
            if (WelteLor.Api.Utility.IsInt(strPort))
            {
                string strAddr = MYSession.IniData["e_addr"];
                // LastIndexOf replaces only the text after the last colon; nPos must be above
                // zero, so an address with no colon or one starting with a colon is left as it is.
                int nPos = strAddr.LastIndexOf(":");
                if (nPos > 0)
                {
                    string strNewAddr = strAddr.Substring(0, nPos) + ":" + strPort;
                    MYSession.IniData["e_addrbuf"] = strAddr;
                    MYSession.IniData["e_addr"] = strNewAddr;

                    // Every key in IniData, not only the changed ones, is written to the loginfo
                    // section.
                    foreach (string strKey in MYSession.IniData.Keys)
                    {
                        IniReader.Modify("loginfo", strKey, MYSession.IniData[strKey]);
                    }
                }
            }
        }

        /// <summary>
        /// 检查磁盘可用空间
        /// </summary>
        private void CheckDiskStorageSpace()
        {
            try
            {
                // The first three characters of the startup path give the drive root, such as
                // "C:\"; a shorter path throws and the catch ignores it.
                string strDiskName = Application.StartupPath.Substring(0, 3);
                ulong NTotal = 0;
                ulong NUseful = 0;
                ulong NUse = 0;
                GetDiskFreeSpaceEx(strDiskName, out NUseful, out NTotal, out NUse);
                // Integer division in three steps gives whole gibibytes, so for example 900 MiB
                // free becomes 0 and the warning is shown.
                if (NUseful / 1024 / 1024 / 1024 < 1)
                {
                    //如果该磁盘的可用空间少于1G则报警
                    if (MessageBox.Show("当前服务器的存储空间已经大于于警戒值（80%），需要立刻进行扩容！\r\n请点击“确定”强制登录进入管理后台，\r\n否则系统将退出，请点击“取消”退出！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    {
                        // BeginInvoke queues the exit so it runs after the message box has
                        // returned to the message loop.
                        this.BeginInvoke(new MethodInvoker(Application.Exit));
                    }
                }
            }
            catch
            {
            }
        }

        #region 获取指纹信息
        private bool GetFingerInfo()
        {
            // 程序的登录指纹(LoginBLL.GetFingers)：USERID, BCONTENT
            bool bResult = m_presenter.GetFingers();
            if (!bResult)
            {
                return false;
            }

            if (m_dtFingerData == null || m_dtFingerData.Rows.Count == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Every case closes the dialog, but only Identify records the user ID and marks IfSigned
        /// true.
        /// </summary>
        private void m_fingerSign_FingerSigned(FingerSignEventArgs e)
        {
            switch (e.SignType)
            {
                case FingerSignType.Identify://签到成功
                    g_strUserID = e.UserID;
                    m_fingerSign.IfSigned = true;
                    m_fingerSign.Close();
                    break;
                case FingerSignType.Signature://未签过到
                    m_fingerSign.IfSigned = false;
                    m_fingerSign.Close();
                    break;
                default://其他未知错误
                    m_fingerSign.IfSigned = false;
                    m_fingerSign.Close();
                    break;
            }
        }
        #endregion

        private void LoginInForm_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // When ConsentStatment is true this button asks to close the window; otherwise it runs
            // a password login like OK.
            if (JYApi.BasicParameter.ConsentStatment)
            {
                DialogResult result = MessageBox.Show("是否确认退出程序？", "退出程序", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                DBLogin(LoginTypeEnum.PWD);
            }

        }

        private void bwPreLoad_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        #region //手势移动窗体
        /// <summary>
        /// Drag state recorded by the mouse-down handler, which only starts a drag with the left
        /// button and never while maximized.
        /// </summary>
        private bool IsCanDrag = false;
        private Point dragPoint = new Point(0, 0);
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.WindowState == FormWindowState.Maximized)//判断是否最大化，最大化则不允许拖动
                {
                    IsCanDrag = false;
                }
                else
                {
                    dragPoint = new Point(e.X, e.Y);
                    IsCanDrag = true;
                }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inside fpLogin the order is user, branch, then finger panel, and a hidden branch panel
        /// takes no space in the flow; layout is suspended while the control tree and event
        /// handlers are set up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.cbMemory = new CheckBox();
            this.llGetPwd = new LinkLabel();
            this.tbUserPwd = new TextBox();
            this.tbUserName = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnOK = new JY1Button();
            this.lbInfo = new Label();
            this.pbImage = new PictureBox();
            this.bw = new BackgroundWorker();
            this.lbLogoText = new Label();
            this.btnClose = new Button();
            this.label5 = new Label();
            this.llDataContent = new LinkLabel();
            this.pFinger = new Panel();
            this.pbFinger = new PictureBox();
            this.lbResult = new Label();
            this.btnRegister = new JY1Button();
            this.bwPreLoad = new BackgroundWorker();
            this.fpLogin = new FlowLayoutPanel();
            this.pBranchNo = new Panel();
            this.label3 = new Label();
            this.tbBranchNo = new TextBox();
            this.pUser = new JYPanel();
            this.SuspendLayout();

            this.pUser.Controls.Add(this.label1);
            this.pUser.Controls.Add(this.tbUserName);
            this.pUser.Controls.Add(this.label2);
            this.pUser.Controls.Add(this.tbUserPwd);

            this.pBranchNo.Controls.Add(this.label3);
            this.pBranchNo.Controls.Add(this.tbBranchNo);

            this.pFinger.Controls.Add(this.pbFinger);

            this.fpLogin.Controls.Add(this.pUser);
            this.fpLogin.Controls.Add(this.pBranchNo);
            this.fpLogin.Controls.Add(this.pFinger);

            this.panel1.Controls.Add(this.fpLogin);
            this.panel1.Controls.Add(this.cbMemory);
            this.panel1.Controls.Add(this.llGetPwd);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnRegister);
            this.panel1.Controls.Add(this.lbResult);
            this.panel1.Controls.Add(this.lbInfo);
            this.panel1.Controls.Add(this.pbImage);
            this.panel1.Controls.Add(this.lbLogoText);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.llDataContent);

            this.tbUserName.KeyPress += new KeyPressEventHandler(this.tbUserName_KeyPress);
            this.tbUserPwd.KeyPress += new KeyPressEventHandler(this.tbUserPwd_KeyPress);
            this.btnOK.Click += new EventHandler(this.gbtnOK_Click);
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.llDataContent.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llDataContent_LinkClicked);
            this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            this.bwPreLoad.DoWork += new DoWorkEventHandler(this.bwPreLoad_DoWork);

            this.Controls.Add(this.panel1);
            this.Name = "LoginInForm";
            this.Shown += new EventHandler(this.LoginInForm_Shown);
            this.FormClosed += new FormClosedEventHandler(this.LoginInForm_FormClosed);
            this.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
            this.ResumeLayout(false);
        }
    }
}
