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
            m_presenter = new ForegroundPresenter(this);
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
                        Application.Restart();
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
                    else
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
                            this.SendMessage(i, strName2, strTel2, message, strOrderItem, "预约项目", Instance.StoreConfig.SMS.ContentOrderRemind80);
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
            var f = new WelteLor.Forms.Cashier.OrderForm();
            f.ShowDialog();
        }
        private void tsmiBossViewReport_Click(object sender, EventArgs e)
        {
            // Opens through the report's static OpenForm with the key "ReportCashBranch" instead
            // of constructing a dialog here.
            QualeTra.Forms.Financial.Report.ReportCashBranch.OpenForm("ReportCashBranch");
        }       
        private void tsmiReceiptManagement_Click(object sender, EventArgs e)
        {          
            WelteLor.Forms.Financial.Cashier.PayDetailQuery query = new WelteLor.Forms.Financial.Cashier.PayDetailQuery();
            query.ShowDialog();
        }
        private void tsmiConsumeItemReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpConsumeItem query = new WelteLor.Forms.Financial.Report.RpConsumeItem();
            query.ShowDialog();
        }
        /// <summary>
        /// Unlike most handlers, this uses Show rather than ShowDialog. The call returns at once,
        /// and each click opens a further CashierList window.
        /// </summary>
        private void tsbCrashReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Cashier.CashierList cl = new WelteLor.Forms.Financial.Cashier.CashierList();
            cl.Show();
        }
        private void tsmiSrvItemSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpServiceItem query = new WelteLor.Forms.Financial.Report.RpServiceItem();
            query.ShowDialog();
        }
        private void tsmiSrvTypeSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpServiceType query = new WelteLor.Forms.Financial.Report.RpServiceType();
            query.ShowDialog();
        }

        private void tsmiProItemSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpProductItem query = new WelteLor.Forms.Financial.Report.RpProductItem();
            query.ShowDialog();
        }

        private void tsmiProTypeSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpProductType query = new WelteLor.Forms.Financial.Report.RpProductType();
            query.ShowDialog();
        }

        private void tsmiProConsumStatisticsReport_Click(object sender, EventArgs e)
        {
        }
        private void tsmiDailyConsumeSum_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.DailyConsumeStatistics query = new WelteLor.Forms.Financial.Report.DailyConsumeStatistics();
            query.ShowDialog();
        }

        private void tssiPayDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpPayDetail query = new WelteLor.Forms.Financial.Report.RpPayDetail();
            query.ShowDialog();
        }

        //会员管理
        private void tsmiMembershipInfo_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipInfo query = new WelteLor.Forms.Member.MembershipInfo();
            query.ShowDialog();
        }

        private void tsmiMembershipRegister_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipRegister query = new WelteLor.Forms.Member.MembershipRegister();
            query.ShowDialog();
        }

        /// <summary>
        /// Member top-up and the debt-and-payment item below both open the same RBill form.
        /// </summary>
        private void tsmiMembershipAddMoney_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RBill query = new WelteLor.Forms.Member.RBill();
            query.ShowDialog();
        }

        private void tsmiMembershipBuyPackage_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipBuyPackage query = new WelteLor.Forms.Member.MembershipBuyPackage();
            query.ShowDialog();
        }

        private void tsmiCardReissue_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipReIssue query = new WelteLor.Forms.Member.MembershipReIssue();
            query.ShowDialog();
        }

        private void tsmiCardDestroy_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipZX query = new WelteLor.Forms.Member.MembershipZX();
            query.ShowDialog();
        }
        private void tsmiCardRenewal_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipCKYEXF query = new WelteLor.Forms.Member.MembershipCKYEXF();
            query.ShowDialog();
        }
        private void tsmiCardActivation_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.CardActive query = new WelteLor.Forms.Member.CardActive();
            query.ShowDialog();
        }
        private void tsmiCardPwd_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipPwdReset query = new WelteLor.Forms.Member.MembershipPwdReset();
            query.ShowDialog();
        }

        private void tsmiCardChangeType_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipBGGK query = new WelteLor.Forms.Member.MembershipBGGK();
            query.ShowDialog();
        }

        private void tsmiCardOptReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.ReportCardChangeList query = new WelteLor.Forms.Member.ReportCardChangeList();
            query.ShowDialog();
        }

        private void tsmiHyCardReceiptList_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.ReportCardCXYEList query = new WelteLor.Forms.Member.ReportCardCXYEList();
            query.ShowDialog();
        }

        private void tsmiCardTypeSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.ReportCardTypeCXYE query = new WelteLor.Forms.Member.ReportCardTypeCXYE();
            query.ShowDialog();
        }

        private void tsmiMembershipDebtAndPayment_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RBill query = new WelteLor.Forms.Member.RBill();
            query.ShowDialog();
        }

        /// <summary>
        /// The additional-card item opens a form from the cashier namespace rather than the member
        /// namespace.
        /// </summary>
        private void tsmiAdditionalCard_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Cashier.MembershipCardBuyExchange query = new WelteLor.Forms.Financial.Cashier.MembershipCardBuyExchange();
            query.ShowDialog();
        }

        private void tsmiCardTransfer_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.MembershipCXZR query = new WelteLor.Forms.Member.MembershipCXZR();
            query.ShowDialog();
        }

        private void tsmiCrossStoreConsumeReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.ReportBranchStoreConsume query = new WelteLor.Forms.Member.ReportBranchStoreConsume();
            query.ShowDialog();
        }

        private void tsmiOrderManagement_Click(object sender, EventArgs e)
        {            
            WelteLor.Forms.Member.KHOrders query = new WelteLor.Forms.Member.KHOrders();
            query.ShowDialog();          
        }

        private void tsmiOrderRemind_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.OrderRemind query = new WelteLor.Forms.Member.OrderRemind();
            query.ShowDialog();
        }

        /// <summary>
        /// The birthday reminder list is opened with two empty strings and a zero as its
        /// constructor arguments.
        /// </summary>
        private void tsmiMembershipBirthdayRemind_Click(object sender, EventArgs e)
        {
            Report.KH_OutBirthday query = new Report.KH_OutBirthday("", "", 0);
            query.ShowDialog();
        }

        private void tsmiCardExpireRemind_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpCardOutDate query = new WelteLor.Forms.Member.RpCardOutDate();
            query.ShowDialog();
        }

        private void tsmiCardNoMoneyRemind_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpCardNoMoney query = new WelteLor.Forms.Member.RpCardNoMoney();
            query.ShowDialog();
        }

        private void tsmiCardDebtRemind_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.BillSearch query = new WelteLor.Forms.Member.BillSearch();
            query.ShowDialog();           
        }

        private void tsmiCardNoCountReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpCardNoCount query = new WelteLor.Forms.Member.RpCardNoCount();
            query.ShowDialog();
        }

        private void tsmiReVisit_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpRevisit query = new WelteLor.Forms.Member.RpRevisit();
            query.ShowDialog();
        }

        private void tsmiReVisitLog_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpRevisitRecord query = new WelteLor.Forms.Member.RpRevisitRecord();
            query.ShowDialog();
        }

        private void tsmiHairstyle_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpHairstyle query = new WelteLor.Forms.Member.RpHairstyle();
            query.ShowDialog();
        }

        private void tsmiCosmetology_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpCosmetology query = new WelteLor.Forms.Member.RpCosmetology();
            query.ShowDialog();
        }

        private void tsmiRegimen_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpRegimen query = new WelteLor.Forms.Member.RpRegimen();
            query.ShowDialog();
        }

        private void tsmiReferrerReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpReferralBonus query = new WelteLor.Forms.Member.RpReferralBonus();
            query.ShowDialog();
        }
        private void tsmiReferrerDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.RpReferralDetail query = new WelteLor.Forms.Member.RpReferralDetail();
            query.ShowDialog();
        }

        //员工管理
        private void tsmiEmployeeInfo_Click(object sender, EventArgs e)
        {
            // ShowInTaskbar is set to false before ShowDialog, so the modal window gets no taskbar
            // entry of its own. The two commission reports further down do the same.
            EmployeeInfoNew query = new EmployeeInfoNew();
            query.ShowInTaskbar = false;
            query.ShowDialog();
        }
        private void tsmiEmployeeGroup_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.EmployeeGroup query = new WelteLor.Forms.Employers.EmployeeGroup();
            query.ShowDialog();
        }
        private void tsmiEmployeeStatus_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.EmployeeRest query = new WelteLor.Forms.Employers.EmployeeRest();
            query.ShowDialog();
        }

        private void tsmiAttendance_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.EmployeeRegister query = new WelteLor.Forms.Employers.EmployeeRegister();
            query.ShowDialog();
        }

        private void tsmiClockIn_Click(object sender, EventArgs e)
        {
            // The clock-in form receives the time from LoginDB.GetDateTimeNow rather than the
            // local DateTime.Now, together with a second argument of 0.
            WelteLor.Forms.Employers.ClockIn query = new WelteLor.Forms.Employers.ClockIn(LoginDB.GetDateTimeNow(),0);
            query.ShowDialog();
        }

        private void tsmiAbsence_Click(object sender, EventArgs e)
        {
            // EmployeeLeave is always opened with the argument 1.
            WelteLor.Forms.Employers.EmployeeLeave query = new WelteLor.Forms.Employers.EmployeeLeave(1);
            query.ShowDialog();
        }

        private void tsmiLog_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.HandleRemind query = new WelteLor.Forms.Employers.HandleRemind();
            query.ShowDialog();
        }

        private void tsmiAttendanceDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.EmployeeKQRecord query = new WelteLor.Forms.Employers.EmployeeKQRecord();
            query.ShowDialog();
        }

        private void tsmiAttendanceStatistics_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.ReportKqtj query = new WelteLor.Forms.Employers.ReportKqtj();
            query.ShowDialog();
        }
        //工资管理
        private void tsmiRewardAndPunishment_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.JCZKSet query = new WelteLor.Forms.Employers.JCZKSet();
            query.ShowDialog();
        }
        private void tsmiEmployeeWagesReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.KCSHReport query = new WelteLor.Forms.Employers.Reports.KCSHReport();
            query.ShowDialog();
        }

        private void tsmiEmployeePerformanceStatistics_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.FreeReport query = new WelteLor.Forms.Employers.Reports.FreeReport();
            query.ShowDialog();
        }

        private void tsmiPercentageDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.PercentDetailReport query = new WelteLor.Forms.Employers.Reports.PercentDetailReport();
            query.ShowInTaskbar = false;
            query.ShowDialog();
        }

        private void tsmiEmployeeSaleAmountStatistics_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.EmplSumReport query = new WelteLor.Forms.Employers.Reports.EmplSumReport();
            query.ShowInTaskbar = false;
            query.ShowDialog();
        }

        private void tsmiSrvPerformanceDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.EmpSrvReport query = new WelteLor.Forms.Employers.Reports.EmpSrvReport();
            query.ShowDialog();
        }

        private void tsmiProPerformanceDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.EmpProReport query = new WelteLor.Forms.Employers.Reports.EmpProReport();
            query.ShowDialog();
        }

        private void tsmiRegisterPerformanceDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.RegPercentReport query = new WelteLor.Forms.Employers.Reports.RegPercentReport();
            query.ShowDialog();
        }

        private void tsmiAddMoneyPerformanceDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.SetPercentReport query = new WelteLor.Forms.Employers.Reports.SetPercentReport();
            query.ShowDialog();
        }

        private void tsmiPackagePerformanceDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.BuyPercentReport query = new WelteLor.Forms.Employers.Reports.BuyPercentReport();
            query.ShowDialog();
        }

        private void tsmiMaterialConsumeStatistics_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.EmpMatReport query = new WelteLor.Forms.Employers.Reports.EmpMatReport();
            query.ShowDialog();
        }

        private void tsmiRepayPerformanceDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.GXPercentReport query = new WelteLor.Forms.Employers.Reports.GXPercentReport();
            query.ShowDialog();
        }

        private void tsmiGroupsPerformanceSum_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.Reports.GroupPercentReport query = new WelteLor.Forms.Employers.Reports.GroupPercentReport();
            query.ShowDialog();
        }

        private void tsmiPercentageReSet_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.ComputeRoyalty query = new WelteLor.Forms.Employers.ComputeRoyalty();
            query.ShowDialog();
        }

        private void tsmiRegisterPerformanceSum_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Employers.RegPerformance query = new WelteLor.Forms.Employers.RegPerformance();
            query.ShowDialog();
        }

        private void tsmiPorductIn_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Optimization.ProductPutInMainForm query = new WelteLor.Forms.Products.Optimization.ProductPutInMainForm();
            query.ShowDialog();
        }

        private void tsmiPorductOut_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Optimization.ProductPutOutMainForm query = new WelteLor.Forms.Products.Optimization.ProductPutOutMainForm();
            query.ShowDialog();
        }

        private void tsmiInventory_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Optimization.ProductStockMainForm query = new WelteLor.Forms.Products.Optimization.ProductStockMainForm();
            query.ShowDialog();
        }

        private void tsmiProductCheck_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.JW_PartStockCheck query = new WelteLor.Forms.Products.JW_PartStockCheck();
            query.ShowDialog();
        }

        private void tsmiProductInDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Reports.ReportBCIncome query = new WelteLor.Forms.Products.Reports.ReportBCIncome();
            query.ShowDialog();
        }

        private void tsmiProductInSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Reports.ReportBillPutInMainForm query = new WelteLor.Forms.Products.Reports.ReportBillPutInMainForm();
            query.ShowDialog();
        }

        private void tsmiProductOutDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Reports.ReportBCOut query = new WelteLor.Forms.Products.Reports.ReportBCOut();
            query.ShowDialog();
        }

        private void tsmiProductOutSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Reports.ReportBillPutOutMainForm query = new WelteLor.Forms.Products.Reports.ReportBillPutOutMainForm();
            query.ShowDialog();
        }

        private void tsmiProductStockRemind_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Reports.ReportStockMinMainForm query = new WelteLor.Forms.Products.Reports.ReportStockMinMainForm();
            query.ShowDialog();
        }

        private void tsmiBranchStockClear_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Reports.ReportSumOfCurrentStockMainForm query = new WelteLor.Forms.Products.Reports.ReportSumOfCurrentStockMainForm();
            query.ShowDialog();
        }

        /// <summary>
        /// The supplier summary item opens ReportBillPutOutMainForm, the same form as the
        /// product-out summary.
        /// </summary>
        private void tsmiSupplierInSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Products.Reports.ReportBillPutOutMainForm query = new WelteLor.Forms.Products.Reports.ReportBillPutOutMainForm();
            query.ShowDialog();
        }

        private void tsmiOtherRegister_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.OtherRegister query = new WelteLor.Forms.Financial.OtherRegister();          
            query.ShowDialog();
        }


        private void tsmiExpenseDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpOtherRegChnyp query = new WelteLor.Forms.Financial.Report.RpOtherRegChnyp();
            query.ShowDialog();
        }

        private void tsmiExpenseSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpExpenseSummary query = new WelteLor.Forms.Financial.Report.RpExpenseSummary();
            query.ShowDialog();
        }

        private void tsmiIncomeDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpOtherRegJSBH query = new WelteLor.Forms.Financial.Report.RpOtherRegJSBH();
            query.ShowDialog();
        }

        private void tsmiIncomeSumReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.RpIncomeSummary query = new WelteLor.Forms.Financial.Report.RpIncomeSummary();
            query.ShowDialog();
        }
        
        private void tsmiGift_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.KHPointReceive query = new WelteLor.Forms.Member.KHPointReceive();
            query.ShowDialog();
        }

        private void tsmiGiftExchange_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.GiftExchange query = new WelteLor.Forms.Member.GiftExchange();
            query.ShowDialog();
        }

        private void tsmiPointSet_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.GiftReceiveSet query = new WelteLor.Forms.Member.GiftReceiveSet();
            query.ShowDialog();
        }

        private void tsmiPiontExchangeDetail_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.GiftPointExchange query = new WelteLor.Forms.Member.GiftPointExchange();
            query.ShowDialog();
        }

        /// <summary>
        /// The summary item opens GiftPointExchange, the same form as the detail item above.
        /// </summary>
        private void tsmiPionExchangeSum_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Member.GiftPointExchange query = new WelteLor.Forms.Member.GiftPointExchange();
            query.ShowDialog();
        }
        /// <summary>
        /// Every decision-report item opens a new BossView with no arguments, so they all open the
        /// same BossView form.
        /// </summary>
        private void tsmiItemConsumeRanklist_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }
        private void tsmiSellRanklist_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiPerformanceRankList_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiUnConsumedStatistics_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiStroePerformanceStatistics_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiEmployeeAppraiseStatistics_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiMembershipConsumeRanklist_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiProfitDissectReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiCardConsumeStatistics_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiEmployeeOrderStatistics_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiProProfitReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }

        private void tsmiOptLogReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.Report.ReportJYLogMainForm query = new WelteLor.Forms.Financial.Report.ReportJYLogMainForm();
            query.ShowDialog();
        }

        private void tsmiRailyReport_Click(object sender, EventArgs e)
        {
            WelteLor.Forms.Financial.BossViewReport.BossView query = new WelteLor.Forms.Financial.BossViewReport.BossView();
            query.ShowDialog();
        }
        
        //系统设置
        private void tsmiCommonPhone_Click(object sender, EventArgs e)
        {
            // Clears the phone grid's columns and adds the ID, name and phone columns again on
            // every click. It then shows the pCommonPhone panel, which the other system-menu items
            // hide.
            dgPhoneDatas.Columns.Clear();
            this.dgPhoneDatas.SelectRowWhenClick(false,false,false);
            // A new CellDoubleClick handler is subscribed each time this item is clicked.
            this.dgPhoneDatas.CellDoubleClick += (sender1,e1)=> 
            {
                // A negative RowIndex means the column header was double-clicked, so copying
                // happens only for data rows.
                if (e1.RowIndex >= 0)
                {
                    // Index 2 is the third column added below, "cTEL", so the phone number of the
                    // current row is copied to the clipboard and echoed in the status bar.
                    var text = this.dgPhoneDatas.CurrentRow.Cells[2].Value.ToString();
                    Clipboard.SetText(text);

                    this.toolStripStatusLabel2.Text = string.Format("电话号码：{0} 已复制！",text);
                }
            };
            this.dgPhoneDatas.AddColumn("cID", "ID", 40);
            this.dgPhoneDatas.AddColumn("cName", "姓名", 80);
            this.dgPhoneDatas.AddColumn("cTEL", "电话", 120);
            
            // Setting CurrentCell to null leaves no cell selected when the panel opens.
            this.dgPhoneDatas.CurrentCell = null;
            this.pCommonPhone.Show();
        }

        private void tsmiSystemParameter_Click(object sender, EventArgs e)
        {
            // These system items only hide the phone panel; only the send-message item below also
            // opens a form.
            pCommonPhone.Hide();
        }

        private void tsmiICCardSet_Click(object sender, EventArgs e)
        {
            pCommonPhone.Hide();
        }
        private void tsmiRooms_Click(object sender, EventArgs e)
        {
            pCommonPhone.Hide();
        }
        private void tsmiSendMsg_Click(object sender, EventArgs e)
        {
            pCommonPhone.Hide();
            WelteLor.Forms.SendMessage.SendMessageList query = new WelteLor.Forms.SendMessage.SendMessageList();
            query.ShowDialog();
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
            // WXStore is hosted as a tab rather than a dialog, and its own Text becomes the tab
            // title.
            WelteLor.Forms.Member.WXStore query = new WelteLor.Forms.Member.WXStore();
            MainTabControl.AddTabPage(query.Text, query);
        }
        #endregion
        #region 提醒标签及时"      

        private void btnPwd_Clicked(object sender, EventArgs e)
        {
            ChngPassword frm = new ChngPassword();
            frm.ShowDialog();
        }

        private void btn_telphonelist_Click(object sender, EventArgs e)
        {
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
            WelteLor.Forms.Car.CarRecordList query = new WelteLor.Forms.Car.CarRecordList();
            query.ShowDialog();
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
