/*
 * The module dispatcher behind the main forms' menus. A menu handler names its job by a module
 * path under 系统基础 ("系统基础\会员管理\客户资料" and so on); DefaultMenuInitManager holds the one
 * mapping from each path to what opens it: a form of the program (shown modally over the main
 * window; a list with no way to close itself opens in the main window's tabs, closed by their
 * 关闭) or a report (opened in the main window's tabs through IMainForm.AddTabPage). A path whose
 * form is not in the program yet answers that the function is not open yet. The root path
 * 系统基础 with an empty sub-path is the home page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DAL.Factory;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 模块命令执行环境
    /// </summary>
    public class CommandContext
    {
        /// <summary>
        /// Holds the main window that a command acts on. DefaultMenuInitManager.CommandContext
        /// fills it with MainBaseForm.Current, which may be null; Execute copes with a null context
        /// as well as a null MainForm.
        /// </summary>
        public CommandContext(MainBaseForm mainForm)
        {
            MainForm = mainForm;
        }

        /// <summary>
        /// 主界面
        /// </summary>
        public MainBaseForm MainForm { get; private set; }
    }

    /// <summary>
    /// 打开模块的命令
    /// </summary>
    public class RunModuleCommand
    {
        /// <summary>
        /// The name of the module that issued the command; Execute never reads it.
        /// </summary>
        private string m_strModuleName;
        /// <summary>
        /// The module path. A null path is treated as the empty string when the full path is built.
        /// </summary>
        private string m_strModulePath;
        /// <summary>
        /// The sub-path appended under the module path. Null and "" both mean no sub-path, which is
        /// how the module's home page is reached.
        /// </summary>
        private string m_strArgument;

        /// <param name="moduleName">发出命令的模块</param>
        /// <param name="modulePath">模块路径,如 系统基础\会员管理\客户资料</param>
        public RunModuleCommand(string moduleName, string modulePath)
            : this(moduleName, modulePath, null)
        {
        }

        /// <param name="moduleName">发出命令的模块</param>
        /// <param name="modulePath">模块路径</param>
        /// <param name="argument">子路径;空串表示模块首页</param>
        public RunModuleCommand(string moduleName, string modulePath, string argument)
        {
            m_strModuleName = moduleName;
            m_strModulePath = modulePath;
            m_strArgument = argument;
        }

        /// <summary>
        /// 模块路径
        /// </summary>
        public string ModulePath
        {
            get { return m_strModulePath; }
        }

        /// <summary>
        /// Builds the full path from the module path and argument, then takes the first matching
        /// case in this order: root path (home page), registered report (tab in the main window),
        /// registered form (modal dialog), and otherwise a "not open yet" message.
        /// </summary>
        public void Execute(CommandContext context)
        {
            // A null context leaves mainForm null. The home page is then skipped, and message
            // boxes and dialogs are shown without this owner.
            MainBaseForm mainForm = context == null ? null : context.MainForm;
            string strPath = m_strModulePath ?? "";
            // Example: path "系统基础" with argument "会员管理\客户资料" becomes "系统基础\会员管理\客户资料". With
            // argument "" the path stays "系统基础" and matches the root case below.
            if (m_strArgument != null && m_strArgument.Length > 0)
            {
                strPath = strPath + "\\" + m_strArgument;
            }

            // The root case needs an exact match, so it applies only when the argument is null or
            // empty and the module path is exactly RootModule.
            if (strPath == DefaultMenuInitManager.RootModule)
            {
                if (mainForm != null)
                {
                    mainForm.ShowWelcome();
                }
                return;
            }

            ReportTypeEnum emReport;
            Func<Form> createForm;
            // Reports are looked up before forms, so a path registered in both tables would open
            // as a report.
            if (DefaultMenuInitManager.TryGetReport(strPath, out emReport))
            {
                IMainForm main = mainForm as IMainForm;
                // A report needs the main window to implement IMainForm. Otherwise this branch
                // skips the form lookup and control reaches the "not open yet" message at the end.
                if (main != null)
                {
                    main.AddTabPage(emReport);
                    return;
                }
            }
            else if (DefaultMenuInitManager.TryGetForm(strPath, out createForm))
            {
                // Set before createForm runs, so code reading Program.sModul while the form is
                // built sees this path's caption.
                Program.sModul = DefaultMenuInitManager.Caption(strPath);
                // A form shown with ShowDialog is not disposed when it closes, so the using block
                // disposes it after the dialog returns, or after a refusal.
                using (Form form = createForm())
                {
                    // The factory returns null when the job already ran by other means: InTab put
                    // the form in a tab, a store or card chooser was cancelled, or the restore
                    // action ran itself.
                    if (form == null)
                    {
                        return;
                    }
                    // A form that checks whether it may be used (IPowerCheck) opens only when it may.
                    QualeTra.Base.IPowerCheck check = form as QualeTra.Base.IPowerCheck;
                    // InTab hands back a form whose PowerCheck fails, so that form reaches this
                    // check and gets this message instead of opening.
                    if (check != null && !check.PowerCheck())
                    {
                        MessageBox.Show(mainForm, "该功能未授权:" + DefaultMenuInitManager.Caption(strPath), "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Centred over the main window because the main window is passed as owner
                    // below.
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowDialog(mainForm);
                }
                return;
            }

            // Reached for any path in neither table, and for a report path when the main window is
            // not an IMainForm. The caption shown is the path's last segment.
            MessageBox.Show(mainForm, "该功能尚未开放:" + DefaultMenuInitManager.Caption(strPath), "提示",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// 菜单模块表:模块路径到窗体或报表
    /// </summary>
    public class DefaultMenuInitManager
    {
        /// <summary>
        /// 根模块
        /// </summary>
        public const string RootModule = "系统基础";

        /// <summary>
        /// Keys are full paths including the RootModule prefix that Form adds. Each value is a
        /// factory, so every Execute builds a new form instance.
        /// </summary>
        private static readonly Dictionary<string, Func<Form>> s_forms = new Dictionary<string, Func<Form>>();
        /// <summary>
        /// Report paths with the same prefixing. Each value is the report type that
        /// IMainForm.AddTabPage opens.
        /// </summary>
        private static readonly Dictionary<string, ReportTypeEnum> s_reports = new Dictionary<string, ReportTypeEnum>();

        /// <summary>
        /// Fills both tables once, the first time the class is used. Registration uses indexer
        /// assignment, so registering the same path again replaces the earlier entry.
        /// </summary>
        static DefaultMenuInitManager()
        {
            #region 窗体
            // 会员管理
            Form("会员管理\\客户资料", () => new HyInfoListForm());
            Form("会员管理\\客户开卡", () => new HyRegisterForm());
            // Shares a form type with 客户开卡: two paths, the same window.
            Form("会员管理\\会员开卡", () => new HyRegisterForm());
            Form("会员管理\\会员积分清零", () => new HyPointClearSetForm());
            Form("会员管理\\会员补卡", () => new HyCardReissueForm());
            Form("会员管理\\会员退卡", () => new HyCardDestroyForm());
            Form("会员管理\\会员延期", () => new HyCardRenewalForm());
            Form("会员管理\\会员的有效性", () => new HyCardActivationForm());
            Form("会员管理\\会员类型调整", () => new HyCardChangeTypeForm());
            Form("会员管理\\附属卡管理", () => new HyAdditionalCardForm());
            Form("会员管理\\会员过户", () => new HyCardTransferSetForm());
            Form("会员管理\\会员密码设置", () => new HyCardPwdSetForm());
            // First asks for a member card, then builds the detail list for that member's ID and
            // puts it in a tab. Cancelling the card dialog gives null, which InTab passes straight
            // through, so Execute shows nothing.
            Form("会员管理\\会员交易明细", () => InTab(ChosenCard(id => new HyConsumeListForm(id))));
            Form("会员管理\\会员欠款和还款", () => InTab(new HyDebtAndRepayListForm()));
            Form("会员管理\\会员赠送", () => new HyMembershipRewardForm());
            // The store URL is fetched through the BLL each time this menu entry is opened, not
            // once at startup.
            Form("会员管理\\微信商城", () => new WebViewForm(BLLCreator.Create<WelteLor.BLL.BaseInfo.IWebViewBLL>().GetStoreUrl()));
            Form("会员管理\\客户充值", () => new HyAddMoneyForm());
            Form("会员管理\\客户充次", () => new HyAddPackageForm());
            // 服务管理
            Form("服务管理\\划卡消费提取密码", () => new PwdResetForm());
            // 收支管理
            Form("收支管理\\收支登记", () => new OtherRegisterListForm());
            // 进销存
            Form("进销存\\产品入库", () => new ProductInSetForm());
            Form("进销存\\产品出库", () => new ProductOutSetForm());
            Form("进销存\\盘点入出", () => new ProductStockListForm());
            Form("进销存\\库存盘点", () => new ProductCheckSetForm());
            Form("进销存\\在途库存", () => new BranchStockClearForm());
            // 积分管理
            Form("积分管理\\积分礼品", () => new GiftListForm());
            Form("积分管理\\积分兑换", () => new GiftExchangeForm());
            Form("积分管理\\积分设置", () => new PointSetForm());
            // 系统维护
            Form("系统维护\\数据备份", () => new DBBackupToDiskForm());
            // 数据接收备份还原 is ConstManager's restore, which asks for its file itself and opens no form.
            Form("系统维护\\数据接收备份还原", () => { ConstManager.DBRestore_JY(); return null; });
            Form("系统维护\\角色管理", () => new RoleListForm());
            Form("系统维护\\登录用户", () => new LoginUserListForm());
            Form("系统维护\\门店包厢维护", () => new RoomListForm());
            Form("系统维护\\单店通用短信号码", () => new CommonPhoneListForm());
            Form("系统维护\\系统参数设置", () => new SystemParameterForm());
            Form("系统维护\\IC卡设置", () => new ICCardSetForm());
            Form("系统维护\\短信模块", () => new SendMsgForm());
            // 收银管理
            Form("收银管理\\收银开单", () => new CashierForm());
            Form("收银管理\\单据管理", () => new ReceiptListForm());
            // 基础资料
            Form("基础资料\\服务项目与项目包", () => new SrvItemListForm());
            Form("基础资料\\项目包", () => new MembershipListForm());
            Form("基础资料\\会员卡类维护", () => new CardTypeListForm());
            Form("基础资料\\门店信息", () => new BranchSetForm());
            Form("基础资料\\支出收入项目", () => new IncomeAndExpenseItemListForm());
            Form("基础资料\\供应商信息", () => new SupplierListForm());
            Form("基础资料\\其他信息维护", () => new DictionaryListForm());
            Form("基础资料\\促销活动", () => new PromotionListForm());
            Form("基础资料\\产品项目", () => new ProductListForm());
            // 员工管理
            Form("基础资料\\员工基本资料", () => new EmployeeInfoListForm());
            // Same list form as 员工业绩组维护 below, told apart only by the group kind passed in.
            Form("基础资料\\员工职位维护", () => new EmployeeGroupListForm(WelteLor.DTO.EmployeeAttendance.EmployeeGroupKind.Post));
            Form("员工管理\\员工业绩组维护", () => new EmployeeGroupListForm(WelteLor.DTO.EmployeeAttendance.EmployeeGroupKind.Group));
            Form("基础资料\\员工评分", () => new EmployeeAppraiseListForm());
            Form("员工管理\\员工考勤", () => new AttendanceListForm());
            Form("员工管理\\签到管理", () => new ClockInSetForm());
            Form("员工管理\\缺勤管理", () => new AbsenceListForm());
            Form("基础资料\\员工奖惩", () => new RewardAndPunishmentListForm());
            Form("基础资料\\门店规制", () => new StoreRluesListForm());
            Form("员工管理\\员工排班和状态", () => new EmployeeStatusForm());
            Form("员工管理\\操作日志", () => new LogListForm());
            Form("工资管理\\提成重算", () => new PercentageReSetForm());
            // 门店管理(总部主界面的菜单;作业窗体没有关闭按钮,Esc 关闭)
            Form("门店管理\\门店列表", () => EscCloses(new BranchListForm()));
            // Opens in the main window's tabs when it has them; otherwise it comes back to Execute
            // and is shown modally.
            Form("门店管理\\门店卡管理", () => InTab(new BranchCardForm()));
            Form("门店管理\\总部商品铺货", () => EscCloses(new BranchCenterProductForm()));
            Form("门店管理\\门店商品", () => EscCloses(new BranchProductForm()));
            Form("门店管理\\门店服务项目", () => EscCloses(new BranchSrvForm()));
            Form("门店管理\\门店项目包", () => EscCloses(new BranchMembershipForm()));
            // The store chooser comes first. Its selected branch list is passed to the form, and
            // cancelling yields null so nothing opens.
            Form("门店管理\\지점재고 정리", () => ChosenStores(ufds => EscCloses(new BranchStockClearForm(ufds))));
            // Registered as a form with its title passed in, not through the report table, so it
            // opens as an Esc-closable dialog.
            Form("门店管理\\门店商品库存周转统计表", () => EscCloses(new Reports.ReportForm_BranchsProductInventory("门店商品库存周转统计表")));
            // 回访管理
            Form("回访管理\\预约管理", () => new OrderManagementListForm());
            Form("回访管理\\预约回访", () => new ReVisitListForm());
            Form("回访管理\\发型档案", () => InTab(new HairstyleListForm()));
            Form("回访管理\\美容档案", () => new CosmetologyListForm());
            Form("回访管理\\疗程档案", () => new RegimenListForm());
            Form("回访管理\\会员欠款和还款", () => new HyDebtRepaySetForm());
            #endregion

            #region 报表
            // 收银
            Report("报表中心\\老板查询", ReportTypeEnum.Income_BossViewReport);
            Report("报表中心\\消费项目报表", ReportTypeEnum.Income_ConsumeItemReport);
            Report("报表中心\\收银报表", ReportTypeEnum.Income_Income);
            Report("报表中心\\服务项目汇总报表", ReportTypeEnum.Income_SrvItemSum);
            Report("报表中心\\服务类别汇总报表", ReportTypeEnum.Income_SrnTypeSum);
            Report("报表中心\\产品项目汇总报表", ReportTypeEnum.Income_ProItemSum);
            Report("报表中心\\产品类别汇总报表", ReportTypeEnum.Income_ProTypeSum);
            Report("报表中心\\产品消费统计报表", ReportTypeEnum.Income_ProConsumStatistics);
            Report("报表中心\\每日消费汇总", ReportTypeEnum.Income_DailyConsumeSum);
            Report("服务管理\\计时服务中提醒", ReportTypeEnum.Income_UnClearRemind);
            // 会员
            Report("会员管理\\会员操作统计报表", ReportTypeEnum.Membership_CardOpt);
            Report("会员管理\\会员类别统计报表", ReportTypeEnum.Membership_CardTypeSum);
            Report("会员管理\\跨店消费报表", ReportTypeEnum.Membership_CrossStoreConsumeReport);
            Report("会员管理\\会员车辆保养提醒", ReportTypeEnum.Membership_CarLimitDateRemind);
            // 回访
            Report("回访管理\\预约提醒", ReportTypeEnum.Customer_OrderRemind);
            Report("回访管理\\宝贝长大提醒", ReportTypeEnum.Customer_BirthdayRemind);
            Report("回访管理\\会员到期提醒", ReportTypeEnum.Customer_CardExpireRemind);
            Report("回访管理\\会员余额提醒", ReportTypeEnum.Customer_CardNoMoneyRemind);
            Report("回访管理\\介绍人统计报表", ReportTypeEnum.Customer_ReferrerReport);
            Report("回访管理\\介绍人明细报表", ReportTypeEnum.Customer_ReferrerDetail);
            Report("回访管理\\会员余次提醒", ReportTypeEnum.Customer_CardNoCountRemind);
            Report("回访管理\\回访日志统计报表", ReportTypeEnum.Customer_ReVisitLogReport);
            // 经营决策
            Report("经营决策\\利润分析表", ReportTypeEnum.ManagerDecision_ProfitDissectReport);
            Report("经营决策\\会员业绩消费明细", ReportTypeEnum.ManagerDecision_CardConsumeStatistics);
            Report("经营决策\\部门业绩统计报表", ReportTypeEnum.ManagerDecision_StroePerformanceStatistics);
            Report("经营决策\\店员预约和到店统计报表", ReportTypeEnum.ManagerDecision_EmployeeOrderStatistics);
            Report("经营决策\\产品毛利统计报表", ReportTypeEnum.ManagerDecision_ProProfitReport);
            Report("报表中心\\财务日结与新会员统计报表", ReportTypeEnum.ManagerDecision_RailyReport);
            #endregion
        }

        /// <summary>
        /// 命令执行环境:当前主界面
        /// </summary>
        public CommandContext CommandContext
        {
            // Each read creates a new context over whatever main window is current at that moment.
            get { return new CommandContext(MainBaseForm.Current); }
        }

        private static void Form(string strPath, Func<Form> createForm)
        {
            // Example: "会员管理\客户资料" is stored as "系统基础\会员管理\客户资料", the form Execute builds before
            // lookup.
            s_forms[RootModule + "\\" + strPath] = createForm;
        }

        /// <summary>
        /// 窗体按 Esc 关闭
        /// </summary>
        private static Form EscCloses(Form form)
        {
            // KeyPreview lets the form see Esc even while a child control has focus.
            form.KeyPreview = true;
            // The handler captures this form, so each wrapped form closes only itself.
            form.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) form.Close(); };
            return form;
        }

        /// <summary>
        /// 在主界面的选项卡中打开(标题为窗体的,如 ShowTabForm),由选项卡的 关闭 关闭,null;主界面没有选项卡或窗体不许用时原样返回
        /// </summary>
        private static Form InTab(Form form)
        {
            // The tab host is the current main window, read at the moment the form is created, not
            // the context given to Execute.
            MainBaseForm main = MainBaseForm.Current;
            QualeTra.Base.IPowerCheck check = form as QualeTra.Base.IPowerCheck;
            // In these cases the form is returned unchanged for Execute to handle. A null from a
            // cancelled chooser stays null; a missing main window or tab control means a modal
            // dialog; a refused PowerCheck means Execute's "not authorised" message.
            if (form == null || main == null || main.MainTabControl == null || (check != null && !check.PowerCheck())) return form;
            // Drops any tab already opened under this title before adding, so reopening a job
            // leaves one tab for it.
            main.MainTabControl.RemoveTabPage(form.Text);
            main.MainTabControl.AddTabPage(form.Text, form);
            // Returning null makes Execute show nothing. It also keeps Execute's using block from
            // disposing a form that now lives in a tab.
            return null;
        }

        /// <summary>
        /// 先选门店(BranchSelectForm),再为所选门店建窗体;取消时为 null
        /// </summary>
        private static Form ChosenStores(Func<List<string>, Form> createForm)
        {
            using (BranchSelectForm select = new BranchSelectForm())
            {
                // StrBranchList is read inside the using block, before the chooser is disposed.
                // Any result other than OK returns null.
                return select.ShowDialog(MainBaseForm.Current) == DialogResult.OK ? createForm(select.StrBranchList) : null;
            }
        }

        /// <summary>
        /// 先查会员卡(卡号回车、查询或读卡后确定),再为该卡的会员(ID)建窗体;取消时为 null
        /// </summary>
        private static Form ChosenCard(Func<string, Form> createForm)
        {
            // A throwaway dialog built here: a card panel above an OK button. It is disposed once
            // the member ID has been read.
            using (Form select = new Form())
            {
                HyCardInfoPanel cardPanel = new HyCardInfoPanel { Dock = DockStyle.Top };
                Button btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom, Height = 32 };
                WelteLor.BLL.MembershipManagement.IMembershipCardBLL bll = new WelteLor.BLL.MembershipManagement.MembershipConsumeListBLLClient();
                // Looks up the card by the number in the panel and stores whatever was found into
                // the panel. On failure it shows the returned message as a tip and reports false.
                Func<bool> query = () =>
                {
                    WelteLor.DTO.Hy.HyCardDTO card;
                    Tuple<bool, string> result = WelteLor.Presenter.MembershipManagement.MembershipCardQuery.Find(cardPanel.CardNo, bll, out card);
                    cardPanel.Card = card;
                    if (!result.Item1) HyCardTip.Show(select, result.Item2);
                    return result.Item1;
                };
                // The panel's own Query only refreshes the shown card; it never closes the dialog.
                cardPanel.Query += delegate { query(); };
                // The dialog closes with OK only after a successful lookup, so OK always follows a
                // freshly stored card.
                btnOK.Click += delegate { if (query()) select.DialogResult = DialogResult.OK; };
                select.Text = "会员交易明细";
                // Sized to fit the panel plus the button stacked below it, matching their Top and
                // Bottom docking.
                select.ClientSize = new System.Drawing.Size(cardPanel.Width, cardPanel.Height + btnOK.Height);
                select.Controls.Add(cardPanel);
                select.Controls.Add(btnOK);
                select.StartPosition = FormStartPosition.CenterParent;
                // The member ID comes from the card found by the last successful query before OK.
                return select.ShowDialog(MainBaseForm.Current) == DialogResult.OK ? createForm(cardPanel.Card.ID) : null;
            }
        }

        private static void Report(string strPath, ReportTypeEnum emReport)
        {
            // Same prefixing as Form, so report paths and form paths are compared in the same full
            // form.
            s_reports[RootModule + "\\" + strPath] = emReport;
        }

        public static bool TryGetForm(string strPath, out Func<Form> createForm)
        {
            // Exact, case-sensitive match on the full path, backslashes included; a sub-path
            // spelled differently finds nothing.
            return s_forms.TryGetValue(strPath, out createForm);
        }

        public static bool TryGetReport(string strPath, out ReportTypeEnum emReport)
        {
            // Same exact matching as TryGetForm, against the report table.
            return s_reports.TryGetValue(strPath, out emReport);
        }

        /// <summary>
        /// 路径的最后一段,如 系统基础\会员管理\客户资料 的 客户资料
        /// </summary>
        public static string Caption(string strPath)
        {
            // Example: "系统基础\会员管理\客户资料" has its last backslash before 客户资料, so 客户资料 is returned.
            int pos = strPath.LastIndexOf('\\');
            // A path with no backslash, such as "系统基础" alone, is returned whole.
            return pos < 0 ? strPath : strPath.Substring(pos + 1);
        }
    }
}
