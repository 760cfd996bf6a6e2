/*
 * Hosts the salon's main window, where menu and toolbar handlers open each feature, mostly as
 * modal dialogs and a few as tabs in tcMainForm or as modeless windows. A ForegroundPresenter,
 * created in the constructor with this form as its view, does the reminder counting, loads the
 * phone list, runs startup work once the form is shown and runs message sending on the dwSendMsg
 * worker. Reminder counts arrive through the write-only RemindCount* setters, which always update
 * a label but show a badge only when the matching IsRemind* switch holds "1". tPerSecond updates
 * the status clock on every tick and asks for fresh counts when the clock reaches second zero.
 * UpdateSEND_LOG and UpdateSENDBirthday_LOG read today's appointment and birthday rows and pass
 * each one to SendMessage with a text taken from the store's SMS configuration. Closing offers
 * either logout or a full process restart, and navigation in webBrowser2 decides the IsShift
 * value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using WelteLor.Common;
using WelteLor.Controls;

using System.Web;
using System.ServiceProcess;
using System.ServiceModel;
using WelteLor.Presenter.Main;

namespace QualeTra.Forms.Main
{
    public partial class _MainForm_Foreground : MainBaseForm, IMainForm, IMainForegroundView, IMainSingleView
    {
        #region 成员
        /// <summary>
        /// Reminder switches written through the IsRemind* setters and only ever compared with "1".
        /// While a switch is still null or holds any other value, its count label keeps updating
        /// but its badge is never shown by the count setter.
        /// </summary>
        private string m_sIsRemindUnClear;
        private string m_sIsRemindOrder;
        private string m_sIsRemindKhBirthday;
        private string m_sIsRemindDebt;
        private string m_sIsRemindInventory;
        private string m_sIsRemindRevisit;
        private string m_sIsRemindCar;

        /// <summary>
        /// Declared but never read or written in the code shown here.
        /// </summary>
        Hashtable m_mouseEnter;
        Hashtable m_mouseLeave;
        /// <summary>
        /// The only link to the presenter; it is assigned once in the constructor and used by the
        /// reminder, phone-list, send and shown handlers.
        /// </summary>
        private ForegroundPresenter m_presenter;
        /// <summary>
        /// Written only in webBrowser2_Navigated. Each navigation resets it to false, and it
        /// becomes true only when the loaded page's "window" element answers "true".
        /// </summary>
        private bool m_bIsShift;
        #endregion

        /// <summary>
        /// InitializeComponent runs first so the controls behind the view properties already exist
        /// when the presenter receives this form as its view.
        /// </summary>
        public _MainForm_Foreground()
        {
            InitializeComponent();
            m_presenter = MainPresenterFactory.CreateForeground(this);
        }

        #region IMainForm 成员

        #region 属性
        /// <summary>
        /// Returns the designer's tcMainForm. The unclear-account tab and the WXStore tab are
        /// added, looked up and removed through this property, while tab closing works on the same
        /// control.
        /// </summary>
        public override JY1TabControl MainTabControl
        {
            get { return tcMainForm; }
        }
        /// <summary>
        /// The label always takes the new value, for example "12". The badge is shown, or refreshed
        /// if already visible, only when m_sIsRemindUnClear is "1". No setter in this group ever
        /// hides a badge, so a later value of "0" leaves a shown badge on screen.
        /// </summary>
        public string RemindCountUnClear
        {
            set 
            {
                lbRemindUnClear.Text = value;
                if (m_sIsRemindUnClear == "1")
                    BadgeVisiableSet(bUnClear);
            }
        }
        public string RemindCountOrder
        {
            set
            {
                lbRemindOrder.Text = value;
                if (m_sIsRemindOrder == "1")
                    BadgeVisiableSet(bOrder);
            }
        }
        public string RemindCountDebt
        {
            set
            {
                lbRemindDebt.Text = value;
                if (m_sIsRemindDebt == "1")
                    BadgeVisiableSet(bDebt);
            }
        }
        /// <summary>
        /// The birthday count goes into lbRemindBrithday (spelled that way), and
        /// m_sIsRemindKhBirthday decides whether bBirthday is shown.
        /// </summary>
        public string RemindCountKhBirthday
        {
            set
            {
                lbRemindBrithday.Text = value;
                if (m_sIsRemindKhBirthday == "1")
                    BadgeVisiableSet(bBirthday);
            }
        }
        public string RemindCountInInventroy
        {
            set
            {
                lbRemindInventory.Text = value;
                if (m_sIsRemindInventory == "1")
                    BadgeVisiableSet(bInventory);
            }
        }
        public string RemindCountRevisit
        {
            set
            {
                lbRemindRevisit.Text = value;
                if (m_sIsRemindRevisit == "1")
                    BadgeVisiableSet(bRevisit);
            }
        }
        /// <summary>
        /// lbRemindCar also acts as a link: lbRemindCar_Click opens the car record list.
        /// </summary>
        public string RemindCountCar
        {
            set
            {
                lbRemindCar.Text = value;
                if (m_sIsRemindCar == "1")
                    BadgeVisiableSet(bCar);
            }
        }

        /// <summary>
        /// These switch setters only store the value and do nothing visible. Set a switch before
        /// its RemindCount* value, because the count setter reads the switch at the moment the
        /// count arrives.
        /// </summary>
        public string IsRemindOrder
        {
            set { m_sIsRemindOrder = value; }
        }
        public string IsRemindUnClear
        {
            set { m_sIsRemindUnClear = value; }
        }
        public string IsRemindKhBirthday
        {
            set { m_sIsRemindKhBirthday = value; }
        }
        public string IsRemindDebt
        {
            set { m_sIsRemindDebt = value; }
        }
        public string IsRemindInventory
        {
            set { m_sIsRemindInventory = value; }
        }
        public string IsRemindRevisit
        {
            set { m_sIsRemindRevisit = value; }
        }
        public string IsRemindCar
        {
            set { m_sIsRemindCar = value; }
        }

        /// <summary>
        /// Read-only. It stays false until a navigation of webBrowser2 has completed with a page
        /// whose script reports "true".
        /// </summary>
        public bool IsShift
        {
            get { return m_bIsShift; }
        }
        #endregion
        #endregion
        #region MainForm 事件

        /// <summary>
        /// Pins the close and minimize buttons to the right edge of pMeunTop, 50 pixels apart. With
        /// a 1000-pixel-wide panel, close goes to x = 950 and minimize to x = 900, and both take
        /// close's Y so they stay on one row.
        /// </summary>
        private void ControlInit()
        {
            btnClose.Location= new Point(pMeunTop.Size.Width - 50, btnClose.Location.Y);
            btnMin.Location= new Point(pMeunTop.Size.Width - 50 * 2, btnClose.Location.Y);
        }

        /// <summary>
        /// Attached to pHeader by NewMenuForm; its body is empty, so presses on the header trigger
        /// nothing here.
        /// </summary>
        private void pHeader_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Despite its name, this does not resize the window. It points webBrowser2 at a fixed
        /// address, and the Navigated event that follows recomputes m_bIsShift.
        /// </summary>
        private void btnMax_Click(object sender, EventArgs e)
        {
            webBrowser2.Url = new Uri("http://www.baidu.com");

        }
        private void SetMaximizeBounds()
        {
        }

        /// <summary>
        /// Shows the quick-logout dialog and acts only when it returns OK. The chosen radio button
        /// decides between a confirmed restart of the whole client and a plain close of this
        /// window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            QuickLogoutDg qLogout = new QuickLogoutDg();
            DialogResult dr = qLogout.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The restart branch asks for a second confirmation. If the user cancels it,
                // nothing happens in this branch.
                if (qLogout.rbStopClientOrder.Checked == true)
                {
                    DialogResult dialogResult = WelteLor.Classes.MessageBoxEx.Show("您是否要重新启动客户端？", "确认", MessageBoxButtons.OKCancel);
                    if (dialogResult == DialogResult.OK)
                    {
                        // Frm_Start.Initialize runs first. Application.Restart then closes the
                        // forms and launches a new instance, and Kill ends the current process at
                        // once so this instance does not continue running next to the new one.
                        Frm_Start.Initialize();
                        // Where Application.Restart cannot relaunch (Mono), the same executable is
                        // started through mono.
                        try { Application.Restart(); }
                        catch (System.Exception) { Process.Start("mono", "\"" + Application.ExecutablePath + "\""); }
                        Process.GetCurrentProcess().Kill();
                    }
                }
                // This test is separate from the restart branch, so it is checked even after a
                // cancelled restart. Logout only closes this form and starts no new instance.
                if (qLogout.rbLogout.Checked == true)
                {
                    this.Close();
                }
            }
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Shared hover handler for the toolbar buttons. It casts the sender to Control, so only
        /// controls may be attached to it. It switches to the lighter blue (68,159,238), and
        /// ToolButton_MouseLeave restores the darker (66,100,214).
        /// </summary>
        private void ToolButton_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.FromArgb(255, 68, 159, 238);
        }

        private void ToolButton_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.FromArgb(255, 66, 100, 214);
        }

        /// <summary>
        /// Rebuilds the settings context menu on every click from the logged-in admin's roles, then
        /// opens it.
        /// </summary>
        private void btnSet_MouseClick(object sender, MouseEventArgs e)
        {
            // Clearing first stops repeated clicks from stacking duplicate items. Rebuilding on
            // each click also means a change of roles applies the next time the menu opens.
            cmSet.MenuItems.Clear();
            string sRoles = Instance.Admin.user_roles;
            cmSet.SetGridRolesRight(sRoles, "cmSet");
            // e.X and e.Y are measured relative to btnSet, so the menu pops up at the point
            // clicked on the button.
            cmSet.Show(this.btnSet, e.X, e.Y);
        }
        /// <summary>
        /// Attaches the header and body mouse handlers and takes the window title from SystemName.
        /// tsbHome_Click calls it before SetMenu.
        /// </summary>
        public void NewMenuForm()
        {
            pHeader.MouseDown -= new MouseEventHandler(this.pHeader_MouseDown);
            pBody.MouseMove -= new MouseEventHandler(this.MenuForm_MouseMove);
            pBody.MouseUp -= new MouseEventHandler(this.MenuForm_MouseUp);
            pHeader.MouseDown += new MouseEventHandler(this.pHeader_MouseDown);
            pBody.MouseMove += new MouseEventHandler(this.MenuForm_MouseMove);
            pBody.MouseUp += new MouseEventHandler(this.MenuForm_MouseUp);
            Text = base.SystemName;
        }
        #endregion
        /// <summary>
        /// Returns true unconditionally and reads nothing.
        /// </summary>
        private bool UserLogin()
        {            
            return true;
        }
        #region 菜单设置      
        /// <summary>
        /// Each toolbar button is shown or hidden from Instance.UIResourceState for one or two
        /// resource keys, and a pair of keys is joined with OR. For example, bYG stays visible if
        /// the user has either EmployeeInfo or EmployeeDuty. bKQ and bWStore test the same two
        /// attendance keys, so they always appear or disappear together.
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
        #endregion
        #region 提醒方法
        /// <summary>
        /// 获取提醒数量
        /// </summary>
        private void UpdateRemind()
        {
            // The only place in this class that asks the presenter for new reminder counts.
            // tPerSecond_Tick calls it when the clock reaches second zero.
            m_presenter.UpdateRemindCount();
        }
        private void UpdatePhoneList()
        {
            // Delegates filling of the phone list to the presenter.
            m_presenter.UpdatePhoneList();
        }

        /// <summary>
        /// Sends appointment reminders for today's bookings. strI6 picks the SMS text: 1 uses
        /// ContentOrderRemind80, 2 uses ContentOrderRemind30, 3 uses ContentOrderRemindHour and 4
        /// uses ContentOrderRemind5. Any other value leaves the text empty, so no message goes out
        /// for any row.
        /// </summary>
        private void UpdateSEND_LOG(int strI6)
        {
            string strName1 = "";
            string strName2 = "";
            string strTel1 = "";
            string strTel2 = "";
            string strOrderItem = "";
            string strI9 = "";



            int i = 0;
            // The query window is built from the local clock as today 08:00:00 through today
            // 23:59:59, passed as formatted strings. Bookings before 08:00 fall outside it,
            // whatever the time of the call.
            DataSet dsrList = WelteLor.DB.Login.LoginHelper.GetDataSet("sewOrderRb", DateTime.Now.ToString("yyyy-MM-dd 08:00:00"), DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));


            // A missing table or zero rows skips all sending. Tables is checked before Tables[0]
            // is indexed.
            if (dsrList.Tables != null && dsrList.Tables.Count > 0 && dsrList.Tables[0].Rows.Count > 0)
            {
                for (int l = 0; l < dsrList.Tables[0].Rows.Count; l++)
                {
                    // The direct casts need non-null values of the exact types: an int in "i" and
                    // strings in KH_NAME, KH_MOB, KH_ID and ORDER_ITEM. A DBNull in any of them
                    // throws InvalidCastException. KH_NAME1 and ORDER_TEL go through ToString
                    // instead, so a DBNull there becomes an empty string.
                    i = (int)dsrList.Tables[0].Rows[l]["i"];
                    strName1 = (string)dsrList.Tables[0].Rows[l]["KH_NAME"];
                    strName2 = dsrList.Tables[0].Rows[l]["KH_NAME1"].ToString();
                    strTel1 = dsrList.Tables[0].Rows[l]["ORDER_TEL"].ToString();
                    strTel2 = (string)dsrList.Tables[0].Rows[l]["KH_MOB"];
                    strI9 = (string)dsrList.Tables[0].Rows[l]["KH_ID"];
                    strOrderItem = (string)dsrList.Tables[0].Rows[l]["ORDER_ITEM"];
                    // Reset for every row, so a text chosen for one row never carries over to the
                    // next.
                    string message = "";
                    if (strI6 == 1)
                    {
                        message = Instance.StoreConfig.SMS.ContentOrderRemind80;
                    }
                    else if (strI6 == 2)
                    {
                        message = Instance.StoreConfig.SMS.ContentOrderRemind30;
                    }
                    else if (strI6 == 3)
                    {
                        message = Instance.StoreConfig.SMS.ContentOrderRemindHour;
                    }
                    else if (strI6 == 4)
                    {
                        message = Instance.StoreConfig.SMS.ContentOrderRemind5;
                    }
                    // The first message always goes to KH_NAME at ORDER_TEL. The row's "i" value
                    // travels with it, and "预约项目" is passed as the message type together with the
                    // appointment item.
                    if (message != "")
                        this.SendMessage(i, strName1, strTel1, message, strOrderItem, "预约项目", Instance.StoreConfig.SMS.ContentOrderRemind80);
                    // Turns a null second name into an empty string so the Length test below
                    // cannot throw.
                    if (strName2 == null)
                    {
                        strName2 = "";
                    }
                    // When KH_NAME1 is not empty, a second message is sent under that name to the
                    // same ORDER_TEL number. The text is chosen again from strI6 with the same
                    // mapping.
                    if (strName2.Length > 0)
                    {
                        if (strI6 == 1)
                        {
                            message = Instance.StoreConfig.SMS.ContentOrderRemind80;
                        }
                        else if (strI6 == 2)
                        {
                            message = Instance.StoreConfig.SMS.ContentOrderRemind30;
                        }
                        else if (strI6 == 3)
                        {
                            message = Instance.StoreConfig.SMS.ContentOrderRemindHour;
                        }
                        else if (strI6 == 4)
                        {
                            message = Instance.StoreConfig.SMS.ContentOrderRemind5;
                        }
                        if (message != "")
                            this.SendMessage(i, strName2, strTel1, message, strOrderItem, "预约项目", Instance.StoreConfig.SMS.ContentOrderRemind80);
                    }
                    // With no second name and no ORDER_TEL the first message had no number to go
                    // to, so it goes to KH_NAME at the customer's mobile (KH_MOB) instead.
                    else if (strTel1.Trim().Length == 0)
                    {
                        if (strI6 == 1)
                        {
                            message = Instance.StoreConfig.SMS.ContentOrderRemind80;
                        }
                        else if (strI6 == 2)
                        {
                            message = Instance.StoreConfig.SMS.ContentOrderRemind30;
                        }
                        else if (strI6 == 3)
                        {
                            message = Instance.StoreConfig.SMS.ContentOrderRemindHour;
                        }
                        else if (strI6 == 4)
                        {
                            message = Instance.StoreConfig.SMS.ContentOrderRemind5;
                        }
                        if (message != "")
                            this.SendMessage(i, strName1, strTel2, message, strOrderItem, "预约项目", Instance.StoreConfig.SMS.ContentOrderRemind80);
                    }
                }
            }
        }

        /// <summary>
        /// Sends birthday greetings to every row returned by the SendMessageKH_OutBirthday query.
        /// It has no date range and no switch parameter, so it sends for every row the query
        /// returns.
        /// </summary>
        private void UpdateSENDBirthday_LOG()
        {
            string strName = "";
            string strTel = "";
            int i = 0;

            DataSet dsrList = WelteLor.DB.Login.LoginHelper.GetDataSet("SendMessageKH_OutBirthday");


            if (dsrList.Tables != null && dsrList.Tables.Count > 0 && dsrList.Tables[0].Rows.Count > 0)
            {
                for (int l = 0; l < dsrList.Tables[0].Rows.Count; l++)
                {
                    // KH_ID must hold an int, and KH_NAME and KH_MOB must hold strings. A DBNull
                    // in any of them makes the cast throw before the null test below is reached.
                    i = (int)dsrList.Tables[0].Rows[l]["KH_ID"];
                    strName = (string)dsrList.Tables[0].Rows[l]["KH_NAME"];
                    strTel = (string)dsrList.Tables[0].Rows[l]["KH_MOB"];
                    // A null phone is replaced by an empty string before the call, so SendMessage
                    // never receives a null phone number.
                    if (strTel == null)
                    {
                        strTel = "";
                    }
                    string message = Instance.StoreConfig.SMS.ContentBirthday;
                    // String.Replace swaps every occurrence of the "[客户名]" placeholder for the
                    // row's name. A template without the placeholder is sent unchanged.
                    message = message.Replace("[客户名]", strName);
                    // "生日" is passed as both the item and the type, and the raw ContentBirthday
                    // template follows the filled message as the last argument.
                    this.SendMessage(i, strName, strTel, message, "生日", "生日", Instance.StoreConfig.SMS.ContentBirthday);
                }
            }

        }
        #endregion
        /// <summary>
        /// 发一条提醒短信:交给控制器发送并记录。template 是未填入姓名前的模板,
        /// 只在记录里与填好的内容一同说明来源,不另发送
        /// </summary>
        private void SendMessage(int i, string strName, string strTel, string message, string strItem, string strType, string template)
        {
            try
            {
                m_presenter.SendSms(i, strName, strTel, message, strItem, strType);
            }
            catch (System.Exception ex)
            {
                ExceptionLoger.Log4NetErrorLog(GetType().FullName + ".SendMessage", ex);
            }
        }

        DataTable IMainForegroundView.PhoneList
        {
            set
            {
                // Filled row by row, so the rows go into whichever columns the grid has: the
                // designer's or those that tsmiCommonPhone adds (number, name, phone).
                this.dgPhoneDatas.Rows.Clear();
                if (value == null) return;
                foreach (DataRow row in value.Rows)
                    this.dgPhoneDatas.Rows.Add(row["EMPLOYEE_NO"], row["EMPLOYEE_NAME"], row["TEL"]);
            }
        }

        void IMainForegroundView.SendOrderRemind(int remindType)
        {
            UpdateSEND_LOG(remindType);
        }

        void IMainForegroundView.SendBirthdayRemind()
        {
            UpdateSENDBirthday_LOG();
        }
        #region From 菜单事件
        private void Web_DocumentTitleChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The cashier opens as a modal OrderForm, so the main window stays blocked until it
        /// closes.
        /// </summary>
        private void tsmiCashier_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\收银管理\\收银开单");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        private void tsmiBossViewReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_BossViewReport);
        }       
        private void tsmiReceiptManagement_Click(object sender, EventArgs e)
        {          
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\收银管理\\单据管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        private void tsmiConsumeItemReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Income_ConsumeItemReport);
        }
        /// <summary>
        /// The cashier list (CashierList) is the cashier's record report that the single window's
        /// item opens: PosRecordReport over the procedure UseProcName.DXC_PosReportNormal names.
        /// </summary>
        private void tsbCrashReport_Click(object sender, EventArgs e)
        {
            PosRecordReport _form = new PosRecordReport(this, QualeTra.Base.UseProcName.DXC_PosReportNormal);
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

        //会员管理
        private void tsmiMembershipInfo_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\客户资料");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiMembershipRegister_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\客户开卡");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// Member top-up and the debt-and-payment item below both open the same RBill form.
        /// </summary>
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
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员密码设置");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardChangeType_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员类型调整");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardOptReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员操作统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiHyCardReceiptList_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员交易明细");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardTypeSumReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员类别统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiMembershipDebtAndPayment_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员欠款和还款");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// The additional-card item opens a form from the cashier namespace rather than the member
        /// namespace.
        /// </summary>
        private void tsmiAdditionalCard_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\附属卡管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardTransfer_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员过户");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCrossStoreConsumeReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\跨店消费报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiOrderManagement_Click(object sender, EventArgs e)
        {            
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\预约管理");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiOrderRemind_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\预约提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        /// <summary>
        /// The birthday reminder list is opened with two empty strings and a zero as its
        /// constructor arguments.
        /// </summary>
        private void tsmiMembershipBirthdayRemind_Click(object sender, EventArgs e)
        {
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
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\会员余额提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardDebtRemind_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\会员欠款和还款");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardNoCountReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\会员余次提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiReVisit_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\预约回访");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiReVisitLog_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\回访日志统计报表");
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

        private void tsmiReferrerReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\介绍人统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        private void tsmiReferrerDetail_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\回访管理\\介绍人明细报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        //员工管理
        private void tsmiEmployeeInfo_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\基础资料\\员工基本资料");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        private void tsmiEmployeeGroup_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\员工管理\\员工业绩组维护");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        private void tsmiEmployeeStatus_Click(object sender, EventArgs e)
        {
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
        //工资管理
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

        private void tsmiPorductIn_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\进销存\\产品入库");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiPorductOut_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\进销存\\产品出库");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiInventory_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\进销存\\盘点入出");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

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

        /// <summary>
        /// The supplier summary item opens ReportBillPutOutMainForm, the same form as the
        /// product-out summary.
        /// </summary>
        private void tsmiSupplierInSumReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Product_SupplierInSumReport);
        }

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

        /// <summary>
        /// The summary item opens GiftPointExchange, the same form as the detail item above.
        /// </summary>
        private void tsmiPionExchangeSum_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.Point_PionExchangeSum);
        }
        /// <summary>
        /// Every decision-report item opens a new BossView with no arguments, so they all open the
        /// same BossView form.
        /// </summary>
        private void tsmiItemConsumeRanklist_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_ItemConsumeRanklist);
        }
        private void tsmiSellRanklist_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_SellRanklist);
        }

        private void tsmiPerformanceRankList_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_EmployeePerformanceRanklist);
        }

        private void tsmiUnConsumedStatistics_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_UnConsumedStatistics);
        }

        private void tsmiStroePerformanceStatistics_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\经营决策\\部门业绩统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiEmployeeAppraiseStatistics_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_EmployeeAppraiseStatistics);
        }

        private void tsmiMembershipConsumeRanklist_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_MembershipConsumeRanklist);
        }

        private void tsmiProfitDissectReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\经营决策\\利润分析表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiCardConsumeStatistics_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\经营决策\\会员业绩消费明细");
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

        private void tsmiOptLogReport_Click(object sender, EventArgs e)
        {
            AddTabPage(ReportTypeEnum.ManagerDecision_OptLogReport);
        }

        private void tsmiRailyReport_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\报表中心\\财务日结与新会员统计报表");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        
        //系统设置
        private void tsmiCommonPhone_Click(object sender, EventArgs e)
        {
            // Clears the phone grid's columns and adds the ID, name and phone columns again on
            // every click. It then shows the pCommonPhone panel, which the other system-menu items
            // hide.
            dgPhoneDatas.Columns.Clear();
            this.dgPhoneDatas.SelectRowWhenClick(false,false,false);
            // The CellDoubleClick handler is detached before it is attached, so it stays subscribed once.
            this.dgPhoneDatas.CellDoubleClick -= dgPhoneDatas_CellDoubleClick;
            this.dgPhoneDatas.CellDoubleClick += dgPhoneDatas_CellDoubleClick;
            this.dgPhoneDatas.AddColumn("cID", "ID", 40);
            this.dgPhoneDatas.AddColumn("cName", "姓名", 80);
            this.dgPhoneDatas.AddColumn("cTEL", "电话", 120);
            UpdatePhoneList();
            
            // Setting CurrentCell to null leaves no cell selected when the panel opens.
            this.dgPhoneDatas.CurrentCell = null;
            this.pCommonPhone.Show();
        }

        private void dgPhoneDatas_CellDoubleClick(object sender1, DataGridViewCellEventArgs e1)
        {
            // A negative RowIndex means the column header was double-clicked, so copying
            // happens only for data rows.
            if (e1.RowIndex >= 0)
            {
                // Index 2 is the third column, "cTEL", so the phone number of the
                // current row is copied to the clipboard and echoed in the status bar.
                var text = this.dgPhoneDatas.CurrentRow.Cells[2].Value.ToString();
                Clipboard.SetText(text);

                this.toolStripStatusLabel2.Text = string.Format("电话号码：{0} 已复制！",text);
            }
        }

        private void tsmiSystemParameter_Click(object sender, EventArgs e)
        {
            pCommonPhone.Hide();
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\系统参数设置");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiICCardSet_Click(object sender, EventArgs e)
        {
            pCommonPhone.Hide();
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\IC卡设置");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        private void tsmiRooms_Click(object sender, EventArgs e)
        {
            pCommonPhone.Hide();
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\门店包厢维护");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        private void tsmiSendMsg_Click(object sender, EventArgs e)
        {
            pCommonPhone.Hide();
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\系统维护\\短信模块");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        //其他设置       
        private void tsbHome_Click(object sender, EventArgs e)
        {
            // NewMenuForm attaches the handlers and sets the title, and SetMenu then applies
            // role-based button visibility.
            NewMenuForm();
            SetMenu();            
        }
        private void tsbLock_Click(object sender, EventArgs e)
        {
            LockScreen();
        }
        private void tsbShift_Click(object sender, EventArgs e)
        {
            // Navigates webBrowser1, not webBrowser2, and shows the pEtmHouse panel; m_bIsShift is
            // changed only by webBrowser2's Navigated handler.
            webBrowser1.Url = new Uri("http://www.baidu.com");
            this.pEtmHouse.Show();
            
        }
        private void tsbAbout_Click(object sender, EventArgs e)
        {          
            // The About dialog reads "About.ini" from the application's startup folder.
            AboutSoft frmabout = new AboutSoft(Application.StartupPath + "/About.ini");
            frmabout.ShowDialog();
        }

        private void tsbWXStore_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\微信商城");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        #endregion
        #region 提醒标签及时"      

        private void btnPwd_Clicked(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\服务管理\\划卡消费提取密码");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void btn_telphonelist_Click(object sender, EventArgs e)
        {
            UpdatePhoneList();
            this.pCommonPhone.Visible = !this.pCommonPhone.Visible;
            this.pCommonPhone.BringToFront();
        }
        /// <summary>
        /// Handles every tick of tPerSecond. Counts refresh only on a tick whose local time is at
        /// second zero, so if the timer fires at least once a second the refresh runs once a
        /// minute. A minute whose ticks all skip second zero gets no refresh.
        /// </summary>
        private void tPerSecond_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now.Second == 0)
            {
                UpdateRemind();
            }
            // Shows the UDP message count in brackets followed by the time, for example
            // "[3]14:05:09".
            tsslMsgListCount.Text = "[" + Instance.UDPMsgCount + "]" + DateTime.Now.ToString("HH:mm:ss");
        }
        private void dwSendMsg_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a background thread, not the UI thread, so the presenter's sending
            // work does not freeze the window while it runs.
            m_presenter.SendMessage();
        }
        /// <summary>
        /// Works as a toggle for the unclear-account tab. If a tab with that title is open, its
        /// data is refreshed with the current count, the tab is removed and the badge is hidden.
        /// Otherwise a new MembershipUnClearAccount tab is added.
        /// </summary>
        private void llUnClear_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipUnClearAccount querys;
            if (tcMainForm.IsContains(tabPageUnClear.Text))
            {
                // The page is looked up by tabPageUnClear's title and cast with "as", so the form
                // must be a MembershipUnClearAccount.
                querys = MainTabControl.GetTabPage(tabPageUnClear.Text) as WelteLor.Forms.Member.MembershipUnClearAccount;
                // Convert.ToInt32 parses the label text written by RemindCountUnClear, for example
                // "5" becomes 5. Non-numeric text throws FormatException.
                querys.RefreshData(Convert.ToInt32(lbRemindUnClear.Text));
                MainTabControl.RemoveTabPage(tabPageUnClear.Text);
                // Hiding the badge here is the only place in this class where a reminder badge is
                // hidden.
                bUnClear.Hide();
            }
            else
            {
                querys = new WelteLor.Forms.Member.MembershipUnClearAccount();
                MainTabControl.AddTabPage(tabPageUnClear.Text, querys);
            }
        }
        
        private void lbRemindCar_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, "系统基础\\会员管理\\会员车辆保养提醒");
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }
        #endregion
        #region 客户端事件

        private void MenuForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the host returned by WelteLor.Api.ServiceHost.GetServiceHost while the form
            // closes.
            WelteLor.Api.ServiceHost.GetServiceHost().Close();
        }

        private void MenuForm_Shown(object sender, EventArgs e)
        {
            // Refresh forces a synchronous repaint, so the window is fully drawn before the
            // presenter starts its initialization on the UI thread.
            this.Refresh();
            // The toolbar follows the user's roles from the start, as the home button sets it.
            SetMenu();
            m_presenter.InitializeFromShown();
        }

        private void tLock_Tick(object sender, EventArgs e)
        {
            // Stops itself on the first tick, so each Start yields at most one tick.
            tLock.Stop();
        }

        private void bwNetTimeCheck_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Toggles maximized and normal on a double click of the title strip.
        /// </summary>
        private void FormTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Does nothing when the form size exactly matches the primary screen's working area.
            if (this.Size == Screen.PrimaryScreen.WorkingArea.Size) return;
            // Only clicks in the top 24 pixels and left of the last 150 pixels count. That strip
            // holds the three 50-pixel window buttons. With a width of 1200, clicks at x 1050 or
            // more are ignored.
            if ((e.X < this.Width - 50 * 3) && (e.Y < 24))
            {
                // A minimized form is left as it is; otherwise the state flips between Maximized
                // and Normal.
                if (this.WindowState == FormWindowState.Minimized) return;
                if (this.WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;
                else
                    this.WindowState = FormWindowState.Maximized;
            }
        }

        private void tsmiCloseTab_Click(object sender, EventArgs e)
        {
            // Disposing the current page removes it from the tab control, which closes that tab.
            MainTabControl.GetCurrentTabPage().Dispose();
        }

        private void tsmiCloseOtherTab_Click(object sender, EventArgs e)
        {
            // Walks from the last index down to 0 so that removing a page does not shift the
            // indices still to be visited. Every page except the one at SelectedIndex is disposed.
            for (int i = MainTabControl.TabCount - 1; i >= 0; i--)
            {
                if (MainTabControl.SelectedIndex != i)
                {
                    JY1TabPage tabpage = MainTabControl.TabPages[i];
                    tabpage.Dispose();
                }
            }
        }
        
        private void tPerminute_Tick(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Shows a hidden badge, or repaints one that is already visible so it draws the new count.
        /// It never hides a badge.
        /// </summary>
        private void BadgeVisiableSet(JY1Badge b)
        {
            if (b.Visible == false)
            {
                b.Show();
            }
            else
                b.Refresh();
        }

        /// <summary>
        /// Recomputes m_bIsShift after each navigation of webBrowser2.
        /// </summary>
        private void webBrowser2_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // The flag is cleared first, so a page without the element, or one that answers
            // anything other than "true", leaves it false.
            m_bIsShift = false;
            // Looks for an element with id "window". If there is none, the script is not called
            // and the flag stays false.
            HtmlElement scriptWindow = this.webBrowser2.Document.GetElementById("window");
            if (scriptWindow != null)
            {
                // Subscribes scriptWindow_Error to the document window's Error event before the
                // script member is invoked. A new subscription is added on every navigation.
                this.webBrowser2.Document.Window.Error += new HtmlElementErrorEventHandler(scriptWindow_Error);
                // Convert.ToString turns a null result into an empty string. Only the exact,
                // case-sensitive text "true" sets the flag, so "True" or "1" leave it false.
                string ck = Convert.ToString(scriptWindow.InvokeMember("ck"));
                if (ck == "true")
                {
                    m_bIsShift = true;
                }
            }
        }

        void scriptWindow_Error(object sender, HtmlElementErrorEventArgs e)
        {
        }

        /// <summary>
        /// Explicit IMainForm implementation that simply forwards to Form.ShowDialog with the given
        /// owner.
        /// </summary>
        public void AddTabPage(ReportTypeEnum emReportType)
        {
            // Reports open in the main window's tabs; ShowReport asks ReportFormFactory for the form.
            ShowReport(emReportType);
        }

        DialogResult IMainForm.ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }

        /// <summary>
        /// Standard designer disposal: components is disposed only for an explicit Dispose call,
        /// never during finalization, and then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体控件
        /// <summary>
        /// Container for designer components; it is disposed in Dispose when not null.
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
        /// <summary>
        /// Backing control for MainTabControl; all page add, lookup and close operations in this
        /// class go through it.
        /// </summary>
        private JY1TabControl tcMainForm;
        private TabPage tabPageWelcome;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage9;
        private TabPage tabPage1;
        private TabPage tabPage13;
        private JY1Panel jyPanel1;
        private JY1Lable jyLable2;
        /// <summary>
        /// Each badge pairs with the label below it; the RemindCount* setters write the label and
        /// show the badge.
        /// </summary>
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
        /// <summary>
        /// Its items are cleared and rebuilt from the admin's roles on each btnSet click.
        /// </summary>
        private JY1ContextMenuStrip cmSet;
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
        private ToolStripMenuItem tsmiCrossStoreConsumeReport;
        private ToolStripMenuItem tsmCustomerSrv;
        private ToolStripMenuItem tsmiOrderManagement;
        private ToolStripMenuItem tsmiOrderRemind;
        private ToolStripMenuItem tsmiMembershipBirthdayRemind;
        private ToolStripMenuItem tsmiCardExpireReport;
        private ToolStripMenuItem tsmiCardNoMoneyReport;
        private ToolStripMenuItem tsmiCardDebtReport;
        private ToolStripMenuItem tsmiReVisit;
        private ToolStripMenuItem tsmiReVisitLog;
        private ToolStripMenuItem tsmiHairstyle;
        private ToolStripMenuItem tsmiCosmetology;
        private ToolStripMenuItem tsmiRegimen;
        private ToolStripMenuItem tsmiReferrerReport;
        private ToolStripMenuItem tsmEmployeeAttendance;
        private ToolStripMenuItem tsmiEmployeeGroup;
        private ToolStripMenuItem tsmiEmployeeInfo;
        private ToolStripMenuItem tsmiEmployeeStatus;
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
        private ToolStripMenuItem tsmiBranchStockClear;
        private ToolStripMenuItem tsmiSupplierInSumReport;
        private ToolStripMenuItem tsmIncomeAndExpense;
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
        private ToolStripMenuItem tsmSystemSet;
        private ToolStripMenuItem tsmiCommonPhone;
        private ToolStripMenuItem tsmiSystemParameter;
        private ToolStripMenuItem tsmiSendMsg;
        private ToolStripMenuItem tsmiICCardSet;
        private ToolStripMenuItem tsmiRooms;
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
        private ToolStripMenuItem tsmiRegisterPerformanceSum;
        /// <summary>
        /// Its navigations decide m_bIsShift through webBrowser2_Navigated, and btnMax_Click is
        /// what navigates it here.
        /// </summary>
        private JY1WebBrowser webBrowser2;
        /// <summary>
        /// The shift button's page: tsbShift_Click points it at its address and shows pEtmHouse.
        /// </summary>
        private JY1WebBrowser webBrowser1;
        private JY1Panel pEtmHouse;
        /// <summary>
        /// Its Text is the title of the unsettled-bills tab that llUnClear_Click opens and closes.
        /// </summary>
        private TabPage tabPageUnClear;
        /// <summary>
        /// Drives the status-bar clock on each tick and the reminder refresh at second zero.
        /// </summary>
        private System.Windows.Forms.Timer tPerSecond;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer tLock;
        /// <summary>
        /// Its DoWork handler runs the presenter's message sending off the UI thread.
        /// </summary>
        private BackgroundWorker dwSendMsg;
        private BackgroundWorker bwNetTimeCheck;
        /// <summary>
        /// Phone list grid. Its columns are recreated on each open of the common-phone panel, and a
        /// double click copies the phone cell.
        /// </summary>
        private DataGridView dgPhoneDatas;
        private Panel pCommonPhone;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cTEL;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel tsslLoginInfo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ToolStripStatusLabel tssBottom;
        /// <summary>
        /// Holds the unclear-account count text, which llUnClear_Click parses as an integer.
        /// </summary>
        private Label lbRemindUnClear;
        private JY1ContextMenuStrip cmTabpage;
        private ToolStripMenuItem tsmiCloseTab;
        private ToolStripMenuItem tsmiCloseOtherTab;
        /// <summary>
        /// Its Tick handler has an empty body, so this timer does nothing when it fires.
        /// </summary>
        private System.Windows.Forms.Timer tPerminute;
        private JY1Badge bCar;
        private Label lbRemindCar;
        private JY1Badge bRevisit;
        private Label lbRemindRevisit;
        private JY1Badge bInventory;
        private Label lbRemindInventory;
        private ToolStripMenuItem tsmiCardNoCountReport;
        private JY1Button bCards;
        private FlowLayoutPanel fpMenuTool;
        private ToolStripStatusLabel tsslCloudLimitDate;
        private ToolStripMenuItem tsmiRailyReport;
        private ToolStripMenuItem tsmiDailyConsumeSum;
        private ToolStripMenuItem tssiPayDetail;
        private ToolStripMenuItem tsmiReferrerDetail;
        #endregion
    }
}
