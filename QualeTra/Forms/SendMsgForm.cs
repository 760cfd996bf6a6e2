/*
 * Composes SMS messages, fills per-recipient placeholders from the reporting database, and pushes
 * them out in batches. gbtnOK_Click checks the scheduled time, the message text and the
 * recipients. It then builds one message per recipient, either a package-exhausted notice from the
 * RPT_M_PACK tables or card-type and balance values from RPT_CARD_INFO, and passes each to
 * SendMsg. SendMsg groups phones into batches of 20 and calls i_Sms_Info_push once per batch.
 * Typing in tbPhoneList2 can turn a token template into a query for DataQry, which rebuilds a
 * tab-separated header and token line, counts rows into m_iPhoneCount and navigates wbInfo. When
 * that page loads, wbInfo_Navigated saves one BAS_MSG_INFO record and appends an HTML preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Web;
using QualeTra.Base;

namespace QualeTra.Forms
{
    public partial class SendMsgForm : Form, Base.IPowerCheck
    {
        private SendMsgTypeEnum m_emSendMsgType = SendMsgTypeEnum.Normal;//发短信类型

        /// <summary>
        /// Recipient count. DataQry sets it to the rows it copies and tbPhoneList2_KeyPress sets it
        /// to the comma-split pieces; gbtnOK_Click uses it as the progress dialog's maximum.
        /// </summary>
        private int m_iPhoneCount = 0;

        /// <summary>
        /// Upper-case GUID generated once per form instance; wbInfo_Navigated stores it as MSGBM,
        /// so every record saved by this form shares it.
        /// </summary>
        private string m_strBM = Guid.NewGuid().ToString().ToUpper();//短信唯一标识码

        /// <summary>
        /// Filled by gbtnOK_Click for scheduled sends, together with m_strEnd, with the same
        /// yyyy-MM-dd date in invariant culture.
        /// </summary>
        private string m_strBegin = string.Empty;

        private string m_strEnd = string.Empty;

        private string m_strSQL = string.Empty;

        private int m_iProMsgPhoneCount = 0;//常规拓资源短信发送成功数

        private bool m_bMsgInfoSaved = false;//短信记录是否已保存

        /// <summary>
        /// Shared progress dialog, created on demand by gbtnOK_Click and wbInfo_Navigated. It is
        /// set back to null after the send dialog closes, so bwSendMsg_ProgressChanged checks for
        /// null before writing to it.
        /// </summary>
        Base.Waiting_ProgressForm wait = null;

        private System.ComponentModel.IContainer components;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.ComboBox cmbMinute;
        private System.Windows.Forms.Label lbMinute;
        private System.Windows.Forms.ComboBox cmbHour;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.RadioButton rbSendOnTime;
        private System.Windows.Forms.RadioButton rbSendNow;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbMsgInfo;
        private System.Windows.Forms.Label lbMsgDes;
        private System.Windows.Forms.Label lbHour;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox tbPhoneList1;
        private WelteLor.Controls.JY1Button btnBalance;
        private WelteLor.Controls.JY1Button btnCardType;
        private WelteLor.Controls.JY1Button btnConsumeItem;
        private WelteLor.Controls.JY1Button btnRegister;
        private WelteLor.Controls.JY1Button btnExpire;
        private WelteLor.Controls.JY1Button btnWalkIn;
        private WelteLor.Controls.JY1Button btnAllMemberships;
        private System.Windows.Forms.Label lbMust;
        private System.Windows.Forms.TextBox tbPhoneList2;
        private System.Windows.Forms.Label lbPhoneDes;
        private System.Windows.Forms.WebBrowser wbInfo;
        private WelteLor.Controls.JY1Button btnExport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private WelteLor.Controls.JY1Button btnClear;
        private System.ComponentModel.BackgroundWorker bwSendMsg;

        public SendMsgForm()
        {
            InitializeComponent();
            // Set after InitializeComponent so this caption overrides whatever text the designer
            // assigned.
            btnClear.Text = @"清除";

        }

        /// <summary>
        /// Hour items 0–23 and minute items 0–59 are added in order, so an item's index equals its
        /// value. That lets SelectedIndex be set straight from DateTime.Now here and read back as
        /// hour and minute in gbtnOK_Click.
        /// </summary>
        private void SetCmb()
        {
            cmbHour.Items.Clear();
            cmbMinute.Items.Clear();

            for (int i = 0; i < 24; i++)
            {
                cmbHour.Items.Add(i.ToString());
            }

            for (int i = 0; i < 60; i++)
            {
                cmbMinute.Items.Add(i.ToString());
            }

            cmbHour.SelectedIndex = DateTime.Now.Hour;
            cmbMinute.SelectedIndex = DateTime.Now.Minute;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // For a scheduled send the picker keeps its day, and its time is replaced by the combo
            // indices plus the current second. Choosing hour 9 and minute 30 gives 09:30:ss on the
            // picked day.
            if (rbSendOnTime.Checked)
            {
                m_strBegin = dtpDate.Value.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                m_strEnd = dtpDate.Value.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                //设置短信时间
                dtpDate.Value = new DateTime(dtpDate.Value.Year, dtpDate.Value.Month, dtpDate.Value.Day, cmbHour.SelectedIndex, cmbMinute.SelectedIndex, DateTime.Now.Second);

                // A time already past is rejected before anything is queried or sent, and focus
                // returns to the date picker.
                if (dtpDate.Value < DateTime.Now)
                {
                    CPublic.UIControls.ShowTip("定时发送时间不能早于当前时间");
                    dtpDate.Focus();
                    return;

                }

            }
            // Text that is empty after trimming counts as no content.
            if (tbMsgInfo.Text.Trim().Length == 0)
            {
                CPublic.UIControls.ShowTip("请输入短信内容");
                tbMsgInfo.Focus();
                return;
            }


            // GetPhoneList drops empty pieces, so "a,,b" yields two recipients and an empty box
            // yields none.
            List<string> phones = GetPhoneList();

            if (phones.Count == 0)
            {
                CPublic.UIControls.ShowTip("没有发送对象！");
                tbPhoneList2.Focus();
                return;
            }

            // DateTime.ToString() without a format uses the current culture; for immediate sends
            // this is the moment of the click.
            string strSendTime = rbSendOnTime.Checked ? dtpDate.Value.ToString() : DateTime.Now.ToString();//定时发送时为所定时间

            // The package-name lookup comes from the cache, and only the package branch reloads it
            // from the database when the cache returns null.
            CmbPackageNameInfoArr cmbPackageNameInfoArr = (CmbPackageNameInfoArr)CPublic.CacheControl.GetCache("CmbPackageNameInfoArr");
            //套餐过期通知
            string strCheckStr = this.tbMsgInfo.Text;		//取得输入字符串。
            // The package notice path needs both tokens in the message, but only ＠套餐４＠ is replaced
            // in it. Any other message goes to the card-type/balance path.
            if (strCheckStr.IndexOf("＠套餐４＠") >= 0 && strCheckStr.IndexOf("＠余单量＠") >= 0)
            {
                if (cmbPackageNameInfoArr == null)
                {
                    Do_DataTable_WorkSoft do_Data = new Do_DataTable_WorkSoft();
                    cmbPackageNameInfoArr = do_Data.GetPackageNameInfo();
                }

                // The per-phone work is handed to the progress form as its work delegate. It
                // reports progress through ProcessWork with a running counter, 1 after the first
                // phone and 2 after the second.
                wait = new Base.Waiting_ProgressForm((object workSender, DoWorkEventArgs workArgs) =>
                {
                    int i = 0;
                    //套餐过期通知
                    string strSearchWord = "＠套餐４＠";	//取得输入字符
                    string strReplyWord = "";
                    string strLine;
                    long iReplySubID;

                    for (int j = 0; j < phones.Count; j++)
                    {
                        strReplyWord = "";

                        // Sums SALE_COUNT per branch, card and package, and sums COUNT of TYPE 1
                        // items the same way. These are joined to RPT_M_PACK_INFO for the package
                        // name and limited to CZKH equal to the token text or to this entry with
                        // single quotes doubled.
                        string sql = "select b.B_SUB_ID,b.NAME ,a.SALE_COUNT,t.TOTAL from ( select sum(SALE_COUNT) 'SALE_COUNT',B_SUB_ID,CZKH,C_PACKAGE_ID from RPT_M_PACK_SELL where C_PACKAGE_ID is not null and bdel = 1 GROUP BY B_SUB_ID,CZKH,C_PACKAGE_ID) a,RPT_M_PACK_INFO as b,\r\n (select B_SUB_ID,CZKH,C_PACKAGE_ID,sum(COUNT) TOTAL from RPT_M_PACK_INFO_ITEM where TYPE = 1 GROUP BY B_SUB_ID,CZKH,C_PACKAGE_ID ) as t WHERE a.B_SUB_ID = b.B_SUB_ID and a.CZKH = b.CZKH and a.C_PACKAGE_ID = b.C_PACKAGE_ID and a.B_SUB_ID = t.B_SUB_ID and a.CZKH = t.CZKH  and a.C_PACKAGE_ID = t.C_PACKAGE_ID and (a.CZKH = '" + strSearchWord + "' or a.CZKH = '" + phones[j].Replace("'", "''") + "')\r\n order by b.B_SUB_ID,a.CZKH,C_PACKAGE_ID asc";//将会员卡字段CZKH放进条件里面查询

                        DataTable dt = CPublic.CmdHelper.GetDataSet(CPublic.CommandType.Text, sql);

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int n = 0; n < dt.Rows.Count; n++)        //进行替换
                            {
                                // B_SUB_ID is mapped through cmbPackageNameInfoArr.GetIndex, and
                                // that entry's VAL becomes the branch number printed in the
                                // notice.
                                iReplySubID = Convert.ToInt32(cmbPackageNameInfoArr[cmbPackageNameInfoArr.GetIndex(Convert.ToInt64(dt.Rows[n]["B_SUB_ID"]))].VAL);
                                // TConvert falls back to -1, so a row whose totals are missing or
                                // not numeric adds no line.
                                if (TConvert.ToInt64(dt.Rows[n]["TOTAL"], -1) >= 0 && TConvert.ToInt64(dt.Rows[n]["SALE_COUNT"], -1) >= 0)
                                {
                                    // Remaining = TOTAL − SALE_COUNT. TOTAL 10 with SALE_COUNT 10
                                    // gives 0 and adds a line; TOTAL 10 with SALE_COUNT 7 gives 3
                                    // and adds nothing.
                                    if (TConvert.ToInt64(dt.Rows[n]["TOTAL"], -1) - TConvert.ToInt64(dt.Rows[n]["SALE_COUNT"], -1) <= 0)
                                    {
                                        strLine = "您" + iReplySubID.ToString() + "分店的" + dt.Rows[n]["NAME"].ToString() + "计次票已经用完，请及时购买，谢谢！";
                                        // With more than one row, each qualifying line is appended
                                        // after a line break. With a single row, the line simply
                                        // becomes the reply text.
                                        strReplyWord = dt.Rows.Count > 1 ? strReplyWord = strReplyWord + "\r\n" + strLine : strLine;
                                    }
                                }
                            }
                        }

                        // Each phone goes out alone with TP "2", empty UFD and LSNO "0". A phone
                        // with no exhausted package gets the token replaced by an empty string.
                        this.SendMsg(CPublic.Var.LocalUserID, new List<string>() { phones[j] }, this.tbMsgInfo.Text.Replace(strSearchWord, strReplyWord).Trim(), "2", strSendTime, "", "0");
                        wait.ProcessWork.ReportProgress(++i);
                    }

                });
            }
            else
            {
                // This path runs directly inside the click handler, before the progress dialog is
                // shown, and sends one message per phone.
                for (int i = 0; i < phones.Count; i++)
                {
                    string cardType = "";

                    // The card-type query is built only when the message contains ＠会员卡类＠. It
                    // matches CARD_NO against the phone entry with quotes doubled and joins the
                    // package table for TYPENAME.
                    string strSql1 = "";
                    if (TConvert.ToString(this.tbMsgInfo.Text).IndexOf("＠会员卡类＠") >= 0)
                    {
                        strSql1 = @"select RPT_CARD_INFO.CARD_NO as '会员卡号',RPT_CARD_INFO.B_SUB_ID as '分店',RPT_M_PACKAGE.TYPENAME AS '会员卡类' from RPT_CARD_INFO
                    LEFT join RPT_M_PACKAGE
                    on RPT_CARD_INFO.TYPE_ID=RPT_M_PACKAGE.C_PACKAGE_ID where RPT_CARD_INFO.CARD_NO = '" + phones[i].Replace("'", "''") + "'";
                    }

                    DataTable dt = CPublic.CmdHelper.GetDataSet(CPublic.CommandType.Text, strSql1);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Only the first returned row supplies the card type.
                        cardType = dt.Rows[0]["会员卡类"].ToString();
                    }

                    string strSql2 = "";
                    if (TConvert.ToString(this.tbMsgInfo.Text).IndexOf("＠账户余额＠") >= 0)
                    {
                        // Balance comes from LAST_TOTAL of the card whose CARD_NO equals the
                        // entry, and is queried only when ＠账户余额＠ appears.
                        strSql2 = @"select RPT_CARD_INFO.CARD_NO as '会员卡号',RPT_CARD_INFO.B_SUB_ID AS '分店',RPT_CARD_INFO.LAST_TOTAL AS '账户余额' from RPT_CARD_INFO WHERE CARD_NO = '" + phones[i].Replace("'", "''") + "'";
                    }

                    DataTable dt1 = CPublic.CmdHelper.GetDataSet(CPublic.CommandType.Text, strSql2);

                    string 账户余额 = "";

                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        账户余额 = dt1.Rows[0]["账户余额"].ToString();
                    }

                    // Both tokens are replaced; a value that was not found is inserted as an empty
                    // string.
                    this.SendMsg(CPublic.Var.LocalUserID, new List<string>() { phones[i] },
                        this.tbMsgInfo.Text.Replace("＠会员卡类＠", cardType).Replace("＠账户余额＠", 账户余额), "2",
                        strSendTime, "", "0");
                }
            }

            // In the card-type/balance path wait is still null here, while the package path reuses
            // the form it created above.
            if (wait == null)
            {
                wait = new Base.Waiting_ProgressForm();
            }

            // Sets the dialog range to 0..m_iPhoneCount and reports 0 before it is shown.
            wait.DoWork = () =>
            {
                wait.MaxValue = m_iPhoneCount;
                wait.MinValue = 0;
                wait.CurrentValue = 0;
                wait.ProcessWork.ReportProgress(0);
            };

            // ShowDialog blocks until the dialog closes. Clearing wait afterwards lets the next
            // click create a fresh dialog, and the completion message follows every time.
            wait.ShowDialog(CPublic.WaitFormObject.Next, "短信发送");
            wait = null;

            Base.MessageControl.ShowMsg("短信发送完毕！");

        }
        /// <summary>
        /// 字符过滤器
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="strDefult"></param>
        /// <returns></returns>
        public string StringFilter(string strValue, string strDefult = "")
        {
            // The ampersand is escaped first, so the entities added by later replacements are not
            // escaped again. "a<b c" becomes "a&lt;b&nbsp;c".
            return TConvert.ToString(strValue, strDefult).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;").Replace(" ", "&nbsp;");
        }
        /// <summary>
        /// One push batch: up to 20 phones sharing the same message, TP flag, send time and Usms
        /// value.
        /// </summary>
        public class SendMsgDTO
        {
            /// <summary>
            /// 短消息唯一标识码BM+PHONE+TIME+CMD
            /// </summary>
            public string Usms { get; set; }
            /// <summary>
            /// 手机列表
            /// </summary>
            public List<string> Phones { get; set; }
            /// <summary>
            /// 是否个性化短信压缩包发送 0：否（默认） 1：是
            /// </summary>
            public string TP { get; set; }
            /// <summary>
            /// 短信发送时间yyyy-mm-dd hh:MM:ss
            /// </summary>
            public string SendTime { get; set; }
            /// <summary>
            /// 短信内容
            /// </summary>
            public string Msg { get; set; }
        }

        /// <summary>
        /// Phone i lands in batch i/20, and a new batch starts whenever i%20 is 0. With 45 phones,
        /// indices 0–19, 20–39 and 40–44 form batches of 20, 20 and 5. Both branches of the
        /// last-item check do the same thing.
        /// </summary>
        private void SendMsg(string strUSMS, List<string> strPhones, string strMsg, string strTP, string strSDate, string strUFD, string strLSNO)
        {
            int m_iCount = 0;
            List<SendMsgDTO> list = new List<SendMsgDTO>();

            if (strPhones.Count > 0)
            {
                for (int i = 0; i < strPhones.Count; i++)
                {
                    if (i < strPhones.Count - 1)
                    {
                        if (i % 20 == 0)
                        {
                            SendMsgDTO dto = new SendMsgDTO();
                            dto.Phones = new List<string>();
                            dto.Usms = strUSMS;
                            dto.Phones.Add(strPhones[i]);
                            dto.Msg = strMsg;
                            dto.TP = strTP;
                            dto.SendTime = strSDate;
                            list.Add(dto);
                        }
                        else
                        {
                            list[i / 20].Phones.Add(strPhones[i]);
                        }
                    }
                    else
                    {
                        if (i % 20 == 0)
                        {
                            SendMsgDTO dto = new SendMsgDTO();
                            dto.Phones = new List<string>();
                            dto.Usms = strUSMS;
                            dto.Phones.Add(strPhones[i]);
                            dto.Msg = strMsg;
                            dto.TP = strTP;
                            dto.SendTime = strSDate;
                            list.Add(dto);
                        }
                        else
                        {
                            list[i / 20].Phones.Add(strPhones[i]);
                        }
                    }

                    m_iCount++;

                    // Count/10 is integer division. With under 10 phones it is 0 and the callback
                    // never runs. With 25 it is 2, m_iCount is 1 after each increment, so the
                    // callback receives 100 on every iteration before the counter resets.
                    if (Convert.ToInt64(strPhones.Count / 10) >= m_iCount)
                    {
                        CPublic.EventProcDelegate.PrimitiveConsume.Invoke((strPhones.Count / 10 - m_iCount) * 100, "正在发送");
                        m_iCount = 0;
                    }
                }
            }

            if (list.Count > 0)
            {
                for (int j = 0; j < list.Count; j++)
                {
                    // One push per batch, with Usms passed in both identifier positions and the
                    // pay-way setting taken from the current user. The out argument overwrites
                    // m_iCount, which is not read again.
                    CPublic.Loon.SxModel.Base.Send.SendSmsMsg.i_Sms_Info_push(
                                                   list[j].Usms,
                                                   list[j].Phones,
                                                   list[j].Msg,
                                                   list[j].TP,
                                                   list[j].SendTime,
                                                   strUFD,
                                                   list[j].Usms,
                                                   CPublic.Var.Last_User.WelcomeSet.csPayWayPhp,
                                                   1,
                                                   strLSNO,
                                                   1,
                                                   1,
                                                   "", out m_iCount);
                }
            }
        }

        /// <summary>
        /// This button and the others below replace the whole recipient box with a single template
        /// token; the walk-in and balance buttons insert the same token.
        /// </summary>
        private void btnAllMemberships_Click(object sender, EventArgs e)
        {
            tbPhoneList2.Text = "＠会员卡类＠";
        }

        private void btnWalkIn_Click(object sender, EventArgs e)
        {
            tbPhoneList2.Text = "＠账户余额＠";
        }

        private void btnExpire_Click(object sender, EventArgs e)
        {
            tbPhoneList2.Text = "＠套餐４＠";

        }

        private void btnConsumeItem_Click(object sender, EventArgs e)
        {
            tbPhoneList2.Text = "＠余单量＠";
        }

        private void btnBalance_Click(object sender, EventArgs e)
        {
            tbPhoneList2.Text = "＠账户余额＠";
        }

        private void btnCardType_Click(object sender, EventArgs e)
        {
            tbPhoneList2.Text = "＠会员卡类＠";
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // A tab-separated header line followed by its token line. JavaScriptSerializer turns
            // this into a quoted JSON string literal, so the box shows the tabs and line break as
            // escape sequences.
            string str = @"车牌号	车主姓名	联系方式	开卡次数	开卡批次	创建时间	开卡支付方式
        ＠车牌号＠	＠姓名＠	＠手机号＠	＠开卡次数＠	＠开卡批次＠	＠创建时间＠	＠开卡支付方式＠";
            tbPhoneList2.Text = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(str);
        }

        private void btnBirthday_Click(object sender, EventArgs e)
        {
            // Same layout as the register template, with card, birthday, balance and phone
            // columns.
            string str = @"车牌号	卡密码	会员卡号	开卡店号	生日	会员卡类	账户余额	手机号	客户姓名
        ＠车牌号＠	＠卡密码＠	＠卡号＠	＠开卡店号＠	＠生日＠	＠会员卡类＠	＠账户余额＠	＠手机号＠	＠姓名＠";
            tbPhoneList2.Text = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(str);
        }

        //會查詢
        private void DataQry(string strSQL)
        {
            // An empty query resets the preview text, the recipient count and the export button,
            // then returns before any navigation.
            if (strSQL.Length == 0)
            {
                btnExport.Enabled = false;
                tbPhoneList1.Text = string.Empty;
                m_iPhoneCount = 0;
                return;
            }
            DataSet ds;
            // Text starting with "s" goes to AnalysisSqlEx; anything else goes to AnalysisSql with
            // the token and replacement arrays. Both calls pass 1000 as the last argument.
            if (strSQL.Substring(0, 1) == "s")
            {
                ds = Do_DataTable_WorkSoft.AnalysisSqlEx(strSQL, 1000);
            }
            else
            {
                string[] strP = { "＠会员卡类＠", "＠账户余额＠", "＠姓名＠", "＠手机号＠" };
                object[] objP = { "＠车牌号＠", "＠卡密码＠", "＠会员卡号＠", "＠开卡店号＠" };

                ds = Do_DataTable_WorkSoft.AnalysisSql(strP, objP, strSQL, 1000);
            }
            // A null result leaves the same reset state as an empty query.
            if (ds == null)
            {
                btnExport.Enabled = false;
                tbPhoneList1.Text = string.Empty;
                m_iPhoneCount = 0;
                return;
            }


            DataView dv = ds.Tables[0].DefaultView;
            // A non-empty "bottom" extended property is added as one extra row. The loop writes
            // only the first cell, once per column.
            string strBottomText = Convert.ToString(ds.ExtendedProperties["bottom"]);//存放在ds这个动态dt的脚注栏，此处进行脚添加脚注栏的数据
            if (strBottomText != "")
            {
                DataRow dr = dv.Table.NewRow();
                for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                {
                    dr[0] = strBottomText;
                }
                dv.Table.Rows.Add(dr);		//此处添加脚注
            }

            // The copy is taken after the footer row is added, so dsTemp includes it.
            DataSet dsTemp = ds.Copy();

            m_iPhoneCount = 0;
            bool bln = false;
            DataTable dt = new DataTable();
            dt.TableName = "Temp";
            // The "column" extended property is a comma list that names the Temp table's columns.
            // Cells are then copied by position from dsTemp.
            string strCol = (string)ds.ExtendedProperties["column"];
            String[] str = strCol.Split(',');

            foreach (String val in str)
            {
                DataColumn dc = new DataColumn(Convert.ToString(val));
                dt.Columns.Add(dc);
            }


            DataRow drTemp;
            // The copy stops at the first row with an empty value. For "s" queries that is any
            // column except 卡号; otherwise it is the ＠卡号＠ column. Later rows are dropped, and
            // m_iPhoneCount counts only the rows before the stop.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (strSQL.Substring(0, 1) == "s")
                {
                    for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                    {
                        if (!ds.Tables[0].Columns[j].ColumnName.Equals("卡号"))
                        {
                            if (dsTemp.Tables[0].Rows[i][j].ToString().Replace("\r\n", "") == "")
                            {
                                bln = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (dsTemp.Tables[0].Rows[i]["＠卡号＠"].ToString().Replace("\r\n", "") == "")
                    {
                        bln = true;
                    }
                }

                if (bln)
                {
                    bln = false;
                    break;
                }

                drTemp = dt.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    drTemp[j] = dsTemp.Tables[0].Rows[i][j];
                }
                dt.Rows.Add(drTemp);

                m_iPhoneCount++;
            }


            string strMsg = "";

            // Builds two tab-separated lines: the mapped display names, then the same names
            // wrapped in ＠ as tokens. For "s" queries the 卡号 column is left out of both.
            if (strSQL.Substring(0, 1) == "s")
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    if (!dc.ColumnName.Equals("卡号"))
                        strMsg = strMsg + CControls.DataGridViewEx.ExportChangeMemberInfoColumnEnName(dc.ColumnName, "on") + "	";
                }

                // Removes the trailing tab after the header line.
                if (strMsg.Length > 0)
                    strMsg = strMsg.Substring(0, strMsg.Length - 1);

                strMsg += "\r\n";

                foreach (DataColumn dc in dt.Columns)
                {
                    if (!dc.ColumnName.Equals("卡号"))
                        strMsg = strMsg + "＠" + CControls.DataGridViewEx.ExportChangeMemberInfoColumnEnName(dc.ColumnName, "on") + "＠" + "	";
                }
            }
            else
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    strMsg = strMsg + CControls.DataGridViewEx.ExportChangeMemberInfoColumnEnName(dc.ColumnName, "on") + "	";
                }

                if (strMsg.Length > 0)
                    strMsg = strMsg.Substring(0, strMsg.Length - 1);

                strMsg += "\r\n";

                foreach (DataColumn dc in dt.Columns)
                {
                    strMsg = strMsg + "＠" + CControls.DataGridViewEx.ExportChangeMemberInfoColumnEnName(dc.ColumnName, "on") + "＠" + "	";
                }
            }


            var js = new JavaScriptSerializer();
            // Removes the trailing tab of the token line. Mapped names A and B give
            // "A\tB\r\n＠A＠\t＠B＠" before serialization.
            if (strMsg.Length > 0)
                strMsg = strMsg.Substring(0, strMsg.Length - 1);

            // The template is shown JSON-serialized, like the button templates.
            tbPhoneList2.Text = js.Serialize(strMsg.Trim());

            // Attaches the DocumentCompleted handler on each successful query, before navigation
            // starts.
            wbInfo.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(Web_DocumentTitleChanged);

            // Without a stored URL, a converter URL is built whose d parameter is the URL-encoded
            // JSON string of the user ID, shop number and fixed segments.
            if (BarcodeForm.strurl == null || BarcodeForm.strurl == "")
            {
                string s = new JavaScriptSerializer().Serialize(CPublic.Var.LocalUserID + "W-15004-" + CPublic.Var.localSet.ShopNo + "-0-" + "-0-P");
                string a = "http://convert.example:88/convert.png?url=http://qrcode.example:30158/Web/WX/BarcodeQR.aspx?d=" + HttpUtility.UrlEncode(s);
                wbInfo.Navigate(a);
            }
            else
            {
                wbInfo.Navigate(BarcodeForm.strurl);
            }

            // Export is enabled only when a query produced data.
            btnExport.Enabled = true;
        }



        private void rbSendOnTime_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tbMsgInfo_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbPhoneList2_KeyPress(object sender, KeyPressEventArgs e)
        {
            string strCheckStr = this.tbPhoneList2.Text;		//取得输入字符串。
            // IndexOf > 0 means a token at the very first character does not trigger the query
            // path.
            if (strCheckStr.IndexOf("＠会员卡类＠") > 0 || strCheckStr.IndexOf("＠账户余额＠") > 0 || strCheckStr.IndexOf("＠姓名＠") > 0 || strCheckStr.IndexOf("＠手机号＠") > 0)
            {
                string strSql;
                // The preview box takes priority as the query source, and the recipient box is
                // used only when the preview is empty.
                if (this.tbPhoneList1.Text.Trim() != "")
                {
                    strSql = this.tbPhoneList1.Text.Trim();
                }
                else
                {
                    strSql = this.tbPhoneList2.Text.Trim();
                }

                // An empty recipient box is refilled from the preview text.
                if (this.tbPhoneList2.Text.Trim() == "")
                {
                    this.tbPhoneList2.Text = this.tbPhoneList1.Text;
                }

                if (strSql.Length == 0)
                {
                    this.DataQry(strSql);
                }
                else if (strSql.Substring(0, 1) != "s")
                {
                    if (strSql.IndexOf('＠') >= 0)
                    {
                        strSql = this.tbPhoneList1.Text.Trim();
                        tbPhoneList1.Text = strSql;
                        m_iPhoneCount = 0;
                        string[] strP = { "＠会员卡类＠", "＠账户余额＠", "＠姓名＠", "＠手机号＠" };
                        object[] objP = { this.tbPhoneList1.Text.Trim(), CPublic.Var.LocalUserID };
                        strSql = "s" + Do_DataTable_WorkSoft.GetSectionContent(strP, objP, strSql);
                        // The recipient box shows the built query before DataQry runs it.
                        tbPhoneList2.Text = strSql;
                    }
                    else
                    {
                        strSql = tbPhoneList1.Text.Trim();
                        tbPhoneList1.Text = strSql;
                        m_iPhoneCount = 0;
                        tbPhoneList2.Text = strSql;
                        strSql = "s" + Do_DataTable_WorkSoft.GetSectionContent(new string[] { "＠会员卡类＠", "＠账户余额＠", "＠姓名＠", "＠手机号＠" }, new object[] { this.tbPhoneList1.Text.Trim(), CPublic.Var.LocalUserID }, strSql);
                    }

                    this.DataQry(strSql);
                }

            }
            else
            {
                // Without tokens, the count keeps empty pieces, unlike GetPhoneList: "a,,b" counts
                // 3 here but sends to 2.
                string[] strPhones = this.tbPhoneList2.Text.Trim().Split(',');

                m_iPhoneCount = strPhones.Length;
            }
        }

        /// <summary>
        /// 用WebBrowser控件打开url链接时，得到相应源文件
        /// </summary>
        /// <param name="sender">url地址</param>
        /// <param name="e"></param>
        private void Web_DocumentTitleChanged(object sender, EventArgs e)
        {
            // Reads the loaded page's HTML through the sender, which DataQry wires to
            // DocumentCompleted.
            WebBrowser myWeb = sender as WebBrowser;
            string html = myWeb.DocumentText;//读取网页的html代码
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Forces a full garbage collection.
            GC.Collect();
        }

        private List<string> GetPhoneList()
        {
            return this.tbPhoneList2.Text.Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pasting replaces the whole recipient box instead of inserting at the caret.
            this.tbPhoneList2.Text = Clipboard.GetText();
        }

        private void tbPhoneList2_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens on release of any mouse button, at the pointer position.
            this.contextMenuStrip1.Show(this.tbPhoneList2, e.Location);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Replaces the whole message text with the clipboard text.
            this.tbMsgInfo.Text = Clipboard.GetText();
        }

        private void tbMsgInfo_MouseUp(object sender, MouseEventArgs e)
        {
            this.contextMenuStrip2.Show(this.tbMsgInfo, e.Location);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the three text boxes; m_iPhoneCount and the browser preview keep their
            // values.
            tbMsgInfo.Text = "";
            tbPhoneList2.Text = "";
            tbPhoneList1.Text = "";
        }

        #region IPowerCheck Members

        public bool PowerCheck()
        {
            // Denies access when b_date for right 1 is empty or earlier than today. Today is
            // re-parsed from yyyy-MM-dd, so a b_date of today passes. The query can run up to
            // three times.
            if (Base.TConvert.ToString(CPublic.CmdHelper.ExecuteScalarEx(CPublic.CommandType.Text, "select b_date from rpt_rights where c_right_id=1").Value).Length == 0
                || Base.TConvert.ToDateTime(CPublic.CmdHelper.ExecuteScalarEx(CPublic.CommandType.Text, "select b_date from rpt_rights where c_right_id=1").Value) < Base.TConvert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"))
                || Base.TConvert.ToString(CPublic.CmdHelper.ExecuteScalarEx(CPublic.CommandType.Text, "select b_date from rpt_rights where c_right_id=1").Value).Length == 0)
            {
                return false;
            }
            return true;
        }

        #endregion

        private void bwSendMsg_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke marshals the control reads to the UI thread. The phones then go to one
            // SendMsg call with the current time, where the batches of 20 apply.
            List<string> phones = (List<string>)this.Invoke(new Func<List<string>>(GetPhoneList));
            string strMsg = (string)this.Invoke(new Func<string>(() => this.tbMsgInfo.Text));
            this.SendMsg(CPublic.Var.LocalUserID, phones, strMsg, "2", DateTime.Now.ToString(), "", "0");
        }

        private void bwSendMsg_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Ignores progress when no dialog exists.
            if (wait != null)
                wait.CurrentValue = e.ProgressPercentage;
        }

        private void bwSendMsg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form closes when the background send finishes, whether or not it failed.
            Close();
        }

        private void wbInfo_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // The progress dialog is shown first, then the record is saved, then the preview is
            // appended.
            HtmlDocument doc = this.wbInfo.Document;    // 获取HTML页面内嵌框架对象

            if (wait == null)
            {
                wait = new Base.Waiting_ProgressForm();
            }
            wait.DoWork = () =>
            {
                wait.ProcessWork.ReportProgress(0);
            };
            wait.ShowDialog(CPublic.WaitFormObject.Next, "正在发送");

            // The flag keeps BAS_MSG_INFO to one row per form instance across repeated
            // navigations. It stores the raw trimmed recipient text and message with SENDSTATE 0.
            if (!m_bMsgInfoSaved)
            {
                CPublic.CmdHelper.OpInsert("BAS_MSG_INFO", new string[][]
                            {
                                new string[]{"MSGBM",this.m_strBM },
                                new string[]{"SENDWHO",TConvert.ToString(CPublic.Var.LocalUserID)},
                                new string[]{"RECVLIST",this.tbPhoneList2.Text.Trim()},
                                new string[]{"MSG",this.tbMsgInfo.Text.Trim()},
                                new string[]{"SENDSTATE","0"},
                            });
                m_bMsgInfoSaved = true;
            }

            // The message passes through StringFilter so its markup characters appear as text; the
            // shop name is inserted as given.
            HtmlElement elm = doc.CreateElement("div");
            elm.SetAttribute("class", "span5 boxMsg text-center");
            elm.InnerHtml = @"
                    <div class=""h3 opt-color"" style=""text-align:center;font-family:Microsoft YaHei;font-weight:bold;color:#FF0000;font-size:30px""><span style="""">商家</span></div>
                    <div class=""opt-color"">
                        <table width=100 border=0 align=center cellpadding=0 cellspacing=0 style='display:block;'>
  <tr>
    <td width=10 height=10><img src='http://convert.example:88/convert.png?url=https://image.example/&cover=no'></td>
    <td width=10><img src='http://convert.example:88/convert.png?url=https://image.example/&cover=no' alt=''></td>
  </tr>
  <tr>
    <td height=10><img src='http://convert.example:88/convert.png?url=https://image.example/&cover=no' alt=''></td>
    <td><img src='http://convert.example:88/convert.png?url=https://image.example/&cover=no' alt=''></td>
  </tr>
</table>
                        <br /><p id = ""pTools"" style="""">" + StringFilter(this.tbMsgInfo.Text.Trim()) + @"</p>
                        <img style=""width:168px;height:168px;"" id=""idVipPic"" src=""img/vip_qrcode.png"" alt="""" />
                        <img style=""width:70px;height:70px;position: relative;top: -85px;left: 0px;"" id=""pImzimg"" src=""img/mianImz.png"" alt=""""   /></div>
                    <div class=""h3 opt-color"" style=""font-family:Microsoft YaHei;font-weight:bold;color:#FF0000;font-size:30px""><span id=""pStoreName"">" + CPublic.Var.localSet.ShopName + @"</span></div>";
            // Each completed navigation appends another block to the body.
            wbInfo.Document.Body.AppendChild(elm);
        }

        /// <summary>
        /// Handler gets called when script has a error.
        /// </summary>
        /// <remarks></remarks>
        private void scriptWindow_Error(object sender, HtmlElementErrorEventArgs e)
        {
            //Ignore the error and suppress the error dialog box. 
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from the owner form before the designer components are disposed.
            this.Owner = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
