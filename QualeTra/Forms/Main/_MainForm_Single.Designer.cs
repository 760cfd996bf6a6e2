using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms.Main
{
    partial class _MainForm_Single
    {
        /// <summary>
        /// 工具栏的客户资料按钮(tsbMembershipInfo_Click)
        /// </summary>
        private JY1Button tsbMembershipInfo;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pBody = new JY1Panel();
            this.pHeader = new JY1Panel();
            this.pBottom = new JY1Panel();
            this.pMenu = new JY1Panel();
            this.pCenter = new JY1Panel();
            this.lbSoftVerInfo = new JY1Lable();
            this.btnClose = new JY1Button();
            this.btnMax = new JY1Button();
            this.btnMin = new JY1Button();
            this.pMeunTop = new JY1Panel();
            this.jyMenuStrip1 = new JY1MenuStrip();
            this.pMenuCenter = new JY1Panel();
            this.tcMainForm = new JY1TabControl();
            this.tabPageWelcome = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tabPage9 = new TabPage();
            this.tabPage1 = new TabPage();
            this.tabPage13 = new TabPage();
            this.jyPanel1 = new JY1Panel();
            this.jyLable2 = new JY1Lable();
            this.bOrder = new JY1Badge();
            this.lbRemindOrder = new Label();
            this.bBirthday = new JY1Badge();
            this.lbRemindBrithday = new Label();
            this.bDebt = new JY1Badge();
            this.lbRemindDebt = new Label();
            this.jyPanel2 = new JY1Panel();
            this.jyLable3 = new JY1Lable();
            this.jyPanel3 = new JY1Panel();
            this.jyButton11 = new JY1Button();
            this.tsbMembershipInfo = new JY1Button();
            this.jyPanel4 = new JY1Panel();
            this.btnSet = new JY1Button();
            this.ttInfo = new ToolTip(this.components);
            this.tCarsh = new JY1Button();
            this.bDno = new JY1Button();
            this.bKQ = new JY1Button();
            this.bYG = new JY1Button();
            this.tBoss = new JY1Button();
            this.bWStore = new JY1Button();
            this.bLock = new JY1Button();
            this.bJB = new JY1Button();
            this.bAddMoney = new JY1Button();
            this.bRegister = new JY1Button();
            this.cmSet = new JY1ContextMenuStrip(this.components);
            this.tsmiHelp = new ToolStripMenuItem();
            this.tsmiPwdSet = new ToolStripMenuItem();
            this.tsmiAbout = new ToolStripMenuItem();
            this.bUnClear = new JY1Badge();
            this.pRight = new JY1Panel();
            this.pRightSpace = new JY1Panel();
            this.tabPage12 = new TabPage();
            this.tsmMembershipManagement = new ToolStripMenuItem();
            this.tsmiMembershipInfo = new ToolStripMenuItem();
            this.tsmiMembershipRegister = new ToolStripMenuItem();
            this.tsmiMembershipAddMoney = new ToolStripMenuItem();
            this.tsmiMembershipBuyPackage = new ToolStripMenuItem();
            this.tsmiCardReissue = new ToolStripMenuItem();
            this.tsmiCardDestroy = new ToolStripMenuItem();
            this.tsmiCardTransfer = new ToolStripMenuItem();
            this.tsmiCardRenewal = new ToolStripMenuItem();
            this.tsmiMembershipDebtAndPayment = new ToolStripMenuItem();
            this.tsmiAdditionalCard = new ToolStripMenuItem();
            this.tsmiCardActivation = new ToolStripMenuItem();
            this.tsmiCardPwd = new ToolStripMenuItem();
            this.tsmiCardChangeType = new ToolStripMenuItem();
            this.tsmiHyCardReceiptList = new ToolStripMenuItem();
            this.tsmiCardOptReport = new ToolStripMenuItem();
            this.tsmiCardTypeSumReport = new ToolStripMenuItem();
            this.tsmiMenbershipReward = new ToolStripMenuItem();
            this.tsmiMenbershipPassword = new ToolStripMenuItem();
            this.tsmiMenbershipPointClear = new ToolStripMenuItem();
            this.tsmCustomerSrv = new ToolStripMenuItem();
            this.tsmiOrderManagement = new ToolStripMenuItem();
            this.tsmiOrderRemind = new RemindMenuItem();
            this.tsmiMembershipBirthdayRemind = new RemindMenuItem();
            this.tsmiCardExpireReport = new ToolStripMenuItem();
            this.tsmiCardNoMoneyReport = new ToolStripMenuItem();
            this.tsmiCardDebtRemind = new RemindMenuItem();
            this.tsmiReVisit = new RemindMenuItem();
            this.tsmiReVisitLog = new ToolStripMenuItem();
            this.tsmiHairstyle = new ToolStripMenuItem();
            this.tsmiCosmetology = new ToolStripMenuItem();
            this.tsmiRegimen = new ToolStripMenuItem();
            this.tsmiTreatmentSchedule = new ToolStripMenuItem();
            this.tsmiReferrerReport = new ToolStripMenuItem();
            this.tsmEmployeeAttendance = new ToolStripMenuItem();
            this.tsmiEmployeePost = new ToolStripMenuItem();
            this.tsmiEmployeeGroup = new ToolStripMenuItem();
            this.tsmiEmployeeInfo = new ToolStripMenuItem();
            this.tsmiEmployeeAppraise = new ToolStripMenuItem();
            this.tsmiEmployeeReward = new ToolStripMenuItem();
            this.tsmiEmployeeStatus = new ToolStripMenuItem();
            this.tsmiStoreRlues = new ToolStripMenuItem();
            this.tsmiAttendance = new ToolStripMenuItem();
            this.tsmiClockIn = new ToolStripMenuItem();
            this.tsmiAbsence = new ToolStripMenuItem();
            this.tsmiLog = new ToolStripMenuItem();
            this.tsmiAttendanceDetail = new ToolStripMenuItem();
            this.tsmiAttendanceStatistics = new ToolStripMenuItem();
            this.tsmProductManagement = new ToolStripMenuItem();
            this.tsmiPorductIn = new ToolStripMenuItem();
            this.tsmiPorductOut = new ToolStripMenuItem();
            this.tsmiInventory = new ToolStripMenuItem();
            this.tsmiProductCheck = new ToolStripMenuItem();
            this.tsmiProductInDetail = new ToolStripMenuItem();
            this.tsmiProductInSumReport = new ToolStripMenuItem();
            this.tsmiProductOutDetail = new ToolStripMenuItem();
            this.tsmiProductOutSumReport = new ToolStripMenuItem();
            this.tsmiProductStockRemind = new ToolStripMenuItem();
            this.tsmiBranchStockClear = new RemindMenuItem();
            this.tsmiSupplierInSumReport = new ToolStripMenuItem();
            this.tsmIncomeAndExpense = new ToolStripMenuItem();
            this.tsmiIncomeAndExpenseItem = new ToolStripMenuItem();
            this.tsmiOtherRegister = new ToolStripMenuItem();
            this.tsmiExpenseDetail = new ToolStripMenuItem();
            this.tsmiExpenseSumReport = new ToolStripMenuItem();
            this.tsmiIncomeDetail = new ToolStripMenuItem();
            this.tsmiIncomeSumReport = new ToolStripMenuItem();
            this.tsmPointManagement = new ToolStripMenuItem();
            this.tsmiGift = new ToolStripMenuItem();
            this.tsmiGiftExchange = new ToolStripMenuItem();
            this.tsmiPointSet = new ToolStripMenuItem();
            this.tsmiPiontExchangeDetail = new ToolStripMenuItem();
            this.tsmiPionExchangeSum = new ToolStripMenuItem();
            this.tsmManagerDecision = new ToolStripMenuItem();
            this.tsmiItemConsumeRanklist = new ToolStripMenuItem();
            this.tsmiSellRanklist = new ToolStripMenuItem();
            this.tsmiPerformanceRankList = new ToolStripMenuItem();
            this.tsmiUnConsumedStatistics = new ToolStripMenuItem();
            this.tsmiStroePerformanceStatistics = new ToolStripMenuItem();
            this.tsmiEmployeeAppraiseStatistics = new ToolStripMenuItem();
            this.tsmiMembershipConsumeRanklist = new ToolStripMenuItem();
            this.tsmiProfitDissectReport = new ToolStripMenuItem();
            this.tsmiCardConsumeStatistics = new ToolStripMenuItem();
            this.tsmiEmployeeOrderStatistics = new ToolStripMenuItem();
            this.tsmiProProfitReport = new ToolStripMenuItem();
            this.tsmiMembershipRegisterChart = new ToolStripMenuItem();
            this.tsmiCustomerFlowChart = new ToolStripMenuItem();
            this.tsmiRevenueChart = new ToolStripMenuItem();
            this.tsmiExpenditureChart = new ToolStripMenuItem();
            this.tsmiProfitChart = new ToolStripMenuItem();
            this.tsmiRailyReport = new ToolStripMenuItem();
            this.tsmBaseInfo = new ToolStripMenuItem();
            this.tsmiStoreInfo = new ToolStripMenuItem();
            this.tsmiSrvItemList = new ToolStripMenuItem();
            this.tsmiProdItemList = new ToolStripMenuItem();
            this.tsmiCardTypeList = new ToolStripMenuItem();
            this.tsmiMembership = new ToolStripMenuItem();
            this.tsmiDictionary = new ToolStripMenuItem();
            this.tsmiSupplierList = new ToolStripMenuItem();
            this.tsmSystemSet = new ToolStripMenuItem();
            this.tsmiCommonPhone = new ToolStripMenuItem();
            this.tsmiSystemParameter = new ToolStripMenuItem();
            this.tsmiSendMsg = new ToolStripMenuItem();
            this.tsmiRole = new ToolStripMenuItem();
            this.tsmiLoginUsers = new ToolStripMenuItem();
            this.tsmiPromotion = new ToolStripMenuItem();
            this.tsmiICCardSet = new ToolStripMenuItem();
            this.tsmiDBBackup = new ToolStripMenuItem();
            this.tsmiDBRestore = new ToolStripMenuItem();
            this.tsmiDBInitialize = new ToolStripMenuItem();
            this.tsmiRooms = new ToolStripMenuItem();
            this.tsmiDBTransfer = new ToolStripMenuItem();
            this.tsmiDBEmail = new ToolStripMenuItem();
            this.tsmiOptLogReport = new ToolStripMenuItem();
            this.tssmiWXSet = new ToolStripMenuItem();
            this.tsmiCasherManagement = new ToolStripMenuItem();
            this.tsmiCashier = new ToolStripMenuItem();
            this.tsmiBossViewReport = new ToolStripMenuItem();
            this.tsmiReceiptManagement = new ToolStripMenuItem();
            this.tsmiConsumeItemReport = new ToolStripMenuItem();
            this.tsbCrashReport = new ToolStripMenuItem();
            this.tsmiSrvItemSumReport = new ToolStripMenuItem();
            this.tsmiSrvTypeSumReport = new ToolStripMenuItem();
            this.tsmiProItemSumReport = new ToolStripMenuItem();
            this.tsmiProTypeSumReport = new ToolStripMenuItem();
            this.tsmiProConsumStatisticsReport = new ToolStripMenuItem();
            this.tsmWagesManagement = new ToolStripMenuItem();
            this.tsmiRewardAndPunishment = new ToolStripMenuItem();
            this.tsmiEmployeeWagesReport = new ToolStripMenuItem();
            this.tsmiEmployeePerformanceStatistics = new ToolStripMenuItem();
            this.tsmiPercentageDetail = new ToolStripMenuItem();
            this.tsmiEmployeeSaleAmountStatistics = new ToolStripMenuItem();
            this.tsmiSrvPerformanceDetail = new ToolStripMenuItem();
            this.tsmiProPerformanceDetail = new ToolStripMenuItem();
            this.tsmiRegisterPerformanceDetail = new ToolStripMenuItem();
            this.tsmiAddMoneyPerformanceDetail = new ToolStripMenuItem();
            this.tsmiPackagePerformanceDetail = new ToolStripMenuItem();
            this.tsmiMaterialConsumeStatistics = new ToolStripMenuItem();
            this.tsmiRepayPerformanceDetail = new ToolStripMenuItem();
            this.tsmiGroupsPerformanceSum = new ToolStripMenuItem();
            this.tsmiPercentageReSet = new ToolStripMenuItem();
            this.tsmiWagesDefaultSet = new ToolStripMenuItem();
            this.tsmiRegisterPerformanceSum = new ToolStripMenuItem();
            this.webBrowser2 = new JY1WebBrowser();
            this.tPerSecond = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new SerialPort(this.components);
            this.tLock = new System.Windows.Forms.Timer(this.components);
            this.dwSendMsg = new BackgroundWorker();
            this.bwDownWXList = new BackgroundWorker();
            this.bwNetTimeCheck = new BackgroundWorker();
            this.dgPhoneDatas = new DataGridView();
            this.cID = new DataGridViewTextBoxColumn();
            this.cName = new DataGridViewTextBoxColumn();
            this.cTEL = new DataGridViewTextBoxColumn();
            this.statusStrip2 = new StatusStrip();
            this.tsslDBSaveDes = new ToolStripStatusLabel();
            this.tsslDBLocal = new ToolStripStatusLabel();
            this.tsslDBCloud = new ToolStripStatusLabel();
            this.tsslDBEmail = new ToolStripStatusLabel();
            this.tsslLoginInfo = new ToolStripStatusLabel();
            this.userloginname = new ToolStripStatusLabel();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.tssBottom = new ToolStripStatusLabel();
            this.lbRemindUnClear = new Label();
            this.cmTabpage = new JY1ContextMenuStrip(this.components);
            this.tsmiCloseTab = new ToolStripMenuItem();
            this.tsmiCloseOtherTab = new ToolStripMenuItem();
            this.tPerminute = new System.Windows.Forms.Timer(this.components);
            this.bCar = new JY1Badge();
            this.lbRemindCar = new Label();
            this.bRevisit = new JY1Badge();
            this.lbRemindRevisit = new Label();
            this.bInventory = new JY1Badge();
            this.lbRemindInventory = new Label();
            this.tsmiCardNoCountReport = new ToolStripMenuItem();
            this.tsmiMembershipMaintainRemind = new RemindMenuItem();
            this.bCards = new JY1Button();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.tsslCloudLimitDate = new ToolStripStatusLabel();
            this.bCheck = new JY1Button();
            this.llHelp = new LinkLabel();
            this.tsmiDailyConsumeSum = new ToolStripMenuItem();
            this.tssiPayDetail = new ToolStripMenuItem();
            this.tsmiReferrerDetail = new ToolStripMenuItem();
            this.tsmiCheck = new ToolStripMenuItem();
            this.btnCashiReport = new JY1Button();
            this.SuspendLayout();
            // 
            // jyMenuStrip1
            // 
            this.tsmiCasherManagement.Name = "tsmiCasherManagement";
            this.tsmiCasherManagement.Text = "收银管理";
            this.tsmiCasherManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiCashier,
                this.tsmiReceiptManagement,
                this.tsmiCheck,
                this.tsbCrashReport,
                this.tsmiBossViewReport,
                this.tsmiConsumeItemReport,
                this.tsmiSrvItemSumReport,
                this.tsmiSrvTypeSumReport,
                this.tsmiProItemSumReport,
                this.tsmiProTypeSumReport,
                this.tsmiProConsumStatisticsReport,
                this.tsmiDailyConsumeSum,
                this.tssiPayDetail});
            this.tsmiCashier.Name = "tsmiCashier";
            this.tsmiCashier.Text = "收银开单";
            this.tsmiCashier.Click += new System.EventHandler(this.tsmiCashier_Click);
            this.tsmiReceiptManagement.Name = "tsmiReceiptManagement";
            this.tsmiReceiptManagement.Text = "单据管理";
            this.tsmiReceiptManagement.Click += new System.EventHandler(this.tsmiReceiptManagement_Click);
            this.tsmiCheck.Name = "tsmiCheck";
            this.tsmiCheck.Text = "查单";
            this.tsmiCheck.Click += new System.EventHandler(this.tsmiCheck_Click);
            this.tsbCrashReport.Name = "tsbCrashReport";
            this.tsbCrashReport.Text = "收银报表";
            this.tsbCrashReport.Click += new System.EventHandler(this.tsbCrashReport_Click);
            this.tsmiBossViewReport.Name = "tsmiBossViewReport";
            this.tsmiBossViewReport.Text = "老板查询";
            this.tsmiBossViewReport.Click += new System.EventHandler(this.tsmiBossViewReport_Click);
            this.tsmiConsumeItemReport.Name = "tsmiConsumeItemReport";
            this.tsmiConsumeItemReport.Text = "消费项目报表";
            this.tsmiConsumeItemReport.Click += new System.EventHandler(this.tsmiConsumeItemReport_Click);
            this.tsmiSrvItemSumReport.Name = "tsmiSrvItemSumReport";
            this.tsmiSrvItemSumReport.Text = "服务项目汇总";
            this.tsmiSrvItemSumReport.Click += new System.EventHandler(this.tsmiSrvItemSumReport_Click);
            this.tsmiSrvTypeSumReport.Name = "tsmiSrvTypeSumReport";
            this.tsmiSrvTypeSumReport.Text = "服务类别汇总";
            this.tsmiSrvTypeSumReport.Click += new System.EventHandler(this.tsmiSrvTypeSumReport_Click);
            this.tsmiProItemSumReport.Name = "tsmiProItemSumReport";
            this.tsmiProItemSumReport.Text = "产品项目汇总";
            this.tsmiProItemSumReport.Click += new System.EventHandler(this.tsmiProItemSumReport_Click);
            this.tsmiProTypeSumReport.Name = "tsmiProTypeSumReport";
            this.tsmiProTypeSumReport.Text = "产品类别汇总";
            this.tsmiProTypeSumReport.Click += new System.EventHandler(this.tsmiProTypeSumReport_Click);
            this.tsmiProConsumStatisticsReport.Name = "tsmiProConsumStatisticsReport";
            this.tsmiProConsumStatisticsReport.Text = "产品消费统计";
            this.tsmiProConsumStatisticsReport.Click += new System.EventHandler(this.tsmiProConsumStatisticsReport_Click);
            this.tsmiDailyConsumeSum.Name = "tsmiDailyConsumeSum";
            this.tsmiDailyConsumeSum.Text = "每日消费汇总";
            this.tsmiDailyConsumeSum.Click += new System.EventHandler(this.tsmiDailyConsumeSum_Click);
            this.tssiPayDetail.Name = "tssiPayDetail";
            this.tssiPayDetail.Text = "支付明细";
            this.tssiPayDetail.Click += new System.EventHandler(this.tssiPayDetail_Click);
            this.tsmMembershipManagement.Name = "tsmMembershipManagement";
            this.tsmMembershipManagement.Text = "会员管理";
            this.tsmMembershipManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiMembershipInfo,
                this.tsmiMembershipRegister,
                this.tsmiMembershipAddMoney,
                this.tsmiMembershipBuyPackage,
                this.tsmiCardReissue,
                this.tsmiCardDestroy,
                this.tsmiCardTransfer,
                this.tsmiCardRenewal,
                this.tsmiCardActivation,
                this.tsmiCardPwd,
                this.tsmiCardChangeType,
                this.tsmiHyCardReceiptList,
                this.tsmiMembershipDebtAndPayment,
                this.tsmiAdditionalCard,
                this.tsmiCardOptReport,
                this.tsmiCardTypeSumReport});
            this.tsmiMembershipInfo.Name = "tsmiMembershipInfo";
            this.tsmiMembershipInfo.Text = "客户资料";
            this.tsmiMembershipInfo.Click += new System.EventHandler(this.tsmiMembershipInfo_Click);
            this.tsmiMembershipRegister.Name = "tsmiMembershipRegister";
            this.tsmiMembershipRegister.Text = "客户开卡";
            this.tsmiMembershipRegister.Click += new System.EventHandler(this.tsmiMembershipRegister_Click);
            this.tsmiMembershipAddMoney.Name = "tsmiMembershipAddMoney";
            this.tsmiMembershipAddMoney.Text = "客户充值";
            this.tsmiMembershipAddMoney.Click += new System.EventHandler(this.tsmiMembershipAddMoney_Click);
            this.tsmiMembershipBuyPackage.Name = "tsmiMembershipBuyPackage";
            this.tsmiMembershipBuyPackage.Text = "客户充次";
            this.tsmiMembershipBuyPackage.Click += new System.EventHandler(this.tsmiMembershipBuyPackage_Click);
            this.tsmiCardReissue.Name = "tsmiCardReissue";
            this.tsmiCardReissue.Text = "会员补卡";
            this.tsmiCardReissue.Click += new System.EventHandler(this.tsmiCardReissue_Click);
            this.tsmiCardDestroy.Name = "tsmiCardDestroy";
            this.tsmiCardDestroy.Text = "会员退卡";
            this.tsmiCardDestroy.Click += new System.EventHandler(this.tsmiCardDestroy_Click);
            this.tsmiCardTransfer.Name = "tsmiCardTransfer";
            this.tsmiCardTransfer.Text = "会员过户";
            this.tsmiCardTransfer.Click += new System.EventHandler(this.tsmiCardTransfer_Click);
            this.tsmiCardRenewal.Name = "tsmiCardRenewal";
            this.tsmiCardRenewal.Text = "会员延期";
            this.tsmiCardRenewal.Click += new System.EventHandler(this.tsmiCardRenewal_Click);
            this.tsmiCardActivation.Name = "tsmiCardActivation";
            this.tsmiCardActivation.Text = "会员的有效性";
            this.tsmiCardActivation.Click += new System.EventHandler(this.tsmiCardActivation_Click);
            this.tsmiCardPwd.Name = "tsmiCardPwd";
            this.tsmiCardPwd.Text = "会员密码设置";
            this.tsmiCardPwd.Click += new System.EventHandler(this.tsmiCardPwd_Click);
            this.tsmiCardChangeType.Name = "tsmiCardChangeType";
            this.tsmiCardChangeType.Text = "会员类型调整";
            this.tsmiCardChangeType.Click += new System.EventHandler(this.tsmiCardChangeType_Click);
            this.tsmiHyCardReceiptList.Name = "tsmiHyCardReceiptList";
            this.tsmiHyCardReceiptList.Text = "会员交易明细";
            this.tsmiHyCardReceiptList.Click += new System.EventHandler(this.tsmiHyCardReceiptList_Click);
            this.tsmiMembershipDebtAndPayment.Name = "tsmiMembershipDebtAndPayment";
            this.tsmiMembershipDebtAndPayment.Text = "会员欠款和还款";
            this.tsmiMembershipDebtAndPayment.Click += new System.EventHandler(this.tsmiMembershipDebtAndPayment_Click);
            this.tsmiAdditionalCard.Name = "tsmiAdditionalCard";
            this.tsmiAdditionalCard.Text = "附属卡管理";
            this.tsmiAdditionalCard.Click += new System.EventHandler(this.tsmiAdditionalCard_Click);
            this.tsmiCardOptReport.Name = "tsmiCardOptReport";
            this.tsmiCardOptReport.Text = "会员操作统计报表";
            this.tsmiCardOptReport.Click += new System.EventHandler(this.tsmiCardOptReport_Click);
            this.tsmiCardTypeSumReport.Name = "tsmiCardTypeSumReport";
            this.tsmiCardTypeSumReport.Text = "会员类别统计报表";
            this.tsmiCardTypeSumReport.Click += new System.EventHandler(this.tsmiCardTypeSumReport_Click);
            this.tsmCustomerSrv.Name = "tsmCustomerSrv";
            this.tsmCustomerSrv.Text = "回访管理";
            this.tsmCustomerSrv.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiOrderManagement,
                this.tsmiReVisit,
                this.tsmiOrderRemind,
                this.tsmiMembershipBirthdayRemind,
                this.tsmiCardExpireReport,
                this.tsmiCardNoMoneyReport,
                this.tsmiCardNoCountReport,
                this.tsmiCardDebtRemind,
                this.tsmiMembershipMaintainRemind,
                this.tsmiHairstyle,
                this.tsmiCosmetology,
                this.tsmiRegimen,
                this.tsmiTreatmentSchedule,
                this.tsmiReferrerReport,
                this.tsmiReferrerDetail,
                this.tsmiReVisitLog});
            this.tsmiOrderManagement.Name = "tsmiOrderManagement";
            this.tsmiOrderManagement.Text = "预约管理";
            this.tsmiOrderManagement.Click += new System.EventHandler(this.tsmiOrderManagement_Click);
            this.tsmiReVisit.Name = "tsmiReVisit";
            this.tsmiReVisit.Text = "预约回访";
            this.tsmiReVisit.Click += new System.EventHandler(this.tsmiReVisit_Click);
            this.tsmiOrderRemind.Name = "tsmiOrderRemind";
            this.tsmiOrderRemind.Text = "预约提醒";
            this.tsmiOrderRemind.Click += new System.EventHandler(this.tsmiOrderRemind_Click);
            this.tsmiMembershipBirthdayRemind.Name = "tsmiMembershipBirthdayRemind";
            this.tsmiMembershipBirthdayRemind.Text = "宝贝长大提醒";
            this.tsmiMembershipBirthdayRemind.Click += new System.EventHandler(this.tsmiMembershipBirthdayRemind_Click);
            this.tsmiCardExpireReport.Name = "tsmiCardExpireReport";
            this.tsmiCardExpireReport.Text = "会员到期提醒";
            this.tsmiCardExpireReport.Click += new System.EventHandler(this.tsmiCardExpireRemind_Click);
            this.tsmiCardNoMoneyReport.Name = "tsmiCardNoMoneyReport";
            this.tsmiCardNoMoneyReport.Text = "会员余额提醒";
            this.tsmiCardNoMoneyReport.Click += new System.EventHandler(this.tsmiCardNoMoneyRemind_Click);
            this.tsmiCardNoCountReport.Name = "tsmiCardNoCountReport";
            this.tsmiCardNoCountReport.Text = "会员余次提醒";
            this.tsmiCardNoCountReport.Click += new System.EventHandler(this.tsmiCardNoCountReport_Click);
            this.tsmiCardDebtRemind.Name = "tsmiCardDebtRemind";
            this.tsmiCardDebtRemind.Text = "会员欠款提醒";
            this.tsmiCardDebtRemind.Click += new System.EventHandler(this.tsmiCardDebtRemind_Click);
            this.tsmiMembershipMaintainRemind.Name = "tsmiMembershipMaintainRemind";
            this.tsmiMembershipMaintainRemind.Text = "会员车辆保养提醒";
            this.tsmiMembershipMaintainRemind.Click += new System.EventHandler(this.lbRemindCar_Click);
            this.tsmiHairstyle.Name = "tsmiHairstyle";
            this.tsmiHairstyle.Text = "发型档案";
            this.tsmiHairstyle.Click += new System.EventHandler(this.tsmiHairstyle_Click);
            this.tsmiCosmetology.Name = "tsmiCosmetology";
            this.tsmiCosmetology.Text = "美容档案";
            this.tsmiCosmetology.Click += new System.EventHandler(this.tsmiCosmetology_Click);
            this.tsmiRegimen.Name = "tsmiRegimen";
            this.tsmiRegimen.Text = "疗程档案";
            this.tsmiRegimen.Click += new System.EventHandler(this.tsmiRegimen_Click);
            this.tsmiTreatmentSchedule.Name = "tsmiTreatmentSchedule";
            this.tsmiTreatmentSchedule.Text = "疗程安排";
            this.tsmiTreatmentSchedule.Click += new System.EventHandler(this.tsmiTreatmentSchedule_Click);
            this.tsmiReferrerReport.Name = "tsmiReferrerReport";
            this.tsmiReferrerReport.Text = "介绍人统计报表";
            this.tsmiReferrerReport.Click += new System.EventHandler(this.tsmiReferrerReport_Click);
            this.tsmiReferrerDetail.Name = "tsmiReferrerDetail";
            this.tsmiReferrerDetail.Text = "介绍人明细报表";
            this.tsmiReferrerDetail.Click += new System.EventHandler(this.tsmiReferrerDetail_Click);
            this.tsmiReVisitLog.Name = "tsmiReVisitLog";
            this.tsmiReVisitLog.Text = "回访日志统计报表";
            this.tsmiReVisitLog.Click += new System.EventHandler(this.tsmiReVisitLog_Click);
            this.tsmEmployeeAttendance.Name = "tsmEmployeeAttendance";
            this.tsmEmployeeAttendance.Text = "员工管理";
            this.tsmEmployeeAttendance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiEmployeeInfo,
                this.tsmiEmployeeGroup,
                this.tsmiEmployeeStatus,
                this.tsmiAttendance,
                this.tsmiClockIn,
                this.tsmiAbsence,
                this.tsmiLog,
                this.tsmiAttendanceDetail,
                this.tsmiAttendanceStatistics});
            this.tsmiEmployeeInfo.Name = "tsmiEmployeeInfo";
            this.tsmiEmployeeInfo.Text = "员工基本资料";
            this.tsmiEmployeeInfo.Click += new System.EventHandler(this.tsmiEmployeeInfo_Click);
            this.tsmiEmployeeGroup.Name = "tsmiEmployeeGroup";
            this.tsmiEmployeeGroup.Text = "员工业绩组维护";
            this.tsmiEmployeeGroup.Click += new System.EventHandler(this.tsmiEmployeeGroup_Click);
            this.tsmiEmployeeStatus.Name = "tsmiEmployeeStatus";
            this.tsmiEmployeeStatus.Text = "员工排班和状态";
            this.tsmiEmployeeStatus.Click += new System.EventHandler(this.tsmiEmployeeStatus_Click);
            this.tsmiAttendance.Name = "tsmiAttendance";
            this.tsmiAttendance.Text = "员工考勤";
            this.tsmiAttendance.Click += new System.EventHandler(this.tsmiAttendance_Click);
            this.tsmiClockIn.Name = "tsmiClockIn";
            this.tsmiClockIn.Text = "签到管理";
            this.tsmiClockIn.Click += new System.EventHandler(this.tsmiClockIn_Click);
            this.tsmiAbsence.Name = "tsmiAbsence";
            this.tsmiAbsence.Text = "缺勤管理";
            this.tsmiAbsence.Click += new System.EventHandler(this.tsmiAbsence_Click);
            this.tsmiLog.Name = "tsmiLog";
            this.tsmiLog.Text = "操作日志";
            this.tsmiLog.Click += new System.EventHandler(this.tsmiLog_Click);
            this.tsmiAttendanceDetail.Name = "tsmiAttendanceDetail";
            this.tsmiAttendanceDetail.Text = "考勤明细报表";
            this.tsmiAttendanceDetail.Click += new System.EventHandler(this.tsmiAttendanceDetail_Click);
            this.tsmiAttendanceStatistics.Name = "tsmiAttendanceStatistics";
            this.tsmiAttendanceStatistics.Text = "考勤统计报表";
            this.tsmiAttendanceStatistics.Click += new System.EventHandler(this.tsmiAttendanceStatistics_Click);
            this.tsmWagesManagement.Name = "tsmWagesManagement";
            this.tsmWagesManagement.Text = "工资管理";
            this.tsmWagesManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiRewardAndPunishment,
                this.tsmiPercentageReSet,
                this.tsmiWagesDefaultSet,
                this.tsmiEmployeeWagesReport,
                this.tsmiEmployeePerformanceStatistics,
                this.tsmiPercentageDetail,
                this.tsmiEmployeeSaleAmountStatistics,
                this.tsmiSrvPerformanceDetail,
                this.tsmiProPerformanceDetail,
                this.tsmiRegisterPerformanceDetail,
                this.tsmiAddMoneyPerformanceDetail,
                this.tsmiPackagePerformanceDetail,
                this.tsmiMaterialConsumeStatistics,
                this.tsmiRepayPerformanceDetail,
                this.tsmiGroupsPerformanceSum,
                this.tsmiRegisterPerformanceSum});
            this.tsmiRewardAndPunishment.Name = "tsmiRewardAndPunishment";
            this.tsmiRewardAndPunishment.Text = "奖罚登记";
            this.tsmiRewardAndPunishment.Click += new System.EventHandler(this.tsmiRewardAndPunishment_Click);
            this.tsmiPercentageReSet.Name = "tsmiPercentageReSet";
            this.tsmiPercentageReSet.Text = "提成重算";
            this.tsmiWagesDefaultSet.Name = "tsmiWagesDefaultSet";
            this.tsmiWagesDefaultSet.Text = "工资默认设置";
            this.tsmiWagesDefaultSet.Click += new System.EventHandler(this.tsmiWagesDefaultSet_Click);
            this.tsmiPercentageReSet.Click += new System.EventHandler(this.tsmiPercentageReSet_Click);
            this.tsmiEmployeeWagesReport.Name = "tsmiEmployeeWagesReport";
            this.tsmiEmployeeWagesReport.Text = "员工工资报表";
            this.tsmiEmployeeWagesReport.Click += new System.EventHandler(this.tsmiEmployeeWagesReport_Click);
            this.tsmiEmployeePerformanceStatistics.Name = "tsmiEmployeePerformanceStatistics";
            this.tsmiEmployeePerformanceStatistics.Text = "员工业绩统计";
            this.tsmiEmployeePerformanceStatistics.Click += new System.EventHandler(this.tsmiEmployeePerformanceStatistics_Click);
            this.tsmiPercentageDetail.Name = "tsmiPercentageDetail";
            this.tsmiPercentageDetail.Text = "提成明细";
            this.tsmiPercentageDetail.Click += new System.EventHandler(this.tsmiPercentageDetail_Click);
            this.tsmiEmployeeSaleAmountStatistics.Name = "tsmiEmployeeSaleAmountStatistics";
            this.tsmiEmployeeSaleAmountStatistics.Text = "员工销售额统计";
            this.tsmiEmployeeSaleAmountStatistics.Click += new System.EventHandler(this.tsmiEmployeeSaleAmountStatistics_Click);
            this.tsmiSrvPerformanceDetail.Name = "tsmiSrvPerformanceDetail";
            this.tsmiSrvPerformanceDetail.Text = "服务业绩明细";
            this.tsmiSrvPerformanceDetail.Click += new System.EventHandler(this.tsmiSrvPerformanceDetail_Click);
            this.tsmiProPerformanceDetail.Name = "tsmiProPerformanceDetail";
            this.tsmiProPerformanceDetail.Text = "产品业绩明细";
            this.tsmiProPerformanceDetail.Click += new System.EventHandler(this.tsmiProPerformanceDetail_Click);
            this.tsmiRegisterPerformanceDetail.Name = "tsmiRegisterPerformanceDetail";
            this.tsmiRegisterPerformanceDetail.Text = "开卡业绩明细";
            this.tsmiRegisterPerformanceDetail.Click += new System.EventHandler(this.tsmiRegisterPerformanceDetail_Click);
            this.tsmiAddMoneyPerformanceDetail.Name = "tsmiAddMoneyPerformanceDetail";
            this.tsmiAddMoneyPerformanceDetail.Text = "充值业绩明细";
            this.tsmiAddMoneyPerformanceDetail.Click += new System.EventHandler(this.tsmiAddMoneyPerformanceDetail_Click);
            this.tsmiPackagePerformanceDetail.Name = "tsmiPackagePerformanceDetail";
            this.tsmiPackagePerformanceDetail.Text = "充次业绩明细";
            this.tsmiPackagePerformanceDetail.Click += new System.EventHandler(this.tsmiPackagePerformanceDetail_Click);
            this.tsmiMaterialConsumeStatistics.Name = "tsmiMaterialConsumeStatistics";
            this.tsmiMaterialConsumeStatistics.Text = "物料消耗统计";
            this.tsmiMaterialConsumeStatistics.Click += new System.EventHandler(this.tsmiMaterialConsumeStatistics_Click);
            this.tsmiRepayPerformanceDetail.Name = "tsmiRepayPerformanceDetail";
            this.tsmiRepayPerformanceDetail.Text = "还款业绩明细";
            this.tsmiRepayPerformanceDetail.Click += new System.EventHandler(this.tsmiRepayPerformanceDetail_Click);
            this.tsmiGroupsPerformanceSum.Name = "tsmiGroupsPerformanceSum";
            this.tsmiGroupsPerformanceSum.Text = "业绩组汇总";
            this.tsmiGroupsPerformanceSum.Click += new System.EventHandler(this.tsmiGroupsPerformanceSum_Click);
            this.tsmiRegisterPerformanceSum.Name = "tsmiRegisterPerformanceSum";
            this.tsmiRegisterPerformanceSum.Text = "开卡业绩汇总";
            this.tsmiRegisterPerformanceSum.Click += new System.EventHandler(this.tsmiRegisterPerformanceSum_Click);
            this.tsmProductManagement.Name = "tsmProductManagement";
            this.tsmProductManagement.Text = "进销存";
            this.tsmProductManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiPorductIn,
                this.tsmiPorductOut,
                this.tsmiInventory,
                this.tsmiProductCheck,
                this.tsmiProductStockRemind,
                this.tsmiBranchStockClear,
                this.tsmiProductInDetail,
                this.tsmiProductInSumReport,
                this.tsmiProductOutDetail,
                this.tsmiProductOutSumReport,
                this.tsmiSupplierInSumReport});
            this.tsmiPorductIn.Name = "tsmiPorductIn";
            this.tsmiPorductIn.Text = "产品入库";
            this.tsmiPorductIn.Click += new System.EventHandler(this.tsmiPorductIn_Click);
            this.tsmiPorductOut.Name = "tsmiPorductOut";
            this.tsmiPorductOut.Text = "产品出库";
            this.tsmiPorductOut.Click += new System.EventHandler(this.tsmiPorductOut_Click);
            this.tsmiInventory.Name = "tsmiInventory";
            this.tsmiInventory.Text = "盘点入出";
            this.tsmiInventory.Click += new System.EventHandler(this.tsmiInventory_Click);
            this.tsmiProductCheck.Name = "tsmiProductCheck";
            this.tsmiProductCheck.Text = "库存盘点";
            this.tsmiProductCheck.Click += new System.EventHandler(this.tsmiProductCheck_Click);
            this.tsmiProductStockRemind.Name = "tsmiProductStockRemind";
            this.tsmiProductStockRemind.Text = "库存预警";
            this.tsmiProductStockRemind.Click += new System.EventHandler(this.tsmiProductStockRemind_Click);
            this.tsmiBranchStockClear.Name = "tsmiBranchStockClear";
            this.tsmiBranchStockClear.Text = "在途库存";
            this.tsmiBranchStockClear.Click += new System.EventHandler(this.tsmiBranchStockClear_Click);
            this.tsmiProductInDetail.Name = "tsmiProductInDetail";
            this.tsmiProductInDetail.Text = "入库明细";
            this.tsmiProductInDetail.Click += new System.EventHandler(this.tsmiProductInDetail_Click);
            this.tsmiProductInSumReport.Name = "tsmiProductInSumReport";
            this.tsmiProductInSumReport.Text = "入库汇总";
            this.tsmiProductInSumReport.Click += new System.EventHandler(this.tsmiProductInSumReport_Click);
            this.tsmiProductOutDetail.Name = "tsmiProductOutDetail";
            this.tsmiProductOutDetail.Text = "出库明细";
            this.tsmiProductOutDetail.Click += new System.EventHandler(this.tsmiProductOutDetail_Click);
            this.tsmiProductOutSumReport.Name = "tsmiProductOutSumReport";
            this.tsmiProductOutSumReport.Text = "出库汇总";
            this.tsmiProductOutSumReport.Click += new System.EventHandler(this.tsmiProductOutSumReport_Click);
            this.tsmiSupplierInSumReport.Name = "tsmiSupplierInSumReport";
            this.tsmiSupplierInSumReport.Text = "供应商进货汇总";
            this.tsmiSupplierInSumReport.Click += new System.EventHandler(this.tsmiSupplierInSumReport_Click);
            this.tsmIncomeAndExpense.Name = "tsmIncomeAndExpense";
            this.tsmIncomeAndExpense.Text = "收支管理";
            this.tsmIncomeAndExpense.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiOtherRegister,
                this.tsmiExpenseDetail,
                this.tsmiExpenseSumReport,
                this.tsmiIncomeDetail,
                this.tsmiIncomeSumReport});
            this.tsmiOtherRegister.Name = "tsmiOtherRegister";
            this.tsmiOtherRegister.Text = "收支登记";
            this.tsmiOtherRegister.Click += new System.EventHandler(this.tsmiOtherRegister_Click);
            this.tsmiExpenseDetail.Name = "tsmiExpenseDetail";
            this.tsmiExpenseDetail.Text = "支出明细";
            this.tsmiExpenseDetail.Click += new System.EventHandler(this.tsmiExpenseDetail_Click);
            this.tsmiExpenseSumReport.Name = "tsmiExpenseSumReport";
            this.tsmiExpenseSumReport.Text = "支出汇总";
            this.tsmiExpenseSumReport.Click += new System.EventHandler(this.tsmiExpenseSumReport_Click);
            this.tsmiIncomeDetail.Name = "tsmiIncomeDetail";
            this.tsmiIncomeDetail.Text = "收入明细";
            this.tsmiIncomeDetail.Click += new System.EventHandler(this.tsmiIncomeDetail_Click);
            this.tsmiIncomeSumReport.Name = "tsmiIncomeSumReport";
            this.tsmiIncomeSumReport.Text = "收入汇总";
            this.tsmiIncomeSumReport.Click += new System.EventHandler(this.tsmiIncomeSumReport_Click);
            this.tsmPointManagement.Name = "tsmPointManagement";
            this.tsmPointManagement.Text = "积分管理";
            this.tsmPointManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiGift,
                this.tsmiGiftExchange,
                this.tsmiPointSet,
                this.tsmiPiontExchangeDetail,
                this.tsmiPionExchangeSum});
            this.tsmiGift.Name = "tsmiGift";
            this.tsmiGift.Text = "积分礼品";
            this.tsmiGift.Click += new System.EventHandler(this.tsmiGift_Click);
            this.tsmiGiftExchange.Name = "tsmiGiftExchange";
            this.tsmiGiftExchange.Text = "积分兑换";
            this.tsmiGiftExchange.Click += new System.EventHandler(this.tsmiGiftExchange_Click);
            this.tsmiPointSet.Name = "tsmiPointSet";
            this.tsmiPointSet.Text = "积分设置";
            this.tsmiPointSet.Click += new System.EventHandler(this.tsmiPointSet_Click);
            this.tsmiPiontExchangeDetail.Name = "tsmiPiontExchangeDetail";
            this.tsmiPiontExchangeDetail.Text = "积分兑换明细";
            this.tsmiPiontExchangeDetail.Click += new System.EventHandler(this.tsmiPiontExchangeDetail_Click);
            this.tsmiPionExchangeSum.Name = "tsmiPionExchangeSum";
            this.tsmiPionExchangeSum.Text = "积分兑换汇总";
            this.tsmiPionExchangeSum.Click += new System.EventHandler(this.tsmiPionExchangeSum_Click);
            this.tsmManagerDecision.Name = "tsmManagerDecision";
            this.tsmManagerDecision.Text = "经营决策";
            this.tsmManagerDecision.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiItemConsumeRanklist,
                this.tsmiSellRanklist,
                this.tsmiPerformanceRankList,
                this.tsmiUnConsumedStatistics,
                this.tsmiEmployeeAppraiseStatistics,
                this.tsmiMembershipConsumeRanklist,
                this.tsmiProfitDissectReport,
                this.tsmiCardConsumeStatistics,
                this.tsmiStroePerformanceStatistics,
                this.tsmiEmployeeOrderStatistics,
                this.tsmiProProfitReport,
                this.tsmiMembershipRegisterChart,
                this.tsmiCustomerFlowChart,
                this.tsmiRevenueChart,
                this.tsmiExpenditureChart,
                this.tsmiProfitChart,
                this.tsmiRailyReport,
                this.tsmiOptLogReport});
            this.tsmiItemConsumeRanklist.Name = "tsmiItemConsumeRanklist";
            this.tsmiItemConsumeRanklist.Text = "项目消费排行榜";
            this.tsmiItemConsumeRanklist.Click += new System.EventHandler(this.tsmiItemConsumeRanklist_Click);
            this.tsmiSellRanklist.Name = "tsmiSellRanklist";
            this.tsmiSellRanklist.Text = "销售排行榜";
            this.tsmiSellRanklist.Click += new System.EventHandler(this.tsmiSellRanklist_Click);
            this.tsmiPerformanceRankList.Name = "tsmiPerformanceRankList";
            this.tsmiPerformanceRankList.Text = "业绩排行榜";
            this.tsmiPerformanceRankList.Click += new System.EventHandler(this.tsmiPerformanceRankList_Click);
            this.tsmiUnConsumedStatistics.Name = "tsmiUnConsumedStatistics";
            this.tsmiUnConsumedStatistics.Text = "未消费客户统计";
            this.tsmiUnConsumedStatistics.Click += new System.EventHandler(this.tsmiUnConsumedStatistics_Click);
            this.tsmiEmployeeAppraiseStatistics.Name = "tsmiEmployeeAppraiseStatistics";
            this.tsmiEmployeeAppraiseStatistics.Text = "店员消费统计";
            this.tsmiEmployeeAppraiseStatistics.Click += new System.EventHandler(this.tsmiEmployeeAppraiseStatistics_Click);
            this.tsmiMembershipConsumeRanklist.Name = "tsmiMembershipConsumeRanklist";
            this.tsmiMembershipConsumeRanklist.Text = "顾客消费排行榜";
            this.tsmiMembershipConsumeRanklist.Click += new System.EventHandler(this.tsmiMembershipConsumeRanklist_Click);
            this.tsmiProfitDissectReport.Name = "tsmiProfitDissectReport";
            this.tsmiProfitDissectReport.Text = "利润分析表";
            this.tsmiProfitDissectReport.Click += new System.EventHandler(this.tsmiProfitDissectReport_Click);
            this.tsmiCardConsumeStatistics.Name = "tsmiCardConsumeStatistics";
            this.tsmiCardConsumeStatistics.Text = "会员业绩消费明细";
            this.tsmiCardConsumeStatistics.Click += new System.EventHandler(this.tsmiCardConsumeStatistics_Click);
            this.tsmiStroePerformanceStatistics.Name = "tsmiStroePerformanceStatistics";
            this.tsmiStroePerformanceStatistics.Text = "部门业绩统计报表";
            this.tsmiStroePerformanceStatistics.Click += new System.EventHandler(this.tsmiStroePerformanceStatistics_Click);
            this.tsmiEmployeeOrderStatistics.Name = "tsmiEmployeeOrderStatistics";
            this.tsmiEmployeeOrderStatistics.Text = "店员预约和到店统计报表";
            this.tsmiEmployeeOrderStatistics.Click += new System.EventHandler(this.tsmiEmployeeOrderStatistics_Click);
            this.tsmiProProfitReport.Name = "tsmiProProfitReport";
            this.tsmiProProfitReport.Text = "产品毛利统计报表";
            this.tsmiProProfitReport.Click += new System.EventHandler(this.tsmiProProfitReport_Click);
            this.tsmiMembershipRegisterChart.Name = "tsmiMembershipRegisterChart";
            this.tsmiMembershipRegisterChart.Text = "卡的新增趋势";
            this.tsmiMembershipRegisterChart.Click += new System.EventHandler(this.tsmiMembershipRegisterChart_Click);
            this.tsmiCustomerFlowChart.Name = "tsmiCustomerFlowChart";
            this.tsmiCustomerFlowChart.Text = "客流量统计(趋势)";
            this.tsmiCustomerFlowChart.Click += new System.EventHandler(this.tsmiCustomerFlowChart_Click);
            this.tsmiRevenueChart.Name = "tsmiRevenueChart";
            this.tsmiRevenueChart.Text = "营业额统计趋势";
            this.tsmiRevenueChart.Click += new System.EventHandler(this.tsmiRevenueChart_Click);
            this.tsmiExpenditureChart.Name = "tsmiExpenditureChart";
            this.tsmiExpenditureChart.Text = "消费总额统计趋势";
            this.tsmiExpenditureChart.Click += new System.EventHandler(this.tsmiExpenditureChart_Click);
            this.tsmiProfitChart.Name = "tsmiProfitChart";
            this.tsmiProfitChart.Text = "利润统计趋势";
            this.tsmiProfitChart.Click += new System.EventHandler(this.tsmiProfitChart_Click);
            this.tsmiRailyReport.Name = "tsmiRailyReport";
            this.tsmiRailyReport.Text = "财务日结与新会员统计报表";
            this.tsmiRailyReport.Click += new System.EventHandler(this.tsmiRailyReport_Click);
            this.tsmiOptLogReport.Name = "tsmiOptLogReport";
            this.tsmiOptLogReport.Text = "操作时间分析";
            this.tsmiOptLogReport.Click += new System.EventHandler(this.tsmiOptLogReport_Click);
            this.tsmBaseInfo.Name = "tsmBaseInfo";
            this.tsmBaseInfo.Text = "基础资料";
            this.tsmBaseInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiStoreInfo,
                this.tsmiSrvItemList,
                this.tsmiProdItemList,
                this.tsmiCardTypeList,
                this.tsmiMembership,
                this.tsmiDictionary,
                this.tsmiSupplierList,
                this.tsmiEmployeePost,
                this.tsmiEmployeeAppraise,
                this.tsmiEmployeeReward,
                this.tsmiStoreRlues,
                this.tsmiIncomeAndExpenseItem,
                this.tsmiPromotion,
                this.tsmiMenbershipReward,
                this.tsmiMenbershipPassword,
                this.tsmiMenbershipPointClear});
            this.tsmiStoreInfo.Name = "tsmiStoreInfo";
            this.tsmiStoreInfo.Text = "门店信息";
            this.tsmiStoreInfo.Click += new System.EventHandler(this.tsmiStoreInfo_Click);
            this.tsmiSrvItemList.Name = "tsmiSrvItemList";
            this.tsmiSrvItemList.Text = "服务项目与项目包";
            this.tsmiSrvItemList.Click += new System.EventHandler(this.tsmiSrvItemList_Click);
            this.tsmiProdItemList.Name = "tsmiProdItemList";
            this.tsmiProdItemList.Text = "产品项目";
            this.tsmiProdItemList.Click += new System.EventHandler(this.tsmiProdItemList_Click);
            this.tsmiCardTypeList.Name = "tsmiCardTypeList";
            this.tsmiCardTypeList.Text = "会员卡类维护";
            this.tsmiCardTypeList.Click += new System.EventHandler(this.tsmiCardTypeList_Click);
            this.tsmiMembership.Name = "tsmiMembership";
            this.tsmiMembership.Text = "会员开卡";
            this.tsmiMembership.Click += new System.EventHandler(this.tsmiMembership_Click);
            this.tsmiDictionary.Name = "tsmiDictionary";
            this.tsmiDictionary.Text = "其他信息维护";
            this.tsmiDictionary.Click += new System.EventHandler(this.tsmiDictionary_Click);
            this.tsmiSupplierList.Name = "tsmiSupplierList";
            this.tsmiSupplierList.Text = "供应商信息";
            this.tsmiSupplierList.Click += new System.EventHandler(this.tsmiSupplierList_Click);
            this.tsmiEmployeePost.Name = "tsmiEmployeePost";
            this.tsmiEmployeePost.Text = "员工职位维护";
            this.tsmiEmployeePost.Click += new System.EventHandler(this.tsmiEmployeePost_Click);
            this.tsmiEmployeeAppraise.Name = "tsmiEmployeeAppraise";
            this.tsmiEmployeeAppraise.Text = "员工评分";
            this.tsmiEmployeeAppraise.Click += new System.EventHandler(this.tsmiEmployeeAppraise_Click);
            this.tsmiEmployeeReward.Name = "tsmiEmployeeReward";
            this.tsmiEmployeeReward.Text = "员工奖惩";
            this.tsmiEmployeeReward.Click += new System.EventHandler(this.tsmiEmployeeReward_Click);
            this.tsmiStoreRlues.Name = "tsmiStoreRlues";
            this.tsmiStoreRlues.Text = "门店规制";
            this.tsmiStoreRlues.Click += new System.EventHandler(this.tsmiStoreRlues_Click);
            this.tsmiIncomeAndExpenseItem.Name = "tsmiIncomeAndExpenseItem";
            this.tsmiIncomeAndExpenseItem.Text = "支出收入项目";
            this.tsmiIncomeAndExpenseItem.Click += new System.EventHandler(this.tsmiIncomeAndExpenseItem_Click);
            this.tsmiPromotion.Name = "tsmiPromotion";
            this.tsmiPromotion.Text = "促销活动";
            this.tsmiPromotion.Click += new System.EventHandler(this.tsmiPromotion_Click);
            this.tsmiMenbershipReward.Name = "tsmiMenbershipReward";
            this.tsmiMenbershipReward.Text = "会员赠送";
            this.tsmiMenbershipReward.Click += new System.EventHandler(this.tsmiMenbershipReward_Click);
            this.tsmiMenbershipPassword.Name = "tsmiMenbershipPassword";
            this.tsmiMenbershipPassword.Text = "会员密码设置";
            this.tsmiMenbershipPassword.Click += new System.EventHandler(this.tsmiMenbershipPassword_Click);
            this.tsmiMenbershipPointClear.Name = "tsmiMenbershipPointClear";
            this.tsmiMenbershipPointClear.Text = "会员积分清零";
            this.tsmiMenbershipPointClear.Click += new System.EventHandler(this.tsmiMenbershipPointClear_Click);
            this.tsmSystemSet.Name = "tsmSystemSet";
            this.tsmSystemSet.Text = "系统维护";
            this.tsmSystemSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiRole,
                this.tsmiLoginUsers,
                this.tsmiSendMsg,
                this.tsmiCommonPhone,
                this.tsmiSystemParameter,
                this.tsmiICCardSet,
                this.tsmiRooms,
                this.tsmiDBBackup,
                this.tsmiDBRestore,
                this.tsmiDBInitialize,
                this.tsmiDBTransfer,
                this.tsmiDBEmail,
                this.tssmiWXSet});
            this.tsmiRole.Name = "tsmiRole";
            this.tsmiRole.Text = "角色管理";
            this.tsmiRole.Click += new System.EventHandler(this.tsmiRole_Click);
            this.tsmiLoginUsers.Name = "tsmiLoginUsers";
            this.tsmiLoginUsers.Text = "登录用户";
            this.tsmiLoginUsers.Click += new System.EventHandler(this.tsmiLoginUsers_Click);
            this.tsmiSendMsg.Name = "tsmiSendMsg";
            this.tsmiSendMsg.Text = "短信模块";
            this.tsmiSendMsg.Click += new System.EventHandler(this.tsmiSendMsg_Click);
            this.tsmiCommonPhone.Name = "tsmiCommonPhone";
            this.tsmiCommonPhone.Text = "单店通用短信号码";
            this.tsmiCommonPhone.Click += new System.EventHandler(this.tsmiCommonPhone_Click);
            this.tsmiSystemParameter.Name = "tsmiSystemParameter";
            this.tsmiSystemParameter.Text = "系统参数设置";
            this.tsmiSystemParameter.Click += new System.EventHandler(this.tsmiSystemParameter_Click);
            this.tsmiICCardSet.Name = "tsmiICCardSet";
            this.tsmiICCardSet.Text = "IC卡设置";
            this.tsmiICCardSet.Click += new System.EventHandler(this.tsmiICCardSet_Click);
            this.tsmiRooms.Name = "tsmiRooms";
            this.tsmiRooms.Text = "门店包厢维护";
            this.tsmiRooms.Click += new System.EventHandler(this.tsmiRooms_Click);
            this.tsmiDBBackup.Name = "tsmiDBBackup";
            this.tsmiDBBackup.Text = "数据备份";
            this.tsmiDBBackup.Click += new System.EventHandler(this.tsmiDBBackup_Click);
            this.tsmiDBRestore.Name = "tsmiDBRestore";
            this.tsmiDBRestore.Text = "数据接收备份还原";
            this.tsmiDBRestore.Click += new System.EventHandler(this.tsmiDBRestore_Click);
            this.tsmiDBInitialize.Name = "tsmiDBInitialize";
            this.tsmiDBInitialize.Text = "数据库初始化";
            this.tsmiDBInitialize.Click += new System.EventHandler(this.tsmiDBInitialize_Click);
            this.tsmiDBTransfer.Name = "tsmiDBTransfer";
            this.tsmiDBTransfer.Text = "数据上传";
            this.tsmiDBTransfer.Click += new System.EventHandler(this.tsmiDBTransfer_Click);
            this.tsmiDBEmail.Name = "tsmiDBEmail";
            this.tsmiDBEmail.Text = "邮件上传";
            this.tsmiDBEmail.Click += new System.EventHandler(this.tsmiDBEmail_Click);
            this.tssmiWXSet.Name = "tssmiWXSet";
            this.tssmiWXSet.Text = "微信设置";
            this.tsbCrashReport.VisibleChanged += new System.EventHandler(this.tsbCrashReport_VisibleChanged);
            this.jyMenuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jyMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiCasherManagement,
                this.tsmMembershipManagement,
                this.tsmCustomerSrv,
                this.tsmEmployeeAttendance,
                this.tsmWagesManagement,
                this.tsmProductManagement,
                this.tsmIncomeAndExpense,
                this.tsmPointManagement,
                this.tsmManagerDecision,
                this.tsmBaseInfo,
                this.tsmSystemSet});
            // 
            // cmSet
            // 
            this.cmSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiHelp,
                this.tsmiPwdSet,
                this.tsmiAbout});
            this.tsmiHelp.Text = "帮助";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            this.tsmiPwdSet.Text = "划卡消费提取密码";
            this.tsmiPwdSet.Click += new System.EventHandler(this.btnPwd_Clicked);
            this.tsmiAbout.Text = "关于";
            this.tsmiAbout.Click += new System.EventHandler(this.tsbAbout_Click);
            // 
            // cmTabpage
            // 
            this.cmTabpage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmiCloseTab,
                this.tsmiCloseOtherTab});
            this.tsmiCloseTab.Text = "关闭";
            this.tsmiCloseTab.Click += new System.EventHandler(this.tsmiCloseTab_Click);
            this.tsmiCloseOtherTab.Text = "关闭其他";
            this.tsmiCloseOtherTab.Click += new System.EventHandler(this.tsmiCloseOtherTab_Click);
            // 
            // pHeader: version, settings and window buttons
            // 
            this.pHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHeader.Height = 36;
            this.pHeader.BackColor = System.Drawing.Color.FromArgb(66, 100, 214);
            this.lbSoftVerInfo.AutoSize = true;
            this.lbSoftVerInfo.ForeColor = System.Drawing.Color.White;
            this.lbSoftVerInfo.Location = new System.Drawing.Point(10, 10);
            this.lbSoftVerInfo.Text = "美容美发管理系统";
            this.pRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRight.Width = 260;
            this.btnSet.Location = new System.Drawing.Point(0, 4);
            this.btnSet.Size = new System.Drawing.Size(60, 28);
            this.btnSet.Text = "设置";
            this.pRight.Controls.Add(this.btnSet);
            this.btnMin.Location = new System.Drawing.Point(64, 4);
            this.btnMin.Size = new System.Drawing.Size(60, 28);
            this.btnMin.Text = "最小化";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            this.btnMin.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnMin.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.pRight.Controls.Add(this.btnMin);
            this.btnMax.Location = new System.Drawing.Point(128, 4);
            this.btnMax.Size = new System.Drawing.Size(60, 28);
            this.btnMax.Text = "最大化";
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            this.btnMax.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnMax.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.pRight.Controls.Add(this.btnMax);
            this.btnClose.Location = new System.Drawing.Point(192, 4);
            this.btnClose.Size = new System.Drawing.Size(60, 28);
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.pRight.Controls.Add(this.btnClose);
            this.btnSet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSet_MouseClick);
            this.pHeader.Controls.Add(this.pRight);
            this.pHeader.Controls.Add(this.lbSoftVerInfo);
            this.pHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pHeader_MouseDown);
            this.pHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuForm_MouseMove);
            this.pHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MenuForm_MouseUp);
            this.pHeader.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.FormTitle_MouseDoubleClick);
            // 
            // pMenu: the menu strip
            // 
            this.pMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMenu.Height = 26;
            this.pMeunTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMeunTop.Controls.Add(this.jyMenuStrip1);
            this.pMenu.Controls.Add(this.pMeunTop);
            // 
            // flowLayoutPanel1: the toolbar
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Height = 40;
            this.jyButton11.Size = new System.Drawing.Size(80, 32);
            this.jyButton11.Text = "首页";
            this.jyButton11.Click += new System.EventHandler(this.tsbHome_Click);
            this.jyButton11.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.jyButton11.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.jyButton11);
            this.tCarsh.Size = new System.Drawing.Size(80, 32);
            this.tCarsh.Text = "收银";
            this.tCarsh.Click += new System.EventHandler(this.tsmiCashier_Click);
            this.tCarsh.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.tCarsh.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.tCarsh);
            this.bCheck.Size = new System.Drawing.Size(80, 32);
            this.bCheck.Text = "查单";
            this.bCheck.Click += new System.EventHandler(this.bCheck_Click);
            this.bCheck.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bCheck.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bCheck);
            this.bRegister.Size = new System.Drawing.Size(80, 32);
            this.bRegister.Text = "开卡";
            this.bRegister.Click += new System.EventHandler(this.tsmiMembershipRegister_Click);
            this.bRegister.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bRegister.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bRegister);
            this.bAddMoney.Size = new System.Drawing.Size(80, 32);
            this.bAddMoney.Text = "充值";
            this.bAddMoney.Click += new System.EventHandler(this.tsmiMembershipAddMoney_Click);
            this.bAddMoney.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bAddMoney.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bAddMoney);
            this.tsbMembershipInfo.Size = new System.Drawing.Size(80, 32);
            this.tsbMembershipInfo.Text = "客户资料";
            this.tsbMembershipInfo.Click += new System.EventHandler(this.tsbMembershipInfo_Click);
            this.tsbMembershipInfo.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.tsbMembershipInfo.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.tsbMembershipInfo);
            this.bCards.Size = new System.Drawing.Size(80, 32);
            this.bCards.Text = "卡激活";
            this.bCards.Click += new System.EventHandler(this.tsmiCardActivation_Click);
            this.bCards.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bCards.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bCards);
            this.bDno.Size = new System.Drawing.Size(80, 32);
            this.bDno.Text = "生日提醒";
            this.bDno.Click += new System.EventHandler(this.tsmiMembershipBirthdayRemind_Click);
            this.bDno.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bDno.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bDno);
            this.bYG.Size = new System.Drawing.Size(80, 32);
            this.bYG.Text = "员工";
            this.bYG.Click += new System.EventHandler(this.tsmiEmployeeInfo_Click);
            this.bYG.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bYG.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bYG);
            this.bKQ.Size = new System.Drawing.Size(80, 32);
            this.bKQ.Text = "考勤";
            this.bKQ.Click += new System.EventHandler(this.tsmiAttendance_Click);
            this.bKQ.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bKQ.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bKQ);
            this.tBoss.Size = new System.Drawing.Size(80, 32);
            this.tBoss.Text = "老板查询";
            this.tBoss.Click += new System.EventHandler(this.tsmiBossViewReport_Click);
            this.tBoss.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.tBoss.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.tBoss);
            this.btnCashiReport.Size = new System.Drawing.Size(80, 32);
            this.btnCashiReport.Text = "收银报表";
            this.btnCashiReport.Click += new System.EventHandler(this.btnCashiReport_Click);
            this.btnCashiReport.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.btnCashiReport.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.btnCashiReport);
            this.bWStore.Size = new System.Drawing.Size(80, 32);
            this.bWStore.Text = "微信商城";
            this.bWStore.Click += new System.EventHandler(this.tsbWXStore_Click);
            this.bWStore.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bWStore.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bWStore);
            this.bJB.Size = new System.Drawing.Size(80, 32);
            this.bJB.Text = "交班";
            this.bJB.Click += new System.EventHandler(this.tsbShift_Click);
            this.bJB.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bJB.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bJB);
            this.bLock.Size = new System.Drawing.Size(80, 32);
            this.bLock.Text = "锁屏";
            this.bLock.Click += new System.EventHandler(this.tsbLock_Click);
            this.bLock.MouseEnter += new System.EventHandler(this.ToolButton_MouseEnter);
            this.bLock.MouseLeave += new System.EventHandler(this.ToolButton_MouseLeave);
            this.flowLayoutPanel1.Controls.Add(this.bLock);
            // 
            // jyPanel1: reminder captions and badges
            // 
            this.jyPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.jyPanel1.Height = 28;
            this.jyLable2.AutoSize = true;
            this.jyLable2.Location = new System.Drawing.Point(8, 7);
            this.jyLable2.Text = "提醒:";
            this.jyPanel1.Controls.Add(this.jyLable2);
            this.lbRemindUnClear.AutoSize = true;
            this.lbRemindUnClear.Location = new System.Drawing.Point(50, 7);
            this.lbRemindUnClear.Text = "计时";
            this.lbRemindUnClear.Click += new System.EventHandler(this.llUnClear_Click);
            this.bUnClear.Location = new System.Drawing.Point(90, 4);
            this.bUnClear.Size = new System.Drawing.Size(30, 20);
            this.bUnClear.Text = "0";
            this.jyPanel1.Controls.Add(this.lbRemindUnClear);
            this.jyPanel1.Controls.Add(this.bUnClear);
            this.lbRemindOrder.AutoSize = true;
            this.lbRemindOrder.Location = new System.Drawing.Point(140, 7);
            this.lbRemindOrder.Text = "预约";
            this.bOrder.Location = new System.Drawing.Point(180, 4);
            this.bOrder.Size = new System.Drawing.Size(30, 20);
            this.bOrder.Text = "0";
            this.jyPanel1.Controls.Add(this.lbRemindOrder);
            this.jyPanel1.Controls.Add(this.bOrder);
            this.lbRemindBrithday.AutoSize = true;
            this.lbRemindBrithday.Location = new System.Drawing.Point(230, 7);
            this.lbRemindBrithday.Text = "生日";
            this.bBirthday.Location = new System.Drawing.Point(270, 4);
            this.bBirthday.Size = new System.Drawing.Size(30, 20);
            this.bBirthday.Text = "0";
            this.jyPanel1.Controls.Add(this.lbRemindBrithday);
            this.jyPanel1.Controls.Add(this.bBirthday);
            this.lbRemindDebt.AutoSize = true;
            this.lbRemindDebt.Location = new System.Drawing.Point(320, 7);
            this.lbRemindDebt.Text = "欠款";
            this.bDebt.Location = new System.Drawing.Point(360, 4);
            this.bDebt.Size = new System.Drawing.Size(30, 20);
            this.bDebt.Text = "0";
            this.jyPanel1.Controls.Add(this.lbRemindDebt);
            this.jyPanel1.Controls.Add(this.bDebt);
            this.lbRemindInventory.AutoSize = true;
            this.lbRemindInventory.Location = new System.Drawing.Point(410, 7);
            this.lbRemindInventory.Text = "在途";
            this.bInventory.Location = new System.Drawing.Point(450, 4);
            this.bInventory.Size = new System.Drawing.Size(30, 20);
            this.bInventory.Text = "0";
            this.jyPanel1.Controls.Add(this.lbRemindInventory);
            this.jyPanel1.Controls.Add(this.bInventory);
            this.lbRemindRevisit.AutoSize = true;
            this.lbRemindRevisit.Location = new System.Drawing.Point(500, 7);
            this.lbRemindRevisit.Text = "回访";
            this.bRevisit.Location = new System.Drawing.Point(540, 4);
            this.bRevisit.Size = new System.Drawing.Size(30, 20);
            this.bRevisit.Text = "0";
            this.jyPanel1.Controls.Add(this.lbRemindRevisit);
            this.jyPanel1.Controls.Add(this.bRevisit);
            this.lbRemindCar.AutoSize = true;
            this.lbRemindCar.Location = new System.Drawing.Point(590, 7);
            this.lbRemindCar.Text = "车辆";
            this.lbRemindCar.Click += new System.EventHandler(this.lbRemindCar_Click);
            this.bCar.Location = new System.Drawing.Point(630, 4);
            this.bCar.Size = new System.Drawing.Size(30, 20);
            this.bCar.Text = "0";
            this.jyPanel1.Controls.Add(this.lbRemindCar);
            this.jyPanel1.Controls.Add(this.bCar);
            this.jyLable3.AutoSize = true;
            this.jyLable3.Location = new System.Drawing.Point(690, 7);
            this.jyLable3.Text = "员工电话";
            this.jyLable3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jyLable3.Click += new System.EventHandler(this.btn_telphonelist_Click);
            this.jyPanel1.Controls.Add(this.jyLable3);
            this.llHelp.AutoSize = true;
            this.llHelp.Location = new System.Drawing.Point(770, 7);
            this.llHelp.Text = "帮助";
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            this.jyPanel1.Controls.Add(this.llHelp);
            // 
            // pCenter: the tabs and the staff phone list
            // 
            this.pCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageWelcome.Text = "首页";
            this.tabPageWelcome.BackColor = System.Drawing.Color.White;
            this.tcMainForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMainForm.ContextMenuStrip = this.cmTabpage;
            this.tcMainForm.Controls.Add(this.tabPageWelcome);
            this.cID.HeaderText = "编号";
            this.cID.DataPropertyName = "EMPLOYEE_NO";
            this.cName.HeaderText = "姓名";
            this.cName.DataPropertyName = "EMPLOYEE_NAME";
            this.cTEL.HeaderText = "电话";
            this.cTEL.DataPropertyName = "TEL";
            this.dgPhoneDatas.AllowUserToAddRows = false;
            this.dgPhoneDatas.ReadOnly = true;
            this.dgPhoneDatas.AutoGenerateColumns = false;
            this.dgPhoneDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cID, this.cName, this.cTEL });
            this.dgPhoneDatas.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgPhoneDatas.Width = 320;
            this.dgPhoneDatas.Visible = false;
            this.pCenter.Controls.Add(this.tcMainForm);
            this.pCenter.Controls.Add(this.dgPhoneDatas);
            // 
            // pBottom: the status bar
            // 
            this.tsslLoginInfo.Text = "当前用户:";
            this.userloginname.Text = WelteLor.DAL.LoginUserInfo.UserName;
            this.tssBottom.Spring = true;
            this.tssBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsslDBSaveDes,
                this.tsslDBLocal,
                this.tsslDBCloud,
                this.tsslDBEmail,
                this.tsslLoginInfo,
                this.userloginname,
                this.tssBottom,
                this.tsslCloudLimitDate});
            this.statusStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Height = 24;
            this.pBottom.Controls.Add(this.statusStrip2);
            this.pBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBody.Controls.Add(this.pCenter);
            this.pBody.Controls.Add(this.jyPanel1);
            this.pBody.Controls.Add(this.flowLayoutPanel1);
            this.pBody.Controls.Add(this.pMenu);
            this.pBody.Controls.Add(this.pHeader);
            this.pBody.Controls.Add(this.pBottom);
            // 
            // timers and workers
            // 
            this.tPerSecond.Interval = 1000;
            this.tPerSecond.Enabled = true;
            this.tPerSecond.Tick += new System.EventHandler(this.tPerSecond_Tick);
            this.tPerminute.Interval = 60000;
            this.tPerminute.Tick += new System.EventHandler(this.tPerminute_Tick);
            this.tLock.Tick += new System.EventHandler(this.tLock_Tick);
            this.dwSendMsg.WorkerSupportsCancellation = true;
            this.dwSendMsg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dwSendMsg_DoWork);
            this.bwDownWXList.WorkerSupportsCancellation = true;
            this.bwDownWXList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDownWXList_DoWork);
            this.bwNetTimeCheck.WorkerSupportsCancellation = true;
            this.bwNetTimeCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwNetTimeCheck_DoWork);
            this.webBrowser2.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser2_Navigated);
            // 
            // _MainForm_Single
            // 
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.pBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.jyMenuStrip1;
            this.Name = "_MainForm_Single";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "美容美发管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.MenuForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MenuForm_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
