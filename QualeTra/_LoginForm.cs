/*
 * Shows a borderless sign-in window and serves as the login view that a presenter drives through
 * its properties. Every login attempt goes through DBLogin, whether it starts from the button,
 * from Enter in the password box or from a matched fingerprint. DBLogin warns on low disk space,
 * checks the SQL Server edition, may rewrite the saved software type, exits the process when the
 * island is managed centrally, verifies credentials for password logins and then starts the
 * background worker. The credential checks write the user ID, password and error text into shared
 * fields through out parameters, and the fingerprint callback reads and fills those same fields
 * before it calls DBLogin. Exceptions raised during a login attempt are shown in the info label
 * rather than passed on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;

namespace QualeTra
{
    public partial class _LoginForm : Form, WelteLor.Presenter.Login.ILoginView
    {
        /// <summary>
        /// Picks how DBLogin treats the credentials: PWD makes it verify user, password and stall
        /// code itself, while FINGER skips that check because the fingerprint callback has already
        /// resolved the user by ID.
        /// </summary>
        private enum LoginTypeEnum
        {
            PWD = 0,
            FINGER = 1,
            NONE = 2
        }

        /// <summary>
        /// Win32 call that fills free and total byte counts for a drive root. CheckDiskStorageSpace
        /// reads the free bytes through DriveInfo instead, which also runs where there is no kernel32.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool GetDiskFreeSpaceEx(string lpDirectoryName, out ulong lpFreeBytesAvailable, out ulong lpTotalNumberOfBytes, out ulong lpTotalNumberOfFreeBytes);

        private QualeTra.Base.WaitingForm wf;

        private WelteLor.Presenter.Login.LoginPresenter m_presenter;

        /// <summary>
        /// The g_str fields are shared state between DBLogin, the check methods and the fingerprint
        /// callback; the data-access calls write straight into them through out parameters, so
        /// their values reflect the most recent check.
        /// </summary>
        private String g_strErr;
        private string g_strUser;
        private string g_strPWD;
        private string g_strUserID;
        private string g_strBranchNo;

        /// <summary>
        /// Fingerprint engine wrapper: GetFingerInfo registers templates into it, and
        /// m_fingerSign_FingerSigned stops it once a result arrives.
        /// </summary>
        private FingerSign m_fingerSign;
        private DataTable m_dtFingerData;

        private DateTime m_dtLastGetPwd;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbImage;
        private WelteLor.Controls.JY1Panel jyPanel1;
        private WelteLor.Controls.JY1Button btnLogin;
        private WelteLor.Controls.JYLinkLable llDataContent;
        private System.Windows.Forms.CheckBox cbMemory;
        private WelteLor.Controls.JY1TextBox tbUserName;
        private System.Windows.Forms.Label lbPwd;
        private WelteLor.Controls.JY1TextBox tbBranchNo;
        private System.Windows.Forms.Label lbName;
        private WelteLor.Controls.JY1TextBox tbUserPwd;
        private System.Windows.Forms.Label lbStoreCode;
        private WelteLor.Controls.JY1Panel pContainer;
        private System.Windows.Forms.FlowLayoutPanel fpLogin;
        private System.Windows.Forms.Label lbInfo;
        private WelteLor.Controls.JY1Button btnClose;
        private System.ComponentModel.BackgroundWorker bw;
        private System.ComponentModel.BackgroundWorker bwPreLoad;
        private System.Windows.Forms.Panel pFinger;
        private System.Windows.Forms.PictureBox pbFinger;
        private System.Windows.Forms.Label lbResult;
        private WelteLor.Controls.JYLinkLable llGetPwd;

        public _LoginForm()
        {
            InitializeComponent();
            // The form's own MouseDown is wired here, and InitializeComponent wires pContainer's,
            // so the window can be dragged from either surface.
            this.MouseDown += new MouseEventHandler(pContainer_MouseDown);
        }
        private void pContainer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the mouse capture and then sending WM_SYSCOMMAND hands the drag to
                // Windows, which moves the window as if its caption were held; this is needed
                // because FormBorderStyle.None leaves the form with no title bar.
                QualeTra.Base.ApiFunc.ReleaseCapture();
                QualeTra.Base.ApiFunc.SendMessage(this.Handle, 0x0112, 0xf012, 0);
            }
        }

        /// <summary>
        /// A form whose FormBorderStyle is None has no minimize box style, so without this style
        /// bit the window could not be minimized from the taskbar.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_MINIMIZEBOX = 0x00020000;  // Winuser.h中定义  
                CreateParams cp = base.CreateParams;
                cp.Style = cp.Style | WS_MINIMIZEBOX;   // 允许最小化操作  
                return cp;
            }
        }

        #region ILoginView 成员
        /// <summary>
        /// Write-only for the presenter; the stored text is what CheckUserByID shows when no user
        /// ID is available.
        /// </summary>
        public string Error
        {
            set { this.g_strErr = value; }
        }
        public string UserID
        {
            get { return this.g_strUserID; }
        }
        public string UserName
        {
            get { return this.tbUserName.Text.Trim(); }
            set { this.tbUserName.Text = value; }
        }
        public string UserPwd
        {
            get { return this.tbUserPwd.Text; }
        }
        /// <summary>
        /// The getter always reports true no matter what the checkbox shows; only the setter
        /// reaches cbMemory.
        /// </summary>
        public bool IsSaveUserName
        {
            get { return true; }
            set { this.cbMemory.Checked = value; }
        }

        public string BranchNo
        {
            get
            {
                return this.tbBranchNo.Text.Trim();
            }
            set
            {
                this.tbBranchNo.Text = value;
            }
        }

        /// <summary>
        /// Stores the presenter's fingerprint table in m_dtFingerData, which the code shown here
        /// never reads.
        /// </summary>
        public System.Data.DataTable Fingers
        {
            set { this.m_dtFingerData = value; }
        }

        #endregion

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            this.DBLogin(LoginTypeEnum.PWD);
        }

        #region 数据处理

        /// <summary>
        /// Runs the checks in a fixed order and returns early at the first one that fails, so later
        /// steps can assume the earlier ones passed. The disk check only warns and never stops the
        /// login. An exception from any step, including RunWorkerAsync when the worker is already
        /// busy from an earlier click, is caught and its message is put in lbInfo.
        /// </summary>
        private void DBLogin(LoginTypeEnum eLoginType)
        {
            try
            {
                //判断磁盘内存
                this.CheckDiskStorageSpace();
                //判断SQLSERVER版本中国版还是国际版
                Base.CWUtility.CheckSqlServerEnCode();

                this.wf = new WaitingForm();
                this.lbInfo.Text = Setting.m_dLastUpdateTime.ToString("最后更新日期:yyyy-MM-dd HH:mm:ss");
                this.wf.isThread = true;
                // CheckLForm always returns true, so this branch only runs the software-data
                // check.
                if (!this.CheckLForm())
                {
                    return;
                }
                else
                {
                    // When the check passes, the software type and database type are forced and
                    // written to the saved settings before any login query runs.
                    if (SoftDataCheckUtility.CheckSoftData(Setting.m_eSoftType.ToString()) == true)
                    {
                        Setting.m_eSoftType = SoftTypeEnum.TH;
                        Setting.m_eDbType = DatabaseTypeEnum.SQLSERVER;
                        Setting.Save();
                    }

                }

                //7700.支持孤岛级别控制
                //判断当前孤岛是否被收银机总孤岛管理
                if (TranslationManageDA.CheckCashierIslandIDLevel(Setting.m_strIslandID) == true)
                {
                    MessageBox.Show(Setting.m_strIslandID + "孤岛被管理,不能登录,程序将关闭。", "收银台提示",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Exit ends the process at once, so the return after it is never reached.
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }

                // When isNullForm is true no credentials are checked here: the wait form is closed
                // and the worker is started through BeginInvoke, which queues the start on the UI
                // thread's message loop instead of running it inline.
                if (isNullForm())
                {
                    wf.ClosePage();
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        this.bw.RunWorkerAsync();
                    }));
                    return;
                }

                g_strUser = this.tbUserName.Text.Trim();
                g_strPWD = this.tbUserPwd.Text.Trim();
                // Only password logins are verified here; a fingerprint login reaches this point
                // after m_fingerSign_FingerSigned has already checked the user by ID.
                if (eLoginType == LoginTypeEnum.PWD)
                {
                    if (this.CheckUserByPwd(g_strUser, g_strPWD, this.tbBranchNo.Text.Trim()) == false)
                    {
                        return;
                    }
                }
                wf.ClosePage();
                // In ENFORCE screen mode a minimized window is brought back to Normal; the restore
                // is queued with BeginInvoke, so the worker started on the next line may begin
                // first.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    if (Setting.m_eShowScreenType == ShowScreenTypeEnum.ENFORCE)
                    {
                        if (this.WindowState == FormWindowState.Minimized)
                        {
                            this.WindowState = FormWindowState.Normal;
                        }
                    }
                }));

                this.bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                this.lbInfo.Text = ex.Message;
                return;
            }

        }

        private bool CheckLForm()
        {
            return true;

        }

        /// <summary>
        /// True when the database holds no login user yet, so there is nobody to check against.
        /// </summary>
        private bool isNullForm()
        {
            using (SqlConnectionService service = new SqlConnectionService())
            {
                return Convert.ToInt32(service.CreateCommand("SELECT COUNT(*) FROM BASE_USER", service.OpenSqlDbConnection()).ExecuteScalar()) == 0;
            }
        }

        /// <summary>
        /// Chooses the LoginUserCheck overload by isNullForm: when it is true the password is not
        /// passed at all. Either overload fills g_strUserID and g_strErr.
        /// </summary>
        private bool CheckUserByPwd(string strUser, string strPWD, string strBNo)
        {
            if (isNullForm() == true)
            {
                if (CWLoginUserDA.LoginUserCheck(strBNo, strUser, this.lbInfo,
                    out this.g_strUserID, out this.g_strErr) == false)
                {
                    return false;
                }
            }
            else
            {
                if (CWLoginUserDA.LoginUserCheck(strUser, strPWD, strBNo, this.lbInfo,
                out this.g_strUserID, out this.g_strErr) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A null or empty g_strUserID fails at once and shows whatever error the last check left
        /// in g_strErr. Otherwise the user is looked up by ID and the stored password comes back
        /// into g_strPWD.
        /// </summary>
        private bool CheckUserByID()
        {
            if (g_strUserID == "" || g_strUserID == null)
            {
                this.lbInfo.Text = this.g_strErr;
                return false;
            }
            if (CWLoginUserDA.LoginUserCheckByID(g_strUserID, this.lbInfo,
                out this.g_strPWD,
                out this.g_strErr) == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both branches call the same overload with the trimmed user name and password; they
        /// differ only in that the stall code is trimmed when isNullForm is true and passed as
        /// typed otherwise.
        /// </summary>
        private bool CheckUser()
        {
            if (this.isNullForm() == true)
            {
                //用户
                if (CWLoginUserDA.LoginUserCheck(this.tbUserName.Text.Trim(), this.tbUserPwd.Text.Trim(),
                    this.tbBranchNo.Text.Trim(),
                    this.lbInfo,
                    out this.g_strUserID, out this.g_strErr) == false)
                {
                    return false;
                }

            }
            else
            {
                if (CWLoginUserDA.LoginUserCheck(this.tbUserName.Text.Trim(), this.tbUserPwd.Text.Trim(),
                                    this.tbBranchNo.Text,
                                    this.lbInfo,
                                    out this.g_strUserID, out this.g_strErr) == false)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region 事件处理
        private void tbUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter, so Enter moves from the user name
            // to the password box.
            if (e.KeyChar == 13)
            {
                this.tbUserPwd.Focus();
            }
        }

        private void tbUserPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // PerformClick raises btnLogin's Click, so Enter in the password box follows the
                // same path as the login button.
                this.btnLogin.PerformClick();
            }
        }

        private void LoginInForm_Shown(object sender, EventArgs e)
        {
            if (Setting.m_eShowScreenType == ShowScreenTypeEnum.ENFORCE)
            {
                // The window is maximized only when a current screen is found; with no screen it
                // keeps its designed size.
                Screen screen = WelteLor.Controls.CwDeviceRelated.CwScreen.GetCurScreen();
                if (screen != null)
                {
                    this.WindowState = FormWindowState.Maximized;
                }



            }
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The credentials were checked before the worker started; the worker hands the
            // checked user on to the completion, which runs on the UI thread.
            e.Result = this.g_strUserID ?? "";
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.lbInfo.Text = e.Error.Message;
                return;
            }
            // The session's user and store, where the data-access classes read them: the user's
            // UGUID, the login name typed, the store (department) number and the edition.
            WelteLor.DAL.LoginUserInfo.UserID = (string)e.Result;
            WelteLor.DAL.LoginUserInfo.UserName = this.tbUserName.Text.Trim();
            WelteLor.DAL.LoginUserInfo.Ufd = this.tbBranchNo.Text.Trim();
            WelteLor.DAL.LoginUserInfo.SoftType = Setting.m_eSoftType;
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void llDataContent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            QualeTra.Forms.DBBackupToDiskForm ff = new QualeTra.Forms.DBBackupToDiskForm();
            // The login window is hidden while the modal backup dialog is open; ShowDialog blocks
            // until that dialog closes, and then the window is shown again.
            Visible = false;
            ff.ShowDialog();
            Visible = true;
        }

        private void UpdateSystemIni()
        {
            // Writes the six encoded settings held in Setting into the ENCODE section of the ini
            // file, one key each.
            IniReader.Modify("ENCODE", "SOFTREORT", Setting.m_strEnCodeCWStockF);
            IniReader.Modify("ENCODE", "SOFTSTRSERIAL", Setting.m_strEnCodeNTErpF);
            IniReader.Modify("ENCODE", "OPENONLINE", Setting.m_strEnCodeOpenOnline);
            IniReader.Modify("ENCODE", "USESERIALNOSTK", Setting.m_strEnCodeUseSerialNoStk);
            IniReader.Modify("ENCODE", "BALSQL", Setting.m_strEnCodeBalance);
            IniReader.Modify("ENCODE", "USEERP", Setting.m_strEnCodeUseERP);

        }

        /// <summary>
        /// Takes the drive letter as the text before the first colon of the startup path: for
        /// example, "D:\Pos" gives "D", which is queried as "D:\". Free bytes are divided by
        /// 1048576 and then by 1024 with integer division, so 5,500,000,000 bytes becomes 5245 and
        /// then 5 GB. With a limit of 6 the warning appears, but the method only shows a message
        /// and the login carries on.
        /// </summary>
        private void CheckDiskStorageSpace()
        {
            //程序所在文件夹
            string path = Application.StartupPath;
            //将路径符号转换成字符数组
            char[] separator = new char[] { ':' };
            //将路径字符串以：进行分割
            List<string> strList = path.Split(separator).ToList<string>();
            //获取盘符
            string diskName = strList[0].ToString();
            const int MEGABYTE = 1048576;
            ulong freebytesAvailable;
            ulong totalNumberOfBytes;
            ulong totalNumberOffreeBytes;
            totalNumberOffreeBytes = (ulong)new System.IO.DriveInfo(System.IO.Path.GetPathRoot(path)).TotalFreeSpace;
            if (((totalNumberOffreeBytes / MEGABYTE) / 1024) < Setting.m_iLimitItemsNum)
            {
                MessageBox.Show("掌上收银机最低运行内存为" + Setting.m_iLimitItemsNum + "G,当前磁盘" + diskName + "剩余内存为" + ((totalNumberOffreeBytes / MEGABYTE) / 1024) + "G,为了不影响您使用，请清理后，再使用！", "内存不够提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Calls the stored procedure for the stall code and user name, then registers each
        /// returned row's USERID and BCONTENT with m_fingerSign. Returns false with an error in
        /// g_strErr when no rows come back or when any exception is thrown; returns true once every
        /// row is registered.
        /// </summary>
        private bool GetFingerInfo()
        {
            try
            {
                using (SqlConnectionService sqlService = new SqlConnectionService(Setting.m_strServer, Setting.m_strDatabase, Setting.m_strSqlUser, Setting.m_strSqlPassword, Setting.m_iSqlServerPort))
                {
                    using (System.Data.Common.DbConnection conn = sqlService.OpenSqlDbConnection())
                    {
                        string sProc = "DtbStallInfoSvrInfo..Get_User_Fingers";
                        List<SqlParameter> list = new List<SqlParameter>
                        {
                         new SqlParameter("@StallCode",this.tbBranchNo.Text.Trim()),
                         new SqlParameter("@UserId",this.tbUserName.Text.Trim()),
                        };
                        SqlParameter[] paras = list.ToArray();

                        // The adapter opens nothing itself here: it runs on the already-open
                        // connection, which the using blocks close when the method returns.
                        System.Data.Common.DbDataAdapter da = sqlService.CreateDataAdapter();
                        da.SelectCommand = sqlService.CreateCommand(sProc, conn, paras);
                        da.SelectCommand.CommandType = CommandType.StoredProcedure;

                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        if (dt.Rows.Count <= 0)
                        {
                            this.g_strErr = "指纹机上没有指纹与之匹配";
                            return false;
                        }
                        else
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                this.m_fingerSign.AddRegTemplate((dt.Rows[i]["USERID"]).ToString(), (dt.Rows[i]["BCONTENT"]).ToString(), 12);
                            }
                            return true;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                this.g_strErr = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// On a match, the reported user ID is stored and then checked with LoginUserCheckByID.
        /// Both outcomes stop identification, put g_strUser back into the name box, clear the
        /// password and hide the finger panel. A failed ID check shows g_strErr, while a passed one
        /// continues with DBLogin in FINGER mode. Only a mismatch reaches the cursor reset at the
        /// end, because both match paths return before it.
        /// </summary>
        private void m_fingerSign_FingerSigned(FingerSignEventArgs e)
        {
            if (e.CheckResult)
            {
                this.g_strUserID = e.UserID;
                if (CWLoginUserDA.LoginUserCheckByID(this.g_strUserID, this.lbInfo,
                       out this.g_strPWD,
                       out this.g_strErr) == false)
                {
                    this.m_fingerSign.StopIdentify();
                    this.lbResult.Text = @"验证通过";
                    this.tbUserName.Text = g_strUser;
                    this.tbUserPwd.Text = "";
                    WelteLor.Controls.CwComponentRelated.CwConvert.ShowMessage(this.g_strErr);
                    this.pFinger.Visible = false;
                    return;
                }
                else
                {
                    this.m_fingerSign.StopIdentify();
                    this.lbResult.Text = @"验证通过";
                    this.tbUserName.Text = g_strUser;
                    this.tbUserPwd.Text = "";
                    this.pFinger.Visible = false;
                    this.DBLogin(LoginTypeEnum.FINGER);
                    return;
                }
            }
            else
            {
                this.lbResult.Text = @"验证失败";
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void LoginInForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
        }

        private void bwPreLoad_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
        }

        private void llGetPwd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (QualeTra.Forms.GetPwdForm frmGetPwd = new QualeTra.Forms.GetPwdForm())
            {
                frmGetPwd.ShowDialog(this);
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(true), and
        /// then hands off to the base form.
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
        /// Builds the control tree, with pContainer filling the form, jyPanel1 holding the login
        /// widgets and fpLogin flowing stall code, user name and password in that order. It also
        /// wires every event handler and starts the fingerprint panel hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pContainer = new WelteLor.Controls.JY1Panel();
            this.jyPanel1 = new WelteLor.Controls.JY1Panel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.fpLogin = new System.Windows.Forms.FlowLayoutPanel();
            this.lbStoreCode = new System.Windows.Forms.Label();
            this.tbBranchNo = new WelteLor.Controls.JY1TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbUserName = new WelteLor.Controls.JY1TextBox();
            this.lbPwd = new System.Windows.Forms.Label();
            this.tbUserPwd = new WelteLor.Controls.JY1TextBox();
            this.cbMemory = new System.Windows.Forms.CheckBox();
            this.btnLogin = new WelteLor.Controls.JY1Button();
            this.llDataContent = new WelteLor.Controls.JYLinkLable();
            this.llGetPwd = new WelteLor.Controls.JYLinkLable();
            this.lbInfo = new System.Windows.Forms.Label();
            this.pFinger = new System.Windows.Forms.Panel();
            this.pbFinger = new System.Windows.Forms.PictureBox();
            this.lbResult = new System.Windows.Forms.Label();
            this.btnClose = new WelteLor.Controls.JY1Button();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.bwPreLoad = new System.ComponentModel.BackgroundWorker();
            this.pContainer.SuspendLayout();
            this.jyPanel1.SuspendLayout();
            this.fpLogin.SuspendLayout();
            this.pFinger.SuspendLayout();
            this.SuspendLayout();
            // 
            // pContainer
            // 
            this.pContainer.Controls.Add(this.btnClose);
            this.pContainer.Controls.Add(this.jyPanel1);
            this.pContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContainer.Name = "pContainer";
            this.pContainer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pContainer_MouseDown);
            // 
            // jyPanel1
            // 
            this.jyPanel1.Controls.Add(this.pbImage);
            this.jyPanel1.Controls.Add(this.fpLogin);
            this.jyPanel1.Controls.Add(this.btnLogin);
            this.jyPanel1.Controls.Add(this.llDataContent);
            this.jyPanel1.Controls.Add(this.llGetPwd);
            this.jyPanel1.Controls.Add(this.lbInfo);
            this.jyPanel1.Controls.Add(this.pFinger);
            this.jyPanel1.Name = "jyPanel1";
            this.jyPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jyPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            // 
            // pbImage
            // 
            this.pbImage.Name = "pbImage";
            this.pbImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbImage.Size = new System.Drawing.Size(380, 60);
            // 
            // fpLogin
            // 
            this.fpLogin.Controls.Add(this.lbStoreCode);
            this.fpLogin.Controls.Add(this.tbBranchNo);
            this.fpLogin.Controls.Add(this.lbName);
            this.fpLogin.Controls.Add(this.tbUserName);
            this.fpLogin.Controls.Add(this.lbPwd);
            this.fpLogin.Controls.Add(this.tbUserPwd);
            this.fpLogin.Controls.Add(this.cbMemory);
            this.fpLogin.Name = "fpLogin";
            this.fpLogin.Location = new System.Drawing.Point(40, 80);
            this.fpLogin.Size = new System.Drawing.Size(300, 130);
            // 
            // lbStoreCode
            // 
            this.lbStoreCode.Name = "lbStoreCode";
            this.lbStoreCode.Text = "门店编号";
            this.lbStoreCode.Size = new System.Drawing.Size(80, 23);
            this.lbStoreCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBranchNo
            // 
            this.tbBranchNo.Name = "tbBranchNo";
            this.tbBranchNo.Size = new System.Drawing.Size(200, 23);
            // 
            // lbName
            // 
            this.lbName.Name = "lbName";
            this.lbName.Text = "用户名";
            this.lbName.Size = new System.Drawing.Size(80, 23);
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbUserName
            // 
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(200, 23);
            this.tbUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUserName_KeyPress);
            // 
            // lbPwd
            // 
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Text = "密码";
            this.lbPwd.Size = new System.Drawing.Size(80, 23);
            this.lbPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbUserPwd
            // 
            this.tbUserPwd.Name = "tbUserPwd";
            this.tbUserPwd.Size = new System.Drawing.Size(200, 23);
            this.tbUserPwd.PasswordChar = '*';
            this.tbUserPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUserPwd_KeyPress);
            // 
            // cbMemory
            // 
            this.cbMemory.Name = "cbMemory";
            this.cbMemory.Text = "记住用户名";
            this.cbMemory.Margin = new System.Windows.Forms.Padding(86, 3, 3, 3);
            this.cbMemory.Size = new System.Drawing.Size(120, 23);
            // 
            // btnLogin
            // 
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Text = "登录";
            this.btnLogin.Location = new System.Drawing.Point(126, 215);
            this.btnLogin.Size = new System.Drawing.Size(120, 32);
            this.btnLogin.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // llDataContent
            // 
            this.llDataContent.Name = "llDataContent";
            this.llDataContent.Text = "数据库";
            this.llDataContent.Location = new System.Drawing.Point(40, 260);
            this.llDataContent.Size = new System.Drawing.Size(80, 20);
            this.llDataContent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDataContent_LinkClicked);
            // 
            // llGetPwd
            // 
            this.llGetPwd.Name = "llGetPwd";
            this.llGetPwd.Text = "忘记密码";
            this.llGetPwd.Location = new System.Drawing.Point(260, 260);
            this.llGetPwd.Size = new System.Drawing.Size(80, 20);
            this.llGetPwd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llGetPwd_LinkClicked);
            // 
            // lbInfo
            // 
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Location = new System.Drawing.Point(40, 285);
            this.lbInfo.Size = new System.Drawing.Size(300, 40);
            this.lbInfo.ForeColor = System.Drawing.Color.Red;
            // 
            // pFinger
            // 
            this.pFinger.Controls.Add(this.pbFinger);
            this.pFinger.Controls.Add(this.lbResult);
            this.pFinger.Name = "pFinger";
            this.pFinger.Location = new System.Drawing.Point(40, 80);
            this.pFinger.Size = new System.Drawing.Size(300, 130);
            this.pFinger.Visible = false;
            // 
            // pbFinger
            // 
            this.pbFinger.Name = "pbFinger";
            this.pbFinger.Size = new System.Drawing.Size(100, 100);
            // 
            // lbResult
            // 
            this.lbResult.Name = "lbResult";
            this.lbResult.Location = new System.Drawing.Point(110, 40);
            this.lbResult.Size = new System.Drawing.Size(180, 23);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "×";
            this.btnClose.Location = new System.Drawing.Point(350, 0);
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // bw
            // 
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwPreLoad
            // 
            this.bwPreLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwPreLoad_DoWork);
            // 
            // _LoginForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "_LoginForm";
            this.ClientSize = new System.Drawing.Size(380, 330);
            this.Text = "登录";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoginInForm_FormClosed);
            this.Shown += new System.EventHandler(this.LoginInForm_Shown);
            this.pFinger.ResumeLayout(false);
            this.fpLogin.ResumeLayout(false);
            this.jyPanel1.ResumeLayout(false);
            this.pContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
