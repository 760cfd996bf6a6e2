/*
 * Runs the single-shop main window: a borderless frame with a tabbed center, a menu strip, quick
 * buttons, and header badges that show reminder counts. Most menu clicks do one of three things:
 * pass a backslash-separated module path to a new RunModuleCommand, call a Show method on the
 * SinglePresenter built in the constructor, or build a report form and show it against this
 * window. The presenter talks back through the set-only RemindCount and IsRemind properties, which
 * write straight into the badges and the reminder switch fields. A per-second timer drives
 * UpdateRemind, which queries a count only while its menu item is visible. Closing the form
 * cancels the background workers and disposes the header controls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.Presenter;
using WelteLor.Presenter.Main;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 单店主界面
    /// </summary>
    public partial class _MainForm_Single : MainBaseForm,IMainForm,IMainSingleView
    {
        /// <summary>
        /// Each flag keeps the raw setting text. ControlInit and the matching IsRemind setters both
        /// write these fields. Only a value equal to "true", ignoring case, turns a badge on, so
        /// "1", "yes", an empty string or null all count as off.
        /// </summary>
        private string m_sIsRemindUnClear;      //是否计时倒计时提醒
        private string m_sIsRemindOrder;        //是否预约到店提醒
        private string m_sIsRemindKhBirthday;   //是否会员生日提醒
        private string m_sIsRemindDebt;         //是否会员欠款提醒
        private string m_sIsRemindInventory;    //是否在途库存提醒
        private string m_sIsRemindRevisit;      //是否预约回访提醒
        private string m_sIsRemindCar;          //是否会员车辆保养提醒

        /// <summary>
        /// 鼠标在指定列上的时候颜色
        /// </summary>
        private Hashtable m_mouseEnter;

        /// <summary>
        /// 鼠标离开的时候还原颜色
        /// </summary>
        private Hashtable m_mouseLeave;

        /// <summary>
        /// Created in the constructor with this form as its view. Every presenter-backed menu item,
        /// quick button and reminder query goes through this one instance, so it lives as long as
        /// the window does.
        /// </summary>
        private SinglePresenter m_presenter;
        /// <summary>
        /// Starts true, and tsbShift_Click flips it after every click. While it is true, the next
        /// click disables the restricted menu items; while it is false, the next click enables them
        /// again.
        /// </summary>
        private bool m_bIsShift = true;

        /// <summary>
        /// Holds the designer-created components such as the timers, tooltip and serial port.
        /// Dispose releases it only on an explicit dispose and only when it was created.
        /// </summary>
        private IContainer components;
        private JY1Panel pBody;
        private JY1Panel pHeader;
        private JY1Panel pBottom;
        private JY1Panel pMenu;
        private JY1Panel pCenter;
        private JY1Lable lbSoftVerInfo;
        private JY1Button btnClose;
        private JY1Button btnMax;
        private JY1Button btnMin;
        private JY1Panel pMeunTop;
        private JY1MenuStrip jyMenuStrip1;
        private JY1Panel pMenuCenter;
        private JY1TabControl tcMainForm;
        private TabPage tabPageWelcome;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage9;
        private TabPage tabPage1;
        private TabPage tabPage13;
        private JY1Panel jyPanel1;
        private JY1Lable jyLable2;
        private JY1Badge bOrder;
        private Label lbRemindOrder;
        private JY1Badge bBirthday;
        private Label lbRemindBrithday;
        private JY1Badge bDebt;
        private Label lbRemindDebt;
        private JY1Panel jyPanel2;
        private JY1Lable jyLable3;
        private JY1Panel jyPanel3;
        private JY1Button jyButton11;
        private JY1Panel jyPanel4;
        private JY1Button btnSet;
        private ToolTip ttInfo;
        private JY1Button tCarsh;
        private JY1Button bDno;
        private JY1Button bKQ;
        private JY1Button bYG;
        private JY1Button tBoss;
        private JY1Button bWStore;
        private JY1Button bLock;
        private JY1Button bJB;
        private JY1Button bAddMoney;
        private JY1Button bRegister;
        private JY1ContextMenuStrip cmSet;
        private ToolStripMenuItem tsmiHelp;
        private ToolStripMenuItem tsmiPwdSet;
        private ToolStripMenuItem tsmiAbout;
        private JY1Badge bUnClear;
        private JY1Panel pRight;
        private JY1Panel pRightSpace;
        private TabPage tabPage12;
        private ToolStripMenuItem tsmMembershipManagement;
        private ToolStripMenuItem tsmiMembershipInfo;
        private ToolStripMenuItem tsmiMembershipRegister;
        private ToolStripMenuItem tsmiMembershipAddMoney;
        private ToolStripMenuItem tsmiMembershipBuyPackage;
        private ToolStripMenuItem tsmiCardReissue;
        private ToolStripMenuItem tsmiCardDestroy;
        private ToolStripMenuItem tsmiCardTransfer;
        private ToolStripMenuItem tsmiCardRenewal;
        private ToolStripMenuItem tsmiMembershipDebtAndPayment;
        private ToolStripMenuItem tsmiAdditionalCard;
        private ToolStripMenuItem tsmiCardActivation;
        private ToolStripMenuItem tsmiCardPwd;
        private ToolStripMenuItem tsmiCardChangeType;
        private ToolStripMenuItem tsmiHyCardReceiptList;
        private ToolStripMenuItem tsmiCardOptReport;
        private ToolStripMenuItem tsmiCardTypeSumReport;
        private ToolStripMenuItem tsmiMenbershipReward;
        private ToolStripMenuItem tsmiMenbershipPassword;
        private ToolStripMenuItem tsmiMenbershipPointClear;
        private ToolStripMenuItem tsmCustomerSrv;
        private ToolStripMenuItem tsmiOrderManagement;
        private RemindMenuItem tsmiOrderRemind;
        private RemindMenuItem tsmiMembershipBirthdayRemind;
        private ToolStripMenuItem tsmiCardExpireReport;
        private ToolStripMenuItem tsmiCardNoMoneyReport;
        private ToolStripMenuItem tsmiCardDebtReport;
        private RemindMenuItem tsmiCardDebtRemind;
        private RemindMenuItem tsmiReVisit;
        private ToolStripMenuItem tsmiReVisitLog;
        private ToolStripMenuItem tsmiHairstyle;
        private ToolStripMenuItem tsmiCosmetology;
        private ToolStripMenuItem tsmiRegimen;
        private ToolStripMenuItem tsmiTreatmentSchedule;
        private ToolStripMenuItem tsmiReferrerReport;
        private ToolStripMenuItem tsmEmployeeAttendance;
        private ToolStripMenuItem tsmiEmployeePost;
        private ToolStripMenuItem tsmiEmployeeGroup;
        private ToolStripMenuItem tsmiEmployeeInfo;
        private ToolStripMenuItem tsmiEmployeeAppraise;
        private ToolStripMenuItem tsmiEmployeeReward;
        private ToolStripMenuItem tsmiEmployeeStatus;
        private ToolStripMenuItem tsmiStoreRlues;
        private ToolStripMenuItem tsmiAttendance;
        private ToolStripMenuItem tsmiClockIn;
        private ToolStripMenuItem tsmiAbsence;
        private ToolStripMenuItem tsmiLog;
        private ToolStripMenuItem tsmiAttendanceDetail;
        private ToolStripMenuItem tsmiAttendanceStatistics;
        private ToolStripMenuItem tsmProductManagement;
        private ToolStripMenuItem tsmiPorductIn;
        private ToolStripMenuItem tsmiPorductOut;
        private ToolStripMenuItem tsmiInventory;
        private ToolStripMenuItem tsmiProductCheck;
        private ToolStripMenuItem tsmiProductInDetail;
        private ToolStripMenuItem tsmiProductInSumReport;
        private ToolStripMenuItem tsmiProductOutDetail;
        private ToolStripMenuItem tsmiProductOutSumReport;
        private ToolStripMenuItem tsmiProductStockRemind;
        private RemindMenuItem tsmiBranchStockClear;
        private ToolStripMenuItem tsmiSupplierInSumReport;
        private ToolStripMenuItem tsmIncomeAndExpense;
        private ToolStripMenuItem tsmiIncomeAndExpenseItem;
        private ToolStripMenuItem tsmiOtherRegister;
        private ToolStripMenuItem tsmiExpenseDetail;
        private ToolStripMenuItem tsmiExpenseSumReport;
        private ToolStripMenuItem tsmiIncomeDetail;
        private ToolStripMenuItem tsmiIncomeSumReport;
        private ToolStripMenuItem tsmPointManagement;
        private ToolStripMenuItem tsmiGift;
        private ToolStripMenuItem tsmiGiftExchange;
        private ToolStripMenuItem tsmiPointSet;
        private ToolStripMenuItem tsmiPiontExchangeDetail;
        private ToolStripMenuItem tsmiPionExchangeSum;
        private ToolStripMenuItem tsmManagerDecision;
        private ToolStripMenuItem tsmiItemConsumeRanklist;
        private ToolStripMenuItem tsmiSellRanklist;
        private ToolStripMenuItem tsmiPerformanceRankList;
        private ToolStripMenuItem tsmiUnConsumedStatistics;
        private ToolStripMenuItem tsmiStroePerformanceStatistics;
        private ToolStripMenuItem tsmiEmployeeAppraiseStatistics;
        private ToolStripMenuItem tsmiMembershipConsumeRanklist;
        private ToolStripMenuItem tsmiProfitDissectReport;
        private ToolStripMenuItem tsmiCardConsumeStatistics;
        private ToolStripMenuItem tsmiEmployeeOrderStatistics;
        private ToolStripMenuItem tsmiProProfitReport;
        private ToolStripMenuItem tsmiMembershipRegisterChart;
        private ToolStripMenuItem tsmiCustomerFlowChart;
        private ToolStripMenuItem tsmiRevenueChart;
        private ToolStripMenuItem tsmiExpenditureChart;
        private ToolStripMenuItem tsmiProfitChart;
        private ToolStripMenuItem tsmiRailyReport;
        private ToolStripMenuItem tsmBaseInfo;
        private ToolStripMenuItem tsmiStoreInfo;
        private ToolStripMenuItem tsmiSrvItemList;
        private ToolStripMenuItem tsmiProdItemList;
        private ToolStripMenuItem tsmiCardTypeList;
        private ToolStripMenuItem tsmiMembership;
        private ToolStripMenuItem tsmiDictionary;
        private ToolStripMenuItem tsmiSupplierList;
        private ToolStripMenuItem tsmSystemSet;
        private ToolStripMenuItem tsmiCommonPhone;
        private ToolStripMenuItem tsmiSystemParameter;
        private ToolStripMenuItem tsmiSendMsg;
        private ToolStripMenuItem tsmiRole;
        private ToolStripMenuItem tsmiLoginUsers;
        private ToolStripMenuItem tsmiPromotion;
        private ToolStripMenuItem tsmiICCardSet;
        private ToolStripMenuItem tsmiDBBackup;
        private ToolStripMenuItem tsmiDBRestore;
        private ToolStripMenuItem tsmiDBInitialize;
        private ToolStripMenuItem tsmiRooms;
        private ToolStripMenuItem tsmiDBTransfer;
        private ToolStripMenuItem tsmiDBEmail;
        private ToolStripMenuItem tsmiOptLogReport;
        private ToolStripMenuItem tssmiWXSet;
        private ToolStripMenuItem tsmiCasherManagement;
        private ToolStripMenuItem tsmiCashier;
        private ToolStripMenuItem tsmiBossViewReport;
        private ToolStripMenuItem tsmiReceiptManagement;
        private ToolStripMenuItem tsmiConsumeItemReport;
        private ToolStripMenuItem tsbCrashReport;
        private ToolStripMenuItem tsmiSrvItemSumReport;
        private ToolStripMenuItem tsmiSrvTypeSumReport;
        private ToolStripMenuItem tsmiProItemSumReport;
        private ToolStripMenuItem tsmiProTypeSumReport;
        private ToolStripMenuItem tsmiProConsumStatisticsReport;
        private ToolStripMenuItem tsmWagesManagement;
        private ToolStripMenuItem tsmiRewardAndPunishment;
        private ToolStripMenuItem tsmiEmployeeWagesReport;
        private ToolStripMenuItem tsmiEmployeePerformanceStatistics;
        private ToolStripMenuItem tsmiPercentageDetail;
        private ToolStripMenuItem tsmiEmployeeSaleAmountStatistics;
        private ToolStripMenuItem tsmiSrvPerformanceDetail;
        private ToolStripMenuItem tsmiProPerformanceDetail;
        private ToolStripMenuItem tsmiRegisterPerformanceDetail;
        private ToolStripMenuItem tsmiAddMoneyPerformanceDetail;
        private ToolStripMenuItem tsmiPackagePerformanceDetail;
        private ToolStripMenuItem tsmiMaterialConsumeStatistics;
        private ToolStripMenuItem tsmiRepayPerformanceDetail;
        private ToolStripMenuItem tsmiGroupsPerformanceSum;
        private ToolStripMenuItem tsmiPercentageReSet;
        private ToolStripMenuItem tsmiWagesDefaultSet;
        private ToolStripMenuItem tsmiRegisterPerformanceSum;
        private JY1WebBrowser webBrowser2;
        /// <summary>
        /// Drives UpdateRemind. Its Tick handler switches the timer off for the length of each
        /// refresh, so two refreshes never overlap.
        /// </summary>
        private System.Windows.Forms.Timer tPerSecond;
        private SerialPort serialPort1;
        /// <summary>
        /// When it fires, the window is made visible and the login dialog opens modally. The timer
        /// stays off until that dialog closes.
        /// </summary>
        private System.Windows.Forms.Timer tLock;
        /// <summary>
        /// Worker whose DoWork waits a minute before running its message form. FormClosing requests
        /// cancellation only while it is still busy.
        /// </summary>
        private BackgroundWorker dwSendMsg;
        private BackgroundWorker bwDownWXList;
        private BackgroundWorker bwNetTimeCheck;
        /// <summary>
        /// UpdatePhoneList binds this grid to the default view of the table returned by the
        /// phone-list procedure. The three text columns below belong to it.
        /// </summary>
        private DataGridView dgPhoneDatas;
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cTEL;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel tsslDBSaveDes;
        private ToolStripStatusLabel tsslDBLocal;
        private ToolStripStatusLabel tsslDBCloud;
        private ToolStripStatusLabel tsslDBEmail;
        private ToolStripStatusLabel tsslLoginInfo;
        private ToolStripStatusLabel userloginname;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ToolStripStatusLabel tssBottom;
        private Label lbRemindUnClear;
        private JY1ContextMenuStrip cmTabpage;
        private ToolStripMenuItem tsmiCloseTab;
        private ToolStripMenuItem tsmiCloseOtherTab;
        private System.Windows.Forms.Timer tPerminute;
        private JY1Badge bCar;
        private Label lbRemindCar;
        private JY1Badge bRevisit;
        private Label lbRemindRevisit;
        private JY1Badge bInventory;
        private Label lbRemindInventory;
        private ToolStripMenuItem tsmiCardNoCountReport;
        private RemindMenuItem tsmiMembershipMaintainRemind;
        private JY1Button bCards;
        private FlowLayoutPanel flowLayoutPanel1;
        private ToolStripStatusLabel tsslCloudLimitDate;
        private JY1Button bCheck;
        private LinkLabel llHelp;
        private ToolStripMenuItem tsmiDailyConsumeSum;
        private ToolStripMenuItem tssiPayDetail;
        private ToolStripMenuItem tsmiReferrerDetail;
        private ToolStripMenuItem tsmiCheck;
        private JY1Button btnCashiReport;

        /// <summary>
        /// Hands the central tab control to code typed against MainBaseForm through the base
        /// property. The tab-closing handlers also reach tcMainForm through it.
        /// </summary>
        public override JY1TabControl MainTabControl
        {
            get { return this.tcMainForm; }
        }

        /// <summary>
        /// The RemindCount setters are write-only and push the text straight into the header
        /// badges. UpdateRemind writes "0" when a reminder's menu item is hidden. Each setter
        /// dereferences its badge field, so none may be used before InitializeComponent has run.
        /// </summary>
        public string RemindCountUnClear
        {
            set { this.bUnClear.Text = value; }
        }

        public string RemindCountOrder
        {
            set { this.bOrder.Text = value; }
        }

        public string RemindCountDebt
        {
            set { this.bDebt.Text = value; }
        }

        public string RemindCountKhBirthday
        {
            set { this.bBirthday.Text = value; }
        }

        public string RemindCountInInventroy
        {
            set { this.bInventory.Text = value; }
        }

        public string RemindCountRevisit
        {
            set { this.bRevisit.Text = value; }
        }

        public string RemindCountCar
        {
            set { this.bCar.Text = value; }
        }

        /// <summary>
        /// The IsRemind setters only store the text in the matching field and leave badge
        /// visibility alone. ControlInit reloads all seven fields from the app settings before
        /// reading them, so a value set here before ControlInit runs is replaced.
        /// </summary>
        public string IsRemindOrder
        {
            set { this.m_sIsRemindOrder = value; }
        }

        public string IsRemindUnClear
        {
            set { this.m_sIsRemindUnClear = value; }
        }

        public string IsRemindKhBirthday
        {
            set { this.m_sIsRemindKhBirthday = value; }
        }

        public string IsRemindDebt
        {
            set { this.m_sIsRemindDebt = value; }
        }

        public string IsRemindInventory
        {
            set { this.m_sIsRemindInventory = value; }
        }

        public string IsRemindRevisit
        {
            set { this.m_sIsRemindRevisit = value; }
        }

        public string IsRemindCar
        {
            set { this.m_sIsRemindCar = value; }
        }

        /// <summary>
        /// Reports the shift toggle. It is true before the first tsbShift_Click and after every
        /// second one, which means the next click will disable the restricted items.
        /// </summary>
        public bool IsShift
        {
            get { return this.m_bIsShift; }
        }

        /// <summary>
        /// 当前门店编码
        /// </summary>
        private string ucao
        {
            get { return WelteLor.DAL.LoginUserInfo.Ufd; }
        }

        public _MainForm_Single()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent because it receives this form as
            // its view. The view setters dereference badge fields that stay null until the
            // designer code has run.
            m_presenter = MainPresenterFactory.CreateSingle(this);
        }

        private void ControlInit()
        {
            // Settings are read by key from the app config, and a missing key gives null. Revisit
            // and car fall back to "0", which the checks below treat as off, just like null. The
            // debt and inventory keys are IsRemindHyDebt and IsRemindInInventory, not the field
            // names.
            this.m_sIsRemindUnClear = System.Configuration.ConfigurationManager.AppSettings["IsRemindUnClear"];
            this.m_sIsRemindOrder = System.Configuration.ConfigurationManager.AppSettings["IsRemindOrder"];
            this.m_sIsRemindKhBirthday = System.Configuration.ConfigurationManager.AppSettings["IsRemindKhBirthday"];
            this.m_sIsRemindDebt = System.Configuration.ConfigurationManager.AppSettings["IsRemindHyDebt"];
            this.m_sIsRemindInventory = System.Configuration.ConfigurationManager.AppSettings["IsRemindInInventory"];
            this.m_sIsRemindRevisit = System.Configuration.ConfigurationManager.AppSettings["IsRemindRevisit"] ?? "0";
            this.m_sIsRemindCar = System.Configuration.ConfigurationManager.AppSettings["IsRemindCar"] ?? "0";

            #region 表头提醒数目
            // 倒计时未完成设置
            if (!string.IsNullOrEmpty(m_sIsRemindUnClear) && m_sIsRemindUnClear.ToLower() == "true")
            {
                // The countdown reminder has no else branch. Any setting other than "true" leaves
                // its badge and label at the visibility the designer gave them, whereas the six
                // reminders below are explicitly hidden.
                this.bUnClear.Visible = true;
                this.lbRemindUnClear.Visible = true;
            }

            // 预约到店设置
            if (!string.IsNullOrEmpty(m_sIsRemindOrder) && m_sIsRemindOrder.ToLower() == "true")
            {
                // In each branch the badge and its caption label are switched together, so a count
                // never shows without its caption or a caption without its count.
                this.bOrder.Visible = true;
                this.lbRemindOrder.Visible = true;
            }
            else
            {
                this.bOrder.Visible = false;
                this.lbRemindOrder.Visible = false;
            }

            // 会员生日提醒设置
            if (!string.IsNullOrEmpty(m_sIsRemindKhBirthday) && m_sIsRemindKhBirthday.ToLower() == "true")
            {
                this.bBirthday.Visible = true;
                this.lbRemindBrithday.Visible = true;
            }
            else
            {
                this.bBirthday.Visible = false;
                this.lbRemindBrithday.Visible = false;
            }

            // 会员欠款提醒设置
            if (!string.IsNullOrEmpty(m_sIsRemindDebt) && m_sIsRemindDebt.ToLower() == "true")
            {
                this.bDebt.Visible = true;
                this.lbRemindDebt.Visible = true;
            }
            else
            {
                this.bDebt.Visible = false;
                this.lbRemindDebt.Visible = false;
            }

            // 在途库存提醒设置
            if (!string.IsNullOrEmpty(m_sIsRemindInventory) && m_sIsRemindInventory.ToLower() == "true")
            {
                this.bInventory.Visible = true;
                this.lbRemindInventory.Visible = true;
            }
            else
            {
                this.bInventory.Visible = false;
                this.lbRemindInventory.Visible = false;
            }

            // 预约回访提醒设置
            if (!string.IsNullOrEmpty(m_sIsRemindRevisit) && m_sIsRemindRevisit.ToLower() == "true")
            {
                this.bRevisit.Visible = true;
                this.lbRemindRevisit.Visible = true;
            }
            else
            {
                this.bRevisit.Visible = false;
                this.lbRemindRevisit.Visible = false;
            }

            // 会员车辆保养提醒设置
            if (!string.IsNullOrEmpty(m_sIsRemindCar) && m_sIsRemindCar.ToLower() == "true")
            {
                this.bCar.Visible = true;
                this.lbRemindCar.Visible = true;
            }
            else
            {
                this.bCar.Visible = false;
                this.lbRemindCar.Visible = false;
            }


            // Every badge passes through BadgeVisiableSet only after all the switches above have
            // been applied, so each call sees that badge's final visibility.
            BadgeVisiableSet(bUnClear);
            BadgeVisiableSet(bInventory);
            BadgeVisiableSet(bOrder);
            BadgeVisiableSet(bBirthday);
            BadgeVisiableSet(bDebt);
            BadgeVisiableSet(bRevisit);
            BadgeVisiableSet(bCar);
            #endregion
        }

        private void pHeader_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press starts a drag; right and middle presses are ignored.
            if (e.Button != MouseButtons.Left)
                return;

            const int WM_SYSCOMMAND = 0x0112;
            const int SC_MOVE = 0xF010;
            const int HTCAPTION = 0x0002;
            // SC_MOVE plus HTCAPTION gives 0xF012. Sent as WM_SYSCOMMAND, it hands the press to
            // the Windows move loop as though the caption bar had been grabbed, so the borderless
            // window drags by its header panel. btnMax_Click attaches this handler on maximize and
            // detaches it on restore.
            WinSendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The handler changes the sender, not btnClose, so any button wired to it gets the
                // effect. The cast uses as, so a sender of another type gives null, and the
                // resulting exception is caught and shown in a box.
                JY1Button btn = sender as JY1Button;
                btn.CompressImageStyle = true;
            }
            catch (System.Exception ex)
            {
                MessageDxcHelper.ShowError(ex.Message);
            }
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                JY1Button btn = sender as JY1Button;
                btn.CompressImageStyle = false;
            }
            catch (System.Exception ex)
            {
                MessageDxcHelper.ShowError(ex.Message);
            }
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal and swaps the header's mouse wiring to match.
            // After a restore, the header no longer drags the window, and a double-click runs
            // FormTitle_MouseDoubleClick instead. After a maximize it is the other way round.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                MaximizeBox = true;
                this.pHeader.MouseDown -= pHeader_MouseDown;
                this.pHeader.MouseDoubleClick += FormTitle_MouseDoubleClick;
            }
            else
            {
                ShowInTaskbar = true;
                WindowState = FormWindowState.Maximized;
                this.pHeader.MouseDown += pHeader_MouseDown;
                this.pHeader.MouseDoubleClick -= FormTitle_MouseDoubleClick;
            }
        }

        private void SetMaximizeBounds()
        {
            Rectangle r = Screen.GetWorkingArea(this); //工作区域 
            // The size cap is the working area, meaning the screen minus the taskbar, grown by 8
            // pixels, 4 on each side. In normal state the window sits 4 pixels up and left of the
            // working area at that enlarged size, so its frame falls outside the visible area. For
            // a 1920×1040 working area at (0,0), that is location (-4,-4) and size 1928×1048.
            MaximumSize = new Size(r.Width + 8, r.Height + 8); //最大化范围 
            if (WindowState == FormWindowState.Normal) //窗口正常 
            {
                Location = new Point(r.X - 4, r.Y - 4); //刷新位置(达到最大而化后遮住边框) 
                Size = new Size(r.Width + 8, r.Height + 8); //刷新大小 
                MaximizeBox = false; //设置最大化 
            }
            else //窗口非正常 
            {
                // In any other state the window goes to screen origin (0,0), not to the corner of
                // r, at exactly the working-area size.
                Location = new Point(0, 0); //位置归零 
                Size = new Size(r.Width, r.Height); //恢复大小 
                MaximizeBox = false; //设置非最大化 
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageDxcHelper.ShowConfirmYesOrNo("作【退出系统】操作，请确定？"))
            {
                // Application.Exit raises FormClosing on the open forms, so MenuForm_FormClosing
                // still cancels the workers and disposes the header controls. Answering No leaves
                // everything running.
                Application.Exit();
            }
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void ToolButton_MouseEnter(object sender, EventArgs e)
        {
            JY1Button btn = sender as JY1Button;
            // Hover feedback for the toolbar buttons: a one-pixel border on enter, removed again
            // on leave.
            btn.BorderSize = 1;
        }

        private void ToolButton_MouseLeave(object sender, EventArgs e)
        {
            JY1Button btn = sender as JY1Button;
            btn.BorderSize = 0;
        }

        private void btnSet_MouseClick(object sender, MouseEventArgs e)
        {
            // new Point() is (0,0), so the menu is anchored at the button's top-left corner and
            // opens down and to the left from there.
            this.cmSet.Show(this.btnSet, new Point(), ToolStripDropDownDirection.BelowLeft);
        }

        public void NewMenuForm()
        {
            try
            {
                // The login check comes first, and when it reports false the menu setup is skipped
                // entirely. An exception from either step is shown in a message box and does not
                // reach the caller.
                if (!UserLogin())
                    return;

                SetMenu(); // 设置变异菜单项
            }
            catch (System.Exception ex)
            {
                MessageDxcHelper.ShowError(ex.Message);
            }
        }

        private bool UserLogin()
        {
            return true;
        }

        /// <summary>
        /// The toolbar buttons follow the logged-in user's roles, as the front desk's SetMenu sets
        /// them: each is shown only when a role grants its UI resource.
        /// </summary>
        private void SetMenu()
        {
            tCarsh.HideOrShow(Instance.UIResourceState("Form_Main_ToolItem_Cashier"));
            bDno.HideOrShow(Instance.UIResourceState("Form_Main_ToolItem_Brith"));
            bKQ.HideOrShow(Instance.UIResourceState("AttendanceCheck") || Instance.UIResourceState("AttendanceLog"));
            bYG.HideOrShow(Instance.UIResourceState("EmployeeInfo") || Instance.UIResourceState("EmployeeDuty"));
            tBoss.HideOrShow(Instance.UIResourceState("Form_Main_ToolItem_Boss"));
            bWStore.HideOrShow(Instance.UIResourceState("AttendanceCheck") || Instance.UIResourceState("AttendanceLog"));
            bLock.HideOrShow(Instance.UIResourceState("Form_Main_ToolItem_Lock"));
            bJB.HideOrShow(Instance.UIResourceState("Form_Main_ToolItem_OtherWork"));
            bAddMoney.HideOrShow(Instance.UIResourceState("Form_Main_ToolItem_Charging"));
            bRegister.HideOrShow(Instance.UIResourceState("Form_Main_ToolItem_SetRegister"));
            bCards.HideOrShow(Instance.UIResourceState("CardActive"));
        }

        private void UpdateRemind()
        {
            int strI6;

            // Counts are refreshed in a fixed order, and each is queried only while its menu item
            // is visible (RemindMenuItem: shown in its menu, as the rights set it). A hidden item
            // writes "0" without calling the presenter. The first count
            // has its own try block, so its failure cannot block the rest. The next five share one
            // try block, so if the birthday query fails, the car, debt and order badges keep their
            // previous text until the next call.
            try
            {
                #region 到店回款待确认
                try
                {
                    if (this.tsmiOrderRemind.Visible == true)
                    {
                        strI6 = this.m_presenter.GetDDDZDW_UNCLEAR();
                        RemindCountUnClear = strI6.ToString();
                    }
                    else
                    {
                        RemindCountUnClear = "0";
                    }
                }
                catch (Exception ex)
                {
                    // The log key is the declaring type's full name plus the method name, found by
                    // reflection at run time, so all three catch blocks log under the same
                    // UpdateRemind key. Only the message box prefix tells this first block apart.
                    ExceptionLoger.Log4NetErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
                    MessageDxcHelper.ShowError("【计时结算回款待确认】" + ex.Message);
                }
                #endregion
                try
                {
                    #region 在途库存提醒
                    if (this.tsmiBranchStockClear.Visible == true)
                    {
                        strI6 = this.m_presenter.GetInInventroy();
                        RemindCountInInventroy = strI6.ToString();
                    }
                    else
                    {
                        RemindCountInInventroy = "0";
                    }
                    #endregion

                    #region 预约回访提醒
                    if (this.tsmiReVisit.Visible == true)
                    {
                        strI6 = this.m_presenter.GetRevisitTime();
                        RemindCountRevisit = strI6.ToString();
                    }
                    else
                    {
                        RemindCountRevisit = "0";
                    }
                    #endregion

                    #region 宝贝长大提醒
                    if (this.tsmiMembershipBirthdayRemind.Visible == true)
                    {
                        strI6 = this.m_presenter.GetKHBirthday();
                        RemindCountKhBirthday = strI6.ToString();
                    }
                    else
                    {
                        RemindCountKhBirthday = "0";
                    }
                    #endregion

                    #region 进出车辆提醒
                    if (this.tsmiMembershipMaintainRemind.Visible == true)
                    {
                        strI6 = this.m_presenter.GetCarRemind();
                        RemindCountCar = strI6.ToString();
                    }
                    else
                    {
                        RemindCountCar = "0";
                    }
                    #endregion

                    #region 欠款欠条提醒
                    if (this.tsmiCardDebtRemind.Visible == true)
                    {
                        strI6 = this.m_presenter.GetIousBase();
                        RemindCountDebt = strI6.ToString();
                    }
                    else
                    {
                        RemindCountDebt = "0";
                    }
                    #endregion

                    #region 预约提醒
                    if (this.tsmiOrderRemind.Visible == true)
                    {
                        // The order count is the Count of the object that PromptMessages returns,
                        // not a plain integer like the other queries. It is turned into badge text
                        // the same way.
                        frmMessageSendSql smsSql = m_presenter.PromptMessages();
                        this.RemindCountOrder = smsSql.Count.ToString();
                    }
                    else
                    {
                        this.RemindCountOrder = "0";
                    }
                    #endregion
                }
                catch (Exception ex2)
                {
                    // A failure anywhere in the grouped five is logged and shown once. The
                    // reminders after the failing one are not retried until UpdateRemind runs
                    // again.
                    ExceptionLoger.Log4NetErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, ex2);
                    MessageDxcHelper.ShowError(ex2.Message);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionLoger.Log4NetErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
                MessageDxcHelper.ShowError(ex.Message);
            }
        }

        private void UpdatePhoneList()
        {
            try
            {
                // Runs the stored procedure named by DXC_YG_GET_TELEPHONE_LIST through the base
                // form's MasterDB. It passes the list that LocalDxcContainer.Current.ItemIDList
                // builds for the single item EMPLOYEE_NO. The grid is bound to the table's
                // DefaultView, so sorting in the grid reorders the view and not the table. On
                // failure the grid keeps its previous source.
                DataTable dt = base.MasterDB.EXEC_Table(UseProcName.DXC_YG_GET_TELEPHONE_LIST, LocalDxcContainer.Current.ItemIDList(new string[]
				{
					"EMPLOYEE_NO"
				}));
                this.dgPhoneDatas.DataSource = dt.DefaultView;
            }
            catch (Exception ex)
            {
                ExceptionLoger.Log4NetErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
                MessageDxcHelper.ShowError(ex.Message);
            }
        }

        private void UpdateSEND_LOG(int strI6)
        {
            try
            {
                // The presenter updates the send log first. The order badge takes the caller's
                // count only if that call succeeds, so an exception leaves the previous badge
                // text.
                this.m_presenter.UpdateSendLog();
                this.RemindCountOrder = strI6.ToString();
            }
            catch (System.Exception ex)
            {
                ExceptionLoger.Log4NetErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
                MessageDxcHelper.ShowError(ex.Message);
            }
        }

        private void UpdateSENDBirthday_LOG()
        {
            try
            {
                // Only forwards to the presenter. Errors are logged under this method's name and
                // shown, not rethrown.
                this.m_presenter.UpdateSENDBirthday_LOG();
            }
            catch (System.Exception ex)
            {
                ExceptionLoger.Log4NetErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
                MessageDxcHelper.ShowError(ex.Message);
            }
        }

        private void Web_DocumentTitleChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not on the finalizer path. The
            // base class then releases the controls themselves.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void AddTabPage(ReportTypeEnum emReportType)
        {
            // Reports open in the main window's tabs; ShowReport asks ReportFormFactory for the form.
            ShowReport(emReportType);
        }

        DialogResult IMainForm.ShowDialog(IWin32Window owner)
        {
            // Explicit interface implementation: a caller holding the form as IMainForm gets the
            // base modal ShowDialog and the DialogResult the window closes with.
            return base.ShowDialog(owner);
        }

        #region 菜单

        #region ==★★★★★★收银★★★★★★==
        private void tsmiCashier_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\收银管理\\收银开单");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiReceiptManagement_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\收银管理\\单据管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        #endregion

        #region ==★★★★★★报表★★★★★★==
        private void tsmiBossViewReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_BossViewReport);
        }

        private void tsmiConsumeItemReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_ConsumeItemReport);
        }

        private void tsbCrashReport_Click(object sender, EventArgs e)
        {
            // PosRecordReport runs whatever procedure UseProcName.DXC_PosReportNormal names.
            PosRecordReport _form = new PosRecordReport(this, UseProcName.DXC_PosReportNormal);
            _form.ShowForm(this);
        }

        private void tsmiSrvItemSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_SrvItemSum);
        }

        private void tsmiSrvTypeSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_SrnTypeSum);
        }

        private void tsmiProItemSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_ProItemSum);
        }

        private void tsmiProTypeSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_ProTypeSum);
        }

        private void tsmiProConsumStatisticsReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_ProConsumStatistics);
        }

        private void tsmiDailyConsumeSum_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_DailyConsumeSum);
        }

        private void tssiPayDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_Income);
        }
        #endregion

        #region ==★会员管理★==
        private void tsmiMembershipInfo_Click(object sender, EventArgs e)
        {
            // The module path is a backslash-separated string that starts at the 系统基础 root. It
            // goes unchanged, with ModuleName, to a new RunModuleCommand, which runs against the
            // CommandContext of a freshly built DefaultMenuInitManager. Every module-backed item
            // here repeats these two lines, so changing where a menu item leads means editing its
            // string literal.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\客户资料");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiMembershipRegister_Click(object sender, EventArgs e)
        {
            // Opening a card, topping up money and buying a package are three separate modules
            // whose paths differ only in the last segment.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\客户开卡");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiMembershipAddMoney_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\客户充值");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiMembershipBuyPackage_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\客户充次");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardReissue_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员补卡");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardDestroy_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员退卡");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardTransfer_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员过户");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardRenewal_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员延期");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardActivation_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员的有效性");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardPwd_Click(object sender, EventArgs e)
        {
            // Uses the same path as tsmiMenbershipPassword_Click, so both menu items open the same
            // module.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员密码设置");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardChangeType_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员类型调整");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiHyCardReceiptList_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员交易明细");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiMembershipDebtAndPayment_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员欠款和还款");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiAdditionalCard_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\附属卡管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardOptReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员操作统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardTypeSumReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员类别统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        #endregion

        #region ==★回访管理★==
        private void tsmiOrderManagement_Click(object sender, EventArgs e)
        {
            // Order management and revisits share the 回访管理 folder with the reminder and referrer
            // reports below.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\预约管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiReVisit_Click(object sender, EventArgs e)
        {
            // In UpdateRemind, this item's visibility also decides whether the revisit count is
            // queried. Hiding the item turns that badge to "0".
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\预约回访");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiHairstyle_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\发型档案");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCosmetology_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\美容档案");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiRegimen_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\疗程档案");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiTreatmentSchedule_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\疗程安排");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiWagesDefaultSet_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\工资管理\\工资默认设置");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// In UpdateRemind, this item's visibility gates two counts: the countdown badge and the
        /// order badge.
        /// </summary>
        private void tsmiOrderRemind_Click(object sender, EventArgs e)
        {
            // The reminder form is built first so its record count can be read. With no data it is
            // closed at once and the order-reminder module opens instead. Otherwise the loaded
            // form is shown modelessly with CenterParent as its start position, and the click
            // handler returns at once.
            Forms.HyProcess.SMSRemind s = new QualeTra.Forms.HyProcess.SMSRemind(ucao, userloginname.Text, this);
            if (s.DataCount == 0)
            {
                s.Close();
                RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\预约提醒");
                cmd.Execute(new DefaultMenuInitManager().CommandContext);
            }
            else
            {
                s.StartPosition = FormStartPosition.CenterParent;
                s.Show();
            }
        }

        private void tsmiMembershipBirthdayRemind_Click(object sender, EventArgs e)
        {
            // In UpdateRemind, this item's visibility gates the birthday count, so hiding it turns
            // that badge to "0".
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\宝贝长大提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardExpireRemind_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\会员到期提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardNoMoneyRemind_Click(object sender, EventArgs e)
        {
            // The balance reminder and the remaining-count reminder below are separate 回访管理
            // modules, each opened by path.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\会员余额提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardNoCountReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\会员余次提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardDebtRemind_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\会员欠款和还款");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiReferrerReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\介绍人统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiReVisitLog_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\回访日志统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiReferrerDetail_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\介绍人明细报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        #endregion

        #region 员工管理
        private void tsmiEmployeeStatus_Click(object sender, EventArgs e)
        {
            // Scheduling, attendance, sign-in, absence and the operation log are modules under
            // 员工管理 and open through the module command.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\员工管理\\员工排班和状态");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiAttendance_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\员工管理\\员工考勤");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiClockIn_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\员工管理\\签到管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiAbsence_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\员工管理\\缺勤管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiLog_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\员工管理\\操作日志");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiAttendanceDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.EmployeeAttendance_AttendanceDetail);
        }

        private void tsmiAttendanceStatistics_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.EmployeeAttendance_AttendanceStatistics);
        }

        private void tsmiRewardAndPunishment_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\员工奖惩");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiEmployeeWagesReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_WagesReport);
        }

        private void tsmiEmployeePerformanceStatistics_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_EmployeePerformanceStatistics);
        }

        private void tsmiPercentageDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_PercentageDetail);
        }

        private void tsmiEmployeeSaleAmountStatistics_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_EmployeeSaleAmountStatistics);
        }

        private void tsmiSrvPerformanceDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_SrvPerformanceDetail);
        }

        private void tsmiProPerformanceDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_ProPerformanceDetail);
        }

        private void tsmiRegisterPerformanceDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_RegisterPerformanceDetail);
        }

        private void tsmiAddMoneyPerformanceDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_AddMoneyPerformanceDetail);
        }

        private void tsmiPackagePerformanceDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_PackagePerformanceDetail);
        }

        private void tsmiMaterialConsumeStatistics_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_MaterialConsumeStatistics);
        }

        private void tsmiRepayPerformanceDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_RepayPerformanceDetail);
        }

        private void tsmiGroupsPerformanceSum_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_GroupsPerformanceSum);
        }

        private void tsmiPercentageReSet_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\工资管理\\提成重算");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiRegisterPerformanceSum_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Wages_RegisterPerformanceSum);
        }

        #endregion

        #region ==★★★★★★进销存★★★★★★==
        /// <summary>
        /// 产品开单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiPorductIn_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\进销存\\产品入库");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// 产品出单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiPorductOut_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\进销存\\产品出库");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// 盘点入出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiInventory_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\进销存\\盘点入出");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// 库存盘点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiProductCheck_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\进销存\\库存盘点");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiProductInDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Product_ProductInDetail);
        }

        private void tsmiProductInSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Product_ProductInSumReport);
        }

        private void tsmiProductOutDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Product_ProductOutDetail);
        }

        private void tsmiProductOutSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Product_ProductOutSumReport);
        }

        private void tsmiProductStockRemind_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Product_ProductStockRemind);
        }

        private void tsmiBranchStockClear_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\进销存\\在途库存");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiSupplierInSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Product_SupplierInSumReport);
        }
        #endregion

        #region ==★★★★★★收支★★★★★★==
        private void tsmiOtherRegister_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\收支管理\\收支登记");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiExpenseDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.IncomeAndExpense_ExpenseDetail);
        }

        private void tsmiExpenseSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.IncomeAndExpense_ExpenseSumReport);
        }

        private void tsmiIncomeDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.IncomeAndExpense_IncomeDetail);
        }

        private void tsmiIncomeSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.IncomeAndExpense_IncomeSumReport);
        }
        #endregion

        #region ==★★★★★★积分★★★★★★==
        private void tsmiGift_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\积分管理\\积分礼品");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiGiftExchange_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\积分管理\\积分兑换");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiPointSet_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\积分管理\\积分设置");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiPiontExchangeDetail_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Point_PiontExchangeDetail);
        }

        private void tsmiPionExchangeSum_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Point_PionExchangeSum);
        }
        #endregion

        #region ==★★★★★★经营决策★★★★★★==
        /// <summary>
        /// 项目消费排行榜
        /// </summary>
        private void tsmiItemConsumeRanklist_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_ItemConsumeRanklist);
        }

        /// <summary>
        /// 销售排行榜
        /// </summary>
        private void tsmiSellRanklist_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_SellRanklist);
        }

        /// <summary>
        /// 目标业绩排行榜，就是服务消费金额+产品消费金额
        /// </summary>
        private void tsmiPerformanceRankList_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_EmployeePerformanceRanklist);
        }

        /// <summary>
        /// 未消费客户统计
        /// </summary>
        private void tsmiUnConsumedStatistics_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_UnConsumedStatistics);
        }

        /// <summary>
        /// 店员业绩统计
        /// </summary>
        private void tsmiEmployeeAppraiseStatistics_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_EmployeeAppraiseStatistics);
        }

        /// <summary>
        /// 顾客消费排行榜
        /// </summary>
        private void tsmiMembershipConsumeRanklist_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_MembershipConsumeRanklist);
        }

        private void tsmiProfitDissectReport_Click(object sender, EventArgs e)
        {
            // The decision reports from profit analysis onward use module paths under 经营决策 instead
            // of the factory.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\经营决策\\利润分析表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardConsumeStatistics_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\经营决策\\会员业绩消费明细");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiStroePerformanceStatistics_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\经营决策\\部门业绩统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiEmployeeOrderStatistics_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\经营决策\\店员预约和到店统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiProProfitReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\经营决策\\产品毛利统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        #endregion

        #region ==★★★★★★报表中心通用★★★★★★==
        private void tsmiOptLogReport_Click(object sender, EventArgs e)
        {
            // The operation-time analysis opens as a tab form. tsbShift_Click disables the menu
            // item that leads here.
            OPTimeAnalysis form = new OPTimeAnalysis(this);
            form.ShowTabForm(this);
        }
        #endregion

        #region ==★★★★★★报表中心通用柱状图★★★★★★==
        private void tsmiMembershipRegisterChart_Click(object sender, EventArgs e)
        {
            // CommonChart takes a flag, the chart procedure, the title, two caption strings and
            // two result column names, with DATE_TIME first. The flag is false for the two count
            // charts, which read INFO_NUM, and true for the three money charts, which read MONEY.
            CommonChart form = new CommonChart(this, false,
            UseProcName.DXC_CHARTCARDJYTIME, "卡的新增趋势",
            "注册人数", "拨出时间", "DATE_TIME", "INFO_NUM");
            form.ShowTabForm(this);
        }

        private void tsmiCustomerFlowChart_Click(object sender, EventArgs e)
        {
            // The customer-flow chart counts the customers who came each day, paired with 日期.
            CommonChart form = new CommonChart(this, false,
            UseProcName.DXC_CHARTCUSTOMERFLOW, "客流量统计（趋势）",
            "客流量", "日期", "DATE_TIME", "INFO_NUM");
            form.ShowTabForm(this);
        }

        private void tsmiRevenueChart_Click(object sender, EventArgs e)
        {
            CommonChart form = new CommonChart(this, true,
            UseProcName.DXC_CHART_YE_TIME, "营业额统计趋势",
            "金额", "日期", "DATE_TIME", "MONEY");
            form.ShowTabForm(this);
        }

        private void tsmiExpenditureChart_Click(object sender, EventArgs e)
        {
            CommonChart form = new CommonChart(this, true,
                UseProcName.DXC_CHART_XF_TIME, "消费总额统计趋势",
                "金额", "日期", "DATE_TIME", "MONEY");
            form.ShowTabForm(this);
        }

        private void tsmiProfitChart_Click(object sender, EventArgs e)
        {
            CommonChart form = new CommonChart(this, true,
                UseProcName.DXC_CHART_LR_TIME, "利润统计趋势",
                "金额", "日期", "DATE_TIME", "MONEY");
            form.ShowTabForm(this);
        }
        #endregion

        #region ==★★★★★★日结★★★★★★==
        private void tsmiRailyReport_Click(object sender, EventArgs e)
        {
            // The daily settlement report lives under 报表中心, not under a decision or finance
            // folder.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\报表中心\\财务日结与新会员统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        #endregion

        #region ==★★★★★★基础资料★★★★★★==
        private void tsmiStoreInfo_Click(object sender, EventArgs e)
        {
            // The base-data items below each open one module under 基础资料, except where a path names
            // another folder.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\门店信息");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }


        private void tsmiSrvItemList_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\服务项目与项目包");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// 产品项目列表
        /// </summary>
        private void tsmiProdItemList_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\产品项目");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// 会员卡类列表
        /// </summary>
        private void tsmiCardTypeList_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\会员卡类维护");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// 会员开卡
        /// </summary>
        private void tsmiMembership_Click(object sender, EventArgs e)
        {
            // Although it sits with the base data items, this opens the 会员开卡 module under 会员管理.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员开卡");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiDictionary_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\其他信息维护");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiEmployeePost_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\员工职位维护");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiEmployeeAppraise_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\员工评分");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiStoreRlues_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\门店规制");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiIncomeAndExpenseItem_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\支出收入项目");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiPromotion_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\促销活动");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiMenbershipReward_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员赠送");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiMenbershipPassword_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员密码设置");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiMenbershipPointClear_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员积分清零");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiEmployeeReward_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\员工奖惩");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiEmployeeGroup_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\员工管理\\员工业绩组维护");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiEmployeeInfo_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\员工基本资料");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiSupplierList_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\供应商信息");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        #endregion

        #region ==★★★★★★系统维护★★★★★★==
        private void tsmiRole_Click(object sender, EventArgs e)
        {
            // The system maintenance modules all sit under 系统维护.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\角色管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiLoginUsers_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\登录用户");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiSendMsg_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\短信模块");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCommonPhone_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\单店通用短信号码");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiSystemParameter_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\系统参数设置");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiICCardSet_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\IC卡设置");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiDBBackup_Click(object sender, EventArgs e)
        {
            // Backup is left entirely to ComFunction.DBBackup. Restore, below, goes through the
            // module system instead.
            ComFunction.DBBackup();
        }

        /// <summary>
        /// 数据库还原
        /// </summary>
        /// <returns></returns>
        private void tsmiDBRestore_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\数据接收备份还原");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiDBInitialize_Click(object sender, EventArgs e)
        {
            DBService.DBRebuild rebuild = new DBService.DBRebuild();
            // Elevation is requested only on Vista or later, and only when the process is not
            // already running as administrator. In every other case the handler creates the
            // rebuild object and returns without launching anything.
            if (UAC.VistaSecurity.IsVistaOrGreater())
            {
                if (UAC.VistaSecurity.IsAdmin() == false)
                {
                    try
                    {
                        System.Diagnostics.ProcessStartInfo sin = new System.Diagnostics.ProcessStartInfo();
                        sin.Verb = "runas";      //以管理员权限启动一个进程
                        sin.FileName = rebuild.rebuilFileName;
                        System.Diagnostics.Process.Start(sin);

                        // Environment.Exit(0) ends this process as soon as the elevated rebuild
                        // program has been launched. If the launch fails, including when the user
                        // cancels the UAC prompt, Process.Start throws, the error is shown and
                        // this window stays open.
                        Environment.Exit(0);

                    }
                    catch (System.Exception ex)
                    {
                        MessageDxcHelper.ShowError(ex.Message);
                    }
                }
            }
        }

        private void tsmiRooms_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\门店包厢维护");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiDBTransfer_Click(object sender, EventArgs e)
        {
            // Transfer and e-mail upload are helper methods, so their menu items stay one line
            // each.
            this.DataTransfer();
        }

        private void tsmiDBEmail_Click(object sender, EventArgs e)
        {
            this.DataEmailUpload();
        }
        #endregion

        private void tsmiCheck_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\收银管理\\单据管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        #endregion

        private void DataTransfer()
        {
            // The transfer window is modal. SetSrc receives the industry type from DXCClientCommon
            // before the window is shown, and this handler blocks until it closes.
            WelteLor.UploadClient._MainForm _form = new WelteLor.UploadClient._MainForm();
            _form.StartPosition = FormStartPosition.CenterParent;
            _form.SetSrc(DXCClientCommon.IndustryType);
            _form.ShowDialog();
        }

        private void DataEmailUpload()   //执行数据上传到服务器或执行下载（自检窗体）
        {
            // The upload window is shown modally, so this window stays blocked until it closes.
            WelteLor.UploadClient.USBUpload uf = new WelteLor.UploadClient.USBUpload();
            uf.ShowDialog();
        }

        #region 按钮事件
        private void bCheck_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\收银管理\\单据管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsbHome_Click(object sender, EventArgs e)
        {
            ShowWelcome();
        }

        private void tsbMembershipInfo_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\客户资料");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsbLock_Click(object sender, EventArgs e)
        {
            // Locking shows the login dialog modally, so the main window cannot be used until that
            // dialog closes.
            Login l_form = new Login();
            l_form.StartPosition = FormStartPosition.CenterScreen;
            l_form.ShowDialog();
        }

        private void tsbShift_Click(object sender, EventArgs e)
        {
            // On the first click m_bIsShift is true, so the ten items are disabled and the flag
            // becomes false. The second click takes the else branch, enables them again and sets
            // the flag back to true. The flag is flipped after the branch, so the branch always
            // reads the state from before the click.
            if (m_bIsShift)
            {
                tssmiWXSet.Enabled = false;
                tsmiICCardSet.Enabled = false;
                tsmiTreatmentSchedule.Enabled = false;
                tsmiStoreRlues.Enabled = false;
                tsmiHelp.Enabled = false;
                tsmiIncomeAndExpenseItem.Enabled = false;
                tsmiPointSet.Enabled = false;
                tsmiPromotion.Enabled = false;
                tsmiWagesDefaultSet.Enabled = false;
                tsmiOptLogReport.Enabled = false;
            }
            else
            {
                tssmiWXSet.Enabled = true;
                tsmiICCardSet.Enabled = true;
                tsmiTreatmentSchedule.Enabled = true;
                tsmiStoreRlues.Enabled = true;
                tsmiHelp.Enabled = true;
                tsmiIncomeAndExpenseItem.Enabled = true;
                tsmiPointSet.Enabled = true;
                tsmiPromotion.Enabled = true;
                tsmiWagesDefaultSet.Enabled = true;
                tsmiOptLogReport.Enabled = true;
            }
            this.m_bIsShift = !this.m_bIsShift;
        }

        private void tsbAbout_Click(object sender, EventArgs e)
        {
            using (AboutForm frmAbout = new AboutForm())
            {
                frmAbout.ShowDialog(this);
            }
        }

        private void tsbWXStore_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\微信商城");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void btnCashiReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_Income);
        }
        #endregion

        private void tPerSecond_Tick(object sender, EventArgs e)
        {
            // Stopping the timer matters because UpdateRemind can show a message box, and a modal
            // box keeps pumping messages. If the timer kept running, it would fire again
            // underneath the box and stack up further queries and boxes. UpdateRemind catches all
            // its exceptions, so the re-enable line is reached.
            this.tPerSecond.Enabled = false;
            UpdateRemind();
            this.tPerSecond.Enabled = true;
        }

        private void llUnClear_Click(object sender, EventArgs e)
        {
            // The header labels act as shortcuts: clicking one opens the module for that badge's
            // reminder.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\服务管理\\计时服务中提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// 车辆提醒
        /// </summary>
        private void lbRemindCar_Click(object sender, EventArgs e)
        {
            // Opens the car maintenance reminder module. The badge beside this label is refreshed
            // by UpdateRemind through GetCarRemind.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员车辆保养提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        private void btnPwd_Clicked(object sender, EventArgs e)
        {
            // Opens the 划卡消费提取密码 module under 服务管理.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\服务管理\\划卡消费提取密码");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void btn_telphonelist_Click(object sender, EventArgs e)
        {
            ToTelphoneList();
        }

        /// <summary>
        /// 员工电话列表:刷新后显示或收起
        /// </summary>
        private void ToTelphoneList()
        {
            UpdatePhoneList();
            this.dgPhoneDatas.Visible = !this.dgPhoneDatas.Visible;
            this.dgPhoneDatas.BringToFront();
        }

        private void dwSendMsg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on a worker thread and waits one minute before doing anything. CancelAsync
                // only sets CancellationPending, so a cancellation requested during the sleep is
                // noticed only in the finally block, up to a minute later.
                Thread.Sleep(60000);
                WelteLor.Forms.SMSSendCommon.SMSSendDemo demo = new WelteLor.Forms.SMSSendCommon.SMSSendDemo();
                demo.StartPosition = FormStartPosition.CenterScreen;
                demo.ShowInTaskbar = false;
                demo.Hide();
                demo.Close();
            }
            catch (System.Exception ex)
            {
                MessageDxcHelper.ShowError(ex.Message);
            }
            finally
            {
                // Setting e.Cancel when cancellation was requested marks the run as cancelled for
                // RunWorkerCompleted. It sits in finally so it applies whether the form step
                // succeeded or threw.
                if (dwSendMsg.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
        }

        private void MenuForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The workers are stopped first: the time-check and message workers get a
                // cooperative CancelAsync, and the WX list worker is disposed if it is still busy.
                // The header badges and buttons are then disposed one by one. The empty catch
                // swallows every error, so cleanup never stops the window from closing.
                if (this.bwNetTimeCheck != null && this.bwNetTimeCheck.IsBusy)
                {
                    this.bwNetTimeCheck.CancelAsync();
                }
                if (this.bwDownWXList != null && this.bwDownWXList.IsBusy)
                {
                    this.bwDownWXList.Dispose();
                }
                if (this.dwSendMsg != null && this.dwSendMsg.IsBusy)
                {
                    this.dwSendMsg.CancelAsync();
                }
                if (this.bUnClear != null)
                {
                    // Each control is disposed only if its field is non-null. Disposing a control
                    // also detaches it from its container.
                    this.bUnClear.Dispose();
                }
                if (this.bCar != null)
                {
                    this.bCar.Dispose();
                }
                if (this.bCards != null)
                {
                    this.bCards.Dispose();
                }
                if (this.bCheck != null)
                {
                    this.bCheck.Dispose();
                }
                if (this.bInventory != null)
                {
                    this.bInventory.Dispose();
                }
                if (this.bJB != null)
                {
                    this.bJB.Dispose();
                }
                if (this.bLock != null)
                {
                    this.bLock.Dispose();
                }
                if (this.bOrder != null)
                {
                    this.bOrder.Dispose();
                }
                if (this.bRevisit != null)
                {
                    this.bRevisit.Dispose();
                }
                if (this.bWStore != null)
                {
                    this.bWStore.Dispose();
                }
                if (this.btnClose != null)
                {
                    this.btnClose.Dispose();
                }
                if (this.btnMax != null)
                {
                    this.btnMax.Dispose();
                }
                if (this.btnMin != null)
                {
                    this.btnMin.Dispose();
                }
                if (this.btnMax != null)
                {
                    this.btnMax.Dispose();
                }
                if (this.btnMin != null)
                {
                    this.btnMin.Dispose();
                }
                if (this.btnCashiReport != null)
                {
                    this.btnCashiReport.Dispose();
                }
                if (this.btnSet != null)
                {
                    this.btnSet.Dispose();
                }
            }
            catch
            {

            }
        }

        private void MenuForm_Shown(object sender, EventArgs e)
        {
            // When the window is first shown, the root module 系统基础 runs with an empty second
            // argument, through the three-argument RunModuleCommand constructor.
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础", "");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tLock_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the modal login and restarted only after it closes, so a
            // second lock dialog never opens over the first. Visible is forced to true first,
            // which brings the window back if it had been hidden.
            tLock.Enabled = false;
            this.Visible = true;
            Login l_form = new Login();
            l_form.StartPosition = FormStartPosition.CenterScreen;
            l_form.ShowDialog();
            tLock.Enabled = true;
        }

        private void bwDownWXList_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void FormTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            JY1Panel form = sender as JY1Panel;
            // Acts on the panel that raised the event, not on the form. While the panel's corner
            // is right of -30 on both axes, it is pushed left so only 130 pixels stay in view, at
            // y=-30: a 1000-pixel-wide panel goes to (-870,-30). The next double-click finds Y no
            // longer above -30 and centres the panel using the form's own size. For example, a
            // 1280×720 form on a 1920×1080 primary screen gives (320,180).
            if (form.Location.X > -30 && form.Location.Y > -30)
            {
                form.Location = new Point(-(form.Width - 130), -30);
            }
            else
            {
                form.Location = new Point((Screen.PrimaryScreen.Bounds.Width - Width) / 2, (Screen.PrimaryScreen.Bounds.Height - Height) / 2);
            }
        }

        /// <summary>
        /// 门店时间检查
        /// </summary>
        private void bwNetTimeCheck_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            llHelp_LinkClicked(sender, null);
        }

        private void tsmiCloseTab_Click(object sender, EventArgs e)
        {
            // Disposing a TabPage also removes it from tcMainForm. With no tab selected, nothing
            // happens. The welcome page has no special case, so it can be closed like any other.
            if (MainTabControl.SelectedTab != null)
            {
                MainTabControl.SelectedTab.Dispose();
            }
        }

        private void tsmiCloseOtherTab_Click(object sender, EventArgs e)
        {
            // Each pass disposes one page that is not selected, until only the selected page is
            // left. With A, B, C (selected), D: A goes, then B, and then C is first, so D goes,
            // leaving only C.
            while (tcMainForm.TabCount > 1)
            {
                if (MainTabControl.SelectedTab == MainTabControl.TabPages[0])
                    MainTabControl.TabPages[1].Dispose();
                else
                    MainTabControl.TabPages[0].Dispose();
            }
        }

        private void tPerminute_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 设置徽章显示
        /// </summary>
        private void BadgeVisiableSet(JY1Badge b)
        {
        }
        
        #region WebBrowser控件事件
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Assembly _assembly = Assembly.GetEntryAssembly();
            // The folder is everything before the last backslash in the entry assembly's path, so
            // C:\Shop\main.exe gives C:\Shop. The help document is then looked for in its help
            // subfolder.
            string filePath = _assembly.Location.Substring(0, _assembly.Location.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

            // Process.Start on a document path opens it with the program Windows associates with
            // .doc files.
            // The backslashes become the system's separator where it is another (Mono); a missing file
            // or no program for .doc files is reported, not thrown.
            try { System.Diagnostics.Process.Start((filePath + @"\help\商用力王帮助.doc").Replace('\\', System.IO.Path.DirectorySeparatorChar)); }
            catch (System.Exception ex) { MessageDxcHelper.ShowError(ex.Message); }
        }

        private void webBrowser2_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }

        private void tsbCrashReport_VisibleChanged(object sender, EventArgs e)
        {
        }
        
        void scriptWindow_Error(object sender, HtmlElementErrorEventArgs e)
        {

        }
        #endregion
    }
}
