/*
 * Lets staff pick a member card and credit walk-in sale receipts to it as stored value. A number
 * typed into the query box is looked up in TJ_CUSTOMER_ZF joined with TB_CARD2; the result is kept
 * in the m_str card fields and shown in a label. Each grid row takes a receipt number, and its
 * cell button fetches the T_SALE_HEAD row and fills the row in. Checked rows are totalled into the
 * sum label. DataUpdate turns the checked rows that hold a looked-up receipt into one SQL batch,
 * per-row store-value commands and an optional text message, then reloads the card once the batch
 * succeeds. Other helpers build printer scripts for sale and exchange slips and queue sale text
 * messages.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;
using QualeTra;
using QualeTra.Base;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    public class MergeDocSetForm : Form
    {
        private double m_dCashSum;
        private double m_dVoucherSum;
        private string m_strDefaultText;
        private bool m_bIsDel = false;

        /// <summary>
        /// Card state shared by the lookup methods and DataUpdate: GetCardInfo and GetCardInfoByID
        /// fill every field from one query row, and ClearCardInfo sets them all to empty strings;
        /// before the first lookup they are null.
        /// </summary>
        private string m_strCardID;
        private int m_iPwdLength;
        private string m_strCardType;
        private string m_strCardTypeID;
        private string m_strCardNo;
        private string m_strUserName;
        private string m_strPhone;
        private string m_strSaveMoney;
        private string m_strDonateMoney;
        private string m_strPoint;
        private string m_strTimes;
        private string m_strLimitMoney;
        private string m_strSponsorID;

        /// <summary>
        /// Some handlers are wired here and the rest in InitializeComponent; both button columns
        /// share CellButtonOnClick, so a click on either looks up the receipt number in the current
        /// row.
        /// </summary>
        public MergeDocSetForm()
        {
            InitializeComponent();

            btnMembershipClear.Click += btnMembershipClear_Click;
            btnWalkInClear.Click += btnWalkInClear_Click;
            btnQry.Click += new EventHandler(btnQry_Click);

            this.textBoxButtonColumn1.ButtonClick += new EventHandler(CellButtonOnClick);
            this.cSDNO.ButtonClick += new EventHandler(CellButtonOnClick);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null turns into an empty string rather than throwing.
        /// </summary>
        private static string SqlText(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma list into quoted SQL items for an IN clause, trimming each item: " 12, 7"
        /// becomes '12','7'. An empty input still yields one item, the empty literal ''. Null input
        /// throws, because Split is called directly.
        /// </summary>
        private static string SqlList(string strValues)
        {
            return string.Join(",", strValues.Split(',').Select(s => "'" + SqlText(s.Trim()) + "'").ToArray());
        }

        /// <summary>
        /// Only column index 7 (cSDNO, the receipt number column) gets its editing TextBox (the
        /// text box of the column's text-and-button editor) capped at 18 characters, which matches
        /// the column's MaxInputLength.
        /// </summary>
        private void dgDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.dgDatas.CurrentCell.ColumnIndex == 7)
            {
                DataGridView dgv = (DataGridView)sender;
                TextBox tb = ((TextBoxButton)e.Control).ITextBox;
                tb.MaxLength = 18;
            }
        }

        /// <summary>
        /// The button sits in the cell's editor, so the number typed there is committed to the cell
        /// first; the receipt number is then read from column 7 of the current row. Up to eighteen
        /// characters are looked up as they are (this program's bill numbers are ten). Nineteen
        /// characters are looked up whole when the configured BarHead is empty, and cut to their
        /// first 18 otherwise. Any other length, including an
        /// empty cell that Convert.ToString turns into "", does nothing at all.
        /// </summary>
        private void CellButtonOnClick(object sender, EventArgs e)
        {
            this.dgDatas.CommitEdit(DataGridViewDataErrorContexts.Commit);
            string strSDNO = Convert.ToString(this.dgDatas.CurrentRow.Cells[7].Value);

            if (strSDNO.Length > 0 && strSDNO.Length <= 18)
            {
                this.GetSaleInfo(strSDNO, dgDatas.CurrentRow.Index);
            }
            else
            {
                if (strSDNO.Length == 19 && (Object.Equals(MainForm.m_pubSoftConfig.BarHead, "")))
                {
                    this.GetSaleInfo(strSDNO, dgDatas.CurrentRow.Index);
                }
                else if (strSDNO.Length == 19 && (!Object.Equals(MainForm.m_pubSoftConfig.BarHead, "")))
                {
                    this.GetSaleInfo(strSDNO.Substring(0, 18), dgDatas.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Reads one T_SALE_HEAD row by DNO and, if it qualifies and no other row holds it already,
        /// writes its fields into the current grid row; iRowIndex is not read. An exception thrown anywhere in the body (the
        /// database cannot be reached, say) closes the reader if it was opened and is shown in a
        /// message; any cells already written stay as they are.
        /// </summary>
        private void GetSaleInfo(string strSDNO, int iRowIndex)
        {
            IDataReader dr = null;
            try
            {
                string strSql = "select ID,DNO,PDATE,SEL01,SEL02,SEL03,XSDE,ISNULL(ZFJE,0) as ZFJE,ISNULL(DZJE,0) as DZJE,"
                              + "KHXX,ISNULL(KHXX1,'') as KHXX1,ISNULL(KHXX2,'') as KHXX2,HYK_KH,HYK_KH1,ISNULL(HYK_KH2,'') as HYK_KH2,"
                              + "ISNULL(YHJE,0) as YHJE,INFO,LDATE,DNO_OLD,SEL07,SEL08,GDDZ,KHDM,KPLX "
                              + "from T_SALE_HEAD with (nolock) where DNO='" + SqlText(strSDNO) + "'";
                wdb db = new wdb();
                dr = db.GetReadDr(strSql);
                if (dr.Read())
                {
                    // A receipt is accepted only when its KHDM equals the configured
                    // small-customer code and its KPLX is "0"; every other receipt gets the
                    // rejection message and the row is left untouched.
                    if (Convert.ToString(dr["KHDM"]) == MainForm.m_pubSmallKHDM && Convert.ToString(dr["KPLX"]) == "0")
                    {
                        string strHYKH = Convert.ToString(dr["HYK_KH"]);

                        //使用会员卡消费的单据不需要绑定；
                        if (Object.Equals(strHYKH, "") == false)
                        {
                            // The message depends on the first character of HYK_KH matching
                            // CardTypeDefHead, but the return does not, so any non-empty HYK_KH
                            // stops the lookup even when no message appears.
                            if(strHYKH.Substring(0, 1) == MainForm.m_pubSoftConfig.CardTypeDefHead)
                            MessageBox.Show("该单据使用会员卡消费，非储值单据！", "消息提示");
                            return;
                        }

                        // A bill already looked up in another row would be credited twice.
                        foreach (DataGridViewRow row in this.dgDatas.Rows)
                        {
                            if (row != this.dgDatas.CurrentRow && Convert.ToString(row.Cells["cDNO"].Value) == Convert.ToString(dr["DNO"]))
                            {
                                dr.Close();
                                MessageBox.Show("该单据已在绑卡列表中！", "消息提示");
                                return;
                            }
                        }

                        // SEL01 of "1" or "2" picks one of two fixed labels; any other value,
                        // including an empty one, keeps the default label.
                        string strMDModel = "空";
                        if (Convert.ToString(dr["SEL01"]) == "1")
                        {
                            strMDModel = "标准";
                        }
                        else if (Convert.ToString(dr["SEL01"]) == "2")
                        {
                            strMDModel = "VIP";
                        }

                        string strSZModel = MainForm.GetModelByName("SZM", Convert.ToString(dr["SEL02"]));
                        string strDRModel = MainForm.GetModelByName("SEL04", Convert.ToString(dr["SEL03"]));

                        // SEL07 and SEL08 are appended only when non-empty, each after " / ", so a
                        // base label X with both present reads "X / A / B".
                        if (Convert.ToString(dr["SEL07"]).Length > 0)
                        {
                            strDRModel = strDRModel + " / " + Convert.ToString(dr["SEL07"]);
                        }
                        if (Convert.ToString(dr["SEL08"]).Length > 0)
                        {
                            strDRModel = strDRModel + " / " + Convert.ToString(dr["SEL08"]);
                        }

                        // All writes target CurrentRow, so the row that had focus when the button
                        // was clicked receives the data; cell 7 is written back with the number
                        // that was actually looked up, which is the 18-character cut when a
                        // 19-character entry was trimmed.
                        this.dgDatas.CurrentRow.Cells[1].Value = Convert.ToString(dr["ID"]);
                        this.dgDatas.CurrentRow.Cells[2].Value = Convert.ToString(dr["DNO"]);
                        this.dgDatas.CurrentRow.Cells[3].Value = strMDModel;
                        this.dgDatas.CurrentRow.Cells[4].Value = strSZModel;
                        this.dgDatas.CurrentRow.Cells[5].Value = strDRModel;
                        this.dgDatas.CurrentRow.Cells[6].Value = MainForm.ADD_LINK(Convert.ToString(dr["KHXX"]), Convert.ToString(dr["KHXX1"]));

                        this.dgDatas.CurrentRow.Cells[7].Value = strSDNO;
                        this.dgDatas.CurrentRow.Cells[8].Value = Convert.ToString(dr["KHXX"]);
                        this.dgDatas.CurrentRow.Cells[9].Value = MainForm.ADD_LINK(Convert.ToString(dr["KHXX"]), Convert.ToString(dr["KHXX1"]));
                        this.dgDatas.CurrentRow.Cells[10].Value = Convert.ToString(dr["KHXX2"]);
                        this.dgDatas.CurrentRow.Cells[11].Value = MainForm.Get2Double(MainForm.GetNum(Convert.ToString(dr["XSDE"])) + MainForm.GetNum(Convert.ToString(dr["ZFJE"])));       //销售金额=整单金额+去除的金额
                        this.dgDatas.CurrentRow.Cells[12].Value = MainForm.Get2Double(MainForm.GetNum(Convert.ToString(dr["DZJE"])) - MainForm.GetNum(Convert.ToString(dr["YHJE"])));            //实售金额=抵值金额-优惠金额
                        this.dgDatas.CurrentRow.Cells[13].Value = "";
                        this.dgDatas.CurrentRow.Cells[14].Value = "";
                        this.dgDatas.CurrentRow.Cells[15].Value = Convert.ToString(dr["INFO"]);
                        this.dgDatas.CurrentRow.Cells[16].Value = "";
                        this.dgDatas.CurrentRow.Cells[17].Value = "";
                        this.dgDatas.CurrentRow.Cells[18].Value = "";
                        this.dgDatas.CurrentRow.Cells[19].Value = "";
                        this.dgDatas.CurrentRow.Cells[20].Value = Convert.ToString(dr["LDATE"]);
                        this.dgDatas.CurrentRow.Cells[21].Value = Convert.ToString(dr["DNO_OLD"]);
                    }
                    else
                    {
                        MessageBox.Show("该单据为会员卡消费单据，非储值单据！", "消息提示");
                    }
                }
                else
                {
                    MessageBox.Show("未找到此销售单！", "消息提示");
                }

                dr.Close();
                dr.Dispose();
            }
            catch (Exception ex)
            {
                if (dr != null)
                {
                    dr.Close();
                }
                MessageBox.Show(ex.Message, "消息提示");
            }
        }

        /// <summary>
        /// Counts checked rows and refuses to add more once 200 are checked: with 199 checked the
        /// new row is still added, and it becomes the 200th because it starts checked (its first
        /// value is true). The numeric positions start at 0 so SetSum can convert them.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            int iCount = 0;
            for (int i = 0; i < this.dgDatas.RowCount; i++)
            {
                if (Convert.ToBoolean(this.dgDatas.Rows[i].Cells["cSelect"].Value))
                {
                    iCount++;
                }
            }

            if (iCount > 199)
            {
                MessageBox.Show("绑卡操作行数过多，最多只能同时操作200行！", "消息提示");
                return;
            }


            this.dgDatas.Rows.Add(true, "", "", "", "", "", "", "", "", "", "", 0, 0, "", "", "", "", "", "", "", "", "");
        }

        /// <summary>
        /// Nothing is removed unless at least one row is checked. SetSum runs after the prompt even
        /// when the user answers No, so the label is refreshed either way.
        /// </summary>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            int iCount = 0;
            for (int i = 0; i < this.dgDatas.RowCount; i++)
            {
                if (Convert.ToBoolean(this.dgDatas.Rows[i].Cells["cSelect"].Value))
                {
                    iCount++;
                }
            }

            if (iCount > 0)
            {
                if (MessageBox.Show("此操作将删除绑卡列表中选中的单据，确定要继续吗？", "系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = 0; i < this.dgDatas.RowCount; i++)
                    {
                        if (Convert.ToBoolean(this.dgDatas.Rows[i].Cells["cSelect"].Value))
                        {
                            this.dgDatas.Rows.RemoveAt(i);
                            this.dgDatas.ClearSelection();

                            // Removing a row shifts the next one into index i, so i is stepped
                            // back to test that row too; without this, two checked rows in a row
                            // would leave the second in place.
                            i = i - 1;
                        }
                    }
                }

                this.SetSum();
            }
            else
            {
                MessageBox.Show("此操作无效，请在表格中选取要删除的单据！", "消息提示");
                return;
            }
        }

        /// <summary>
        /// Only validation of a cell in column index 14 refreshes the total; edits in other columns
        /// leave the sum label unchanged until the next SetSum.
        /// </summary>
        private void dgDatas_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgDatas.CurrentCell.ColumnIndex == 14)
            {
                this.SetSum();
            }
        }

        private void SetSum()
        {
            double dSum = 0;
            for (int i = 0; i < dgDatas.RowCount; i++)
            {
                if (Convert.ToBoolean(this.dgDatas.Rows[i].Cells["cSelect"].Value))
                {
                    dSum = dSum + Convert.ToDouble(dgDatas.Rows[i].Cells["cXJ"].Value) + Convert.ToDouble(dgDatas.Rows[i].Cells["cSDJ"].Value);
                }

            }
            lbSum.Text = "合计：" + Convert.ToString(Math.Round(dSum, 2));
        }

        /// <summary>
        /// Switches the input method off for the card box while it has focus; the Leave handler
        /// restores MainForm.m_iInputType. The query button is wired to the same pair, and both act
        /// on the text box's handle.
        /// </summary>
        private void tbQryCardNo_Enter(object sender, EventArgs e)
        {
            MainForm.m_imm.SetInputMode(this.tbQryCardNo.Handle, false);
        }

        private void tbQryCardNo_Leave(object sender, EventArgs e)
        {
            MainForm.m_imm.SetInputMode(this.tbQryCardNo.Handle, MainForm.m_iInputType);
        }

        /// <summary>
        /// Pressing Enter in the card box runs the same query as the button; the sender and
        /// arguments are passed as null because btnQry_Click reads neither.
        /// </summary>
        private void tbQryCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnQry_Click(null, null);
            }
        }

        /// <summary>
        /// Resets only the card fields and the info label; the query text box and the grid keep
        /// their contents.
        /// </summary>
        private void ClearCardInfo()
        {
            this.m_strCardID = "";
            this.m_strCardType = "";
            this.m_strCardTypeID = "";
            this.m_strCardNo = "";
            this.m_strPhone = "";
            this.m_strTimes = "";
            this.m_strPoint = "";
            this.m_strDonateMoney = "";
            this.m_strSaveMoney = "";
            this.m_strLimitMoney = "";
            this.m_strUserName = "";
            this.m_strSponsorID = "";

            this.lbMembershipInfo.Text = "会员资料(未找到相关资料)";
        }

        /// <summary>
        /// Removes checked rows only, and unchecked rows survive. The postfix i-- steps back after
        /// each removal so the row that slides into position i is also checked.
        /// </summary>
        private void ClearGridInfo()
        {
            for (int i = 0; i < this.dgDatas.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.dgDatas.Rows[i].Cells["cSelect"].Value))
                    this.dgDatas.Rows.RemoveAt(i--);
            }
        }

        /// <summary>
        /// An empty card number leaves the previous card state and label untouched. Otherwise only
        /// the first joined row is used, and a card whose CARDTYPE has no matching TB_CARD2 MODEL
        /// is treated as not found and clears the card state.
        /// </summary>
        private void GetCardInfo(string strCardNo)
        {
            if (strCardNo.Length > 0)
            {
                wdb db = new wdb();
                string sql =
                    "select a.ID,a.CARDTYPE,a.CARD_NO,a.USER_NAME,a.PHONE,isnull(a.EXP_DATE, '') as EXP_DATE,a.POINT,a.DONATE,a.BALANCE,a.LIMIT,isnull(a.SPONSOR_CARD_ID,'') as SPONSOR_CARD_ID,a.CUS_TIME,b.ID as CARD_ID,b.NAME as CARD_NAME,a.CUS_TYPE "
               + "from TJ_CUSTOMER_ZF a with (nolock) inner join TB_CARD2 b with (nolock) on a.CARDTYPE=b.MODEL where a.CARD_NO='" + SqlText(strCardNo) + "'";
                IDataReader dr = db.GetReadDr(sql);
                if (dr.Read())
                {

                    this.m_strCardID = (Convert.ToString(dr["ID"]));
                    this.m_strCardTypeID = (Convert.ToString(dr["CARD_ID"]));
                    this.m_strCardType = (Convert.ToString(dr["CARD_NAME"]));
                    this.m_strCardNo = (Convert.ToString(dr["CARD_NO"]));
                    this.m_strPhone = (Convert.ToString(dr["PHONE"]));
                    this.m_strTimes = (Convert.ToString(dr["CUS_TIME"]));
                    this.m_strPoint = (Convert.ToString(dr["POINT"]));
                    this.m_strDonateMoney = (Convert.ToString(dr["DONATE"]));
                    this.m_strSaveMoney = (Convert.ToString(dr["BALANCE"]));
                    this.m_strLimitMoney = (Convert.ToString(dr["LIMIT"]));
                    this.m_strUserName = (Convert.ToString(dr["USER_NAME"]));
                    this.m_strSponsorID = (Convert.ToString(dr["SPONSOR_CARD_ID"]));

                    this.lbMembershipInfo.Text = "会员资料("
                         + this.m_strCardNo + "/" + this.m_strCardType + "/" + this.m_strUserName + "/" + this.m_strPhone + "/储值金额：" + this.m_strSaveMoney + ")";
                }
                else
                {
                    this.ClearCardInfo();
                }

                dr.Close();
                dr.Dispose();
            }
        }

        /// <summary>
        /// Same lookup and field mapping as GetCardInfo but keyed on the customer ID. A caller may
        /// pass an open wdb to reuse; otherwise a new one is created, and an empty ID does nothing.
        /// </summary>
        private void GetCardInfoByID(string strCardID, wdb db = null)
        {
            if (strCardID.Length > 0)
            {
                db = db == null ? new wdb() : db;
                string strSql =
                   "select a.ID,a.CARDTYPE,a.CARD_NO,a.USER_NAME,a.PHONE,isnull(a.EXP_DATE, '') as EXP_DATE,a.POINT,a.DONATE,a.BALANCE,a.LIMIT,isnull(a.SPONSOR_CARD_ID,'') as SPONSOR_CARD_ID,a.CUS_TIME,b.ID as CARD_ID,b.NAME as CARD_NAME "
              + "from TJ_CUSTOMER_ZF a with (nolock) inner join TB_CARD2 b with (nolock) on a.CARDTYPE=b.MODEL where a.ID='" + SqlText(strCardID) + "'";
                IDataReader dr = db.GetReadDr(strSql);
                if (dr.Read())
                {
                    this.m_strCardID = (Convert.ToString(dr["ID"]));
                    this.m_strCardTypeID = (Convert.ToString(dr["CARD_ID"]));
                    this.m_strCardType = (Convert.ToString(dr["CARD_NAME"]));
                    this.m_strCardNo = (Convert.ToString(dr["CARD_NO"]));
                    this.m_strPhone = (Convert.ToString(dr["PHONE"]));
                    this.m_strTimes = (Convert.ToString(dr["CUS_TIME"]));
                    this.m_strPoint = (Convert.ToString(dr["POINT"]));
                    this.m_strDonateMoney = (Convert.ToString(dr["DONATE"]));
                    this.m_strSaveMoney = (Convert.ToString(dr["BALANCE"]));
                    this.m_strLimitMoney = (Convert.ToString(dr["LIMIT"]));
                    this.m_strUserName = (Convert.ToString(dr["USER_NAME"]));
                    this.m_strSponsorID = (Convert.ToString(dr["SPONSOR_CARD_ID"]));

                    this.lbMembershipInfo.Text = "会员资料("
                        + this.m_strCardNo + "/" + this.m_strCardType + "/" + this.m_strUserName + "/" + this.m_strPhone + "/储值金额：" + this.m_strSaveMoney + ")";
                }
                else
                {
                    this.ClearCardInfo();
                }

                dr.Close();
                dr.Dispose();
            }
        }

        /// <summary>
        /// Clears the checked grid rows, the query text and the card state after a Yes answer;
        /// unchecked rows are kept.
        /// </summary>
        private void btnWalkInClear_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("此操作无法逆回，确定要继续吗？", "系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.ClearGridInfo();
                this.tbQryCardNo.Text = "";

                this.ClearCardInfo();
            }
        }

        /// <summary>
        /// Needs a loaded card, since m_strCardID is parsed as Int64 before any row is read and an
        /// empty ID throws FormatException. For each checked row with a bill looked up in it, three
        /// SQL statements are queued in one batch, and a store-value command is queued beside it.
        /// After the loop, text-message statements may be added, and the batch then runs in a
        /// single db.Exec; the store-value commands go to m_NetHelper only when it succeeds, so a
        /// failed batch credits no card.
        /// The DocSync calls happen as each row is processed, before Exec.
        /// </summary>
        private void DataUpdate()
        {
            int iCount = 0;

            lock (this)
            {
                using (wdb db = new wdb("WangDian.Connection.GLOBAL", true))
                {
                    wdb.wsql sql = new wdb.wsql();
                    // cardModel supplies CUS_TYPE for the inserted card rows; it is loaded once,
                    // so every row uses the same value.
                    QualeTra.Dao.TJ_CUSTOMER_ZF cardModel = (QualeTra.Dao.TJ_CUSTOMER_ZF)new QualeTra.Pb.Ctrl.TJ_CUSTOMER_ZF().GetModel(Convert.ToInt64(this.m_strCardID));

                    iCount = 0;
                    double dTempSum = 0;
                    List<INetCommand> storeValueCommands = new List<INetCommand>();
                    for (int i = 0; i < this.dgDatas.RowCount; i++)
                    {
                        // A checked row in which no bill was looked up (cDNO empty) has nothing to
                        // credit and is passed over.
                        if (Convert.ToBoolean(this.dgDatas.Rows[i].Cells["cSelect"].Value) && Convert.ToString(this.dgDatas.Rows[i].Cells["cDNO"].Value) != "")
                        {
                            // The running total is rounded to two places at every step: 100.004 +
                            // 20 + 0.001 gives 120.00 rather than 120.005. It feeds only the
                            // text-message amounts.
                            dTempSum = Math.Round(dTempSum + Convert.ToDouble(this.dgDatas.Rows[i].Cells["cXJ"].Value) + Convert.ToDouble(this.dgDatas.Rows[i].Cells["cSDJ"].Value), 2);

                            // Queues one new TJ_CUSTOMER_ZF row per checked receipt, copying the
                            // loaded card number, name and phone. The row's two phone columns are
                            // both taken from the row's cKH_TEL cell, and its password column
                            // holds the SetMD5 result for a fixed six-zero string.
                            sql.Add("INSERT INTO TJ_CUSTOMER_ZF (CARD_NO,USER_NAME,CUS_TYPE,PHONE,PWD,MOVE_TEL,MOVE_TEL1,CUS_TIME,CUS_DATE,CDATE,CTIME,MAC,COMPANY,CARDTYPE,POINT,DONATE,BALANCE,TOTALPOINT,TOTALDONATE,TOTALBALANCE,NON_PAYMENT,EXP_DATE,LIMIT,ACTIVED,STATUS,SPONSOR_CARD_ID,PARENT_CARD) "
                                        + "values ('" + SqlText(this.m_strCardNo) + "','" + SqlText(this.m_strUserName) + "','" + SqlText(Convert.ToString(cardModel.CUS_TYPE)) + "','" + SqlText(this.m_strPhone) + "','" + MainForm.SetMD5("000000") + "',"
                                        + "'" + SqlText(Convert.ToString(this.dgDatas.Rows[i].Cells["cKH_TEL"].Value)) + "','" + SqlText(Convert.ToString(this.dgDatas.Rows[i].Cells["cKH_TEL"].Value)) + "',0,getdate(),convert(varchar(10),getdate(),120),convert(varchar(15),getdate(),108),'','" + SqlText(Convert.ToString(MainForm.m_pubSoftConfig.GSID)) + "',"
                                        + "'" + SqlText(Convert.ToString(this.m_strCardTypeID)) + "',0,0,0,0,0,0,0,'',0,1,1,NULL,'" + SqlText(this.m_strCardNo) + "') ");
                            // ZHJE records m_strSaveMoney as loaded before the batch, so every
                            // history row in one run carries the same pre-credit balance.
                            sql.Add("INSERT INTO TJ_CUSTOMERZFXF (CUS_ID,XFRQ,XFLX,DNO,ZHJE,XJXF) "
                                        + "values ('" + SqlText(this.m_strCardID) + "',getdate(),0,'','" + SqlText(this.m_strSaveMoney) + "','')");
                            // The WHERE clause matches on CARD_NO, so every TJ_CUSTOMER_ZF row
                            // with that number is updated, including the rows inserted earlier in
                            // the same batch, which come before this statement.
                            sql.Add("UPDATE TJ_CUSTOMER_ZF SET CUS_TIME=CUS_TIME + 1,STATUS=1 WHERE CARD_NO='" + SqlText(this.m_strCardNo) + "'");

                            // Elements 2 and 3 of the MainForm.GetSaleInfo result are taken as
                            // absolute values, so -50 and 50 both credit 50.
                            decimal[] info = MainForm.GetSaleInfo(Convert.ToString(dgDatas.Rows[i].Cells["cDNO"].Value));
                            decimal dCashIn = Math.Abs(info[2]);
                            decimal dShaled = Math.Abs(info[3]);
                            decimal  dReduceMoney = 0;
                            decimal dTempPoint = 0;
                            decimal dCouponIn = 0, dCashIn1 = 0, dCashIn2 = 0;
                            QualeTra.Pb.Ctrl.TJ_CUSTOMER_ZF tJ_CUSTOMER_ZF = new QualeTra.Pb.Ctrl.TJ_CUSTOMER_ZF();

                            // A receipt whose two amounts are both zero sends no store-value
                            // command but still counts toward iCount.
                            if (dCashIn != 0 || dShaled != 0)
                            {
                                AppServer.Company.Commands.StoreValue.StoreValuePointUpdater intr = new AppServer.Company.Commands.StoreValue.StoreValuePointUpdater(MainForm.m_pubSalePos,
                                                  0,
                                                 (QualeTra.Dao.TJ_CUSTOMER_ZF)tJ_CUSTOMER_ZF.GetModel(Convert.ToInt64(this.m_strCardID)),
                                                  dTempPoint,
                                                  dCashIn,
                                                  dCouponIn,
                                                  dCashIn1,
                                                  dCashIn2,
                                                  Convert.ToDecimal(dShaled),
                                                  dReduceMoney,
                                                  MainForm.DNo);
                                storeValueCommands.Add(intr);
                            }

                            DocSync.StartSync();

                            iCount = iCount + 1;
                        }
                    }

                    // The message is queued only when SendMSGRecord returns 1 and at least one row
                    // was processed. The new balance shown is the loaded balance plus the rounded
                    // total: 200 plus 150.5 reads as 350.5 after xs2.
                    if (MainForm.SendMSGRecord(MainForm.m_pubSoftConfig.GSID, this.m_strPhone, "JY_1") == 1 && iCount>0)
                    {
                        
                        string sr = MainForm.ReplaceSMContent(1, "JY_1",
                            MainForm.m_pubSmallSMToken,
                            MainForm.GetConfigByKey("JY_HZ"),
                            MainForm.GetConfigByKey("JY_HZ1"),
                            this.m_strUserName,
                            "储值业务",
                            "卡号：" + this.m_strCardNo + "/余额：" +this.m_strSaveMoney,
                            "储值" + MainForm.xs2(Convert.ToString(dTempSum)) + "/余额" + MainForm.xs2(Convert.ToString(Convert.ToDouble(this.m_strSaveMoney) + dTempSum)),
                            "0", 0, 0);
                        sql.Add(sr);
                        sql.Add(MainForm.RecordSMSAccount(1,"JY_1"));
                    }

                    // Exec returning 1 is taken as success. Only then are the store-value commands
                    // run, the checked rows cleared and the card reloaded from the query box text,
                    // so the label shows the new balance; on failure the grid is kept for another try.
                    if (db.Exec(sql) == 1)
                    {
                        foreach (INetCommand command in storeValueCommands)
                        {
                            MainForm.m_NetHelper.ProcessCommand(command);
                        }
                        this.ClearGridInfo();
                        if (MainForm.m_pubSoftConfig.JYSound == "1")
                        {
                            MainForm.playSoundA();
                        }

                        this.GetCardInfo(this.tbQryCardNo.Text);
                        MessageBox.Show("批量储值操作成功！", "消息提示");
                        return;
                    }
                    else
                    {
                        MessageBox.Show("批量储值操作失败！", "消息提示");
                    }
                }
            }
        }

        /// <summary>
        /// Picks a rate and then applies it according to iType. For strSrvID "1" or "2", card
        /// category "1" or "2" gives a rate of 1. For "5", category "1" gives 1.5 and "2" gives 1.
        /// Any other category leaves the rate at 0. For any other service, MainForm supplies two
        /// candidate rates, and temp1[3] chooses: "1" takes the larger, "0" the first, "2" the
        /// second, and anything else leaves 0.
        /// </summary>
        private decimal GetPoint(string strSrvID, string strCardTypeID, string strCardLb, string strCou, string strSum, int iType)
        {
            double dPointLv = 0;
            double dSum = Convert.ToDouble(strSum);
            if ((strSrvID == "1") || (strSrvID == "2"))
            {
                switch (strCardLb)
                {
                    case "1":
                        dPointLv = 1;
                        break;
                    case "2":
                        dPointLv = 1;
                        break;
                }
            }
            else if (strSrvID == "5")
            {
                switch (strCardLb)
                {
                    case "1":
                        dPointLv = 1.5;
                        break;
                    case "2":
                        dPointLv = 1;
                        break;
                }

            }
            else
            {
                decimal[] temp = MainForm.GetPoint(strSrvID, strCardTypeID, strCardLb);
                decimal[] temp1 = MainForm.GetCutType(strCou, strCardLb);
                switch (temp1[3].ToString())
                {
                    case "1":
                        if (temp[0] > temp[1])
                        {
                            dPointLv = Convert.ToDouble(temp[0]);
                        }
                        else
                        {
                            dPointLv = Convert.ToDouble(temp[1]);
                        }
                        break;
                    case "0":
                        dPointLv = Convert.ToDouble(temp[0]);
                        break;
                    case "2":
                        dPointLv = Convert.ToDouble(temp[1]);
                        break;
                }
            }

            switch (iType)
            {
                case 0:                                 //计算会员积分兑现金额
                    // The first line reduces to rate / 100 for any non-zero sum. So the cap test
                    // fires when the rate exceeds 995. Otherwise the result is sum × rate / 100: a
                    // sum of 200 at rate 1.5 gives 3.0.
                    dPointLv = (dPointLv * dSum) / (dSum * 100);
                    if (dPointLv * 100 > 995)
                    {
                        return 1;
                    }
                    else
                    {
                        dPointLv = (dSum / 100) * dPointLv * 100;
                        return Convert.ToDecimal(dPointLv.ToString("0.0"));
                    }
                case 1:                                //计算消费赠送积分
                    // Card type IDs "2" and "4" earn at one fifth of the usual rate: 300 at rate 1
                    // gives 0.6 for them and 3.0 for the others, formatted to one decimal.
                    switch (strCardTypeID)
                    {
                        case "2":
                        case "4":
                            dPointLv = dSum * dPointLv / 500;
                            break;
                        default:
                            dPointLv = dSum * dPointLv / 100;
                            break;
                    }
                    return Convert.ToDecimal(dPointLv.ToString("0.0"));
                case 2:                                //计算会员生日或生日月积分
                    return Convert.ToDecimal(dSum);
                case 3:                                //计算会员储值积分
                    dPointLv = dSum * dPointLv / 100;
                    return Convert.ToDecimal(dPointLv.ToString("0.0"));
                case 4:                                //计算会员储值金额
                    // Credits the sum plus sum × rate / 10000: 1000 at rate 5 gives 1000.5.
                    dPointLv = (dSum * dPointLv / 100) / 100;
                    return Convert.ToDecimal((dSum + dPointLv).ToString("0.0"));
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Builds a printer script from sale heads whose hid is in the comma list. The script opens
        /// with PRINTJY and BACK and ends with END! and a repeat-count line. An empty list returns
        /// "", no matching heads return null, and heads with KPLX "1" are skipped. Each printed
        /// head lists all its T_SALE_BODY lines by DNO.
        /// </summary>
        private string  GetSaleProSQL(string strSaleIDs)
        {
            if (strSaleIDs.Length == 0)
                return "";

            string strPrintTitle = MainForm.GetConfigByKey("Small_Title");
            string strPrintTitle1 = MainForm.GetConfigByKey("Small_Title1");

            QualeTra.Pb.Ctrl.T_SALE_HEAD t_sale_head = new QualeTra.Pb.Ctrl.T_SALE_HEAD();
            IList<QualeTra.Dao.T_SALE_HEAD> t_sale_heads = t_sale_head.GetModelList("hid in (" + SqlList(strSaleIDs) + ")");
            if (t_sale_heads.Count == 0)
            {
                return null;
            }
            QualeTra.Dao.T_SALE_HEAD t_sale_head1 = t_sale_heads[0];
            string strShopName = MainForm.ShopInfoByJMPos("shopname");
            string strShopTel = MainForm.ShopInfoByJMPos("shopphone");
            string strShopAddress = MainForm.ShopInfoByJMPos("shopaddress");
            QualeTra.Pb.Ctrl.T_SALE_BODY t_sale_body = new QualeTra.Pb.Ctrl.T_SALE_BODY();
            
            StringBuilder sb = new StringBuilder(1024);
            sb.Append("PRINTJY\r\n");
            sb.Append("BACK:1:0\r\n");
            for (int i = 0; i < t_sale_heads.Count; i++)
            {

                t_sale_head1 = t_sale_heads[i];
                if (t_sale_head1.KPLX == "1")
                {
                    continue;
                }
                IList<QualeTra.Dao.T_SALE_BODY> t_sale_bodys = t_sale_body.GetModelList("dno='" + SqlText(t_sale_head1.DNO) + "'");
                
                sb.Append("SIZE:1:2\r\n");
                sb.Append("SETB:1\r\n");
                sb.Append("RIGHT:" + strPrintTitle + "\r\n");
                sb.Append("RIGHT:STORE:" + strPrintTitle1 + "\r\n");
                sb.Append("SETB:0\r\n");
                sb.Append("SIZE:1:1\r\n");
                sb.Append("RIGHT:销售单(" + MainForm.PRINT_BILLS_NO + ")" + "\r\n");
                sb.Append("RIGHT:单号:" + t_sale_head1.DNO + " 终端号:" + MainForm.GetPosByHID(t_sale_head1.POSID) + "\r\n");
                sb.Append("RIGHT:店铺:" + strShopName + " 电话:" + strShopTel + "\r\n");
                sb.Append("RIGHT:" + strShopAddress + "\r\n");
                sb.Append("RIGHT:经手人:" + t_sale_head1.OPERID + " (" + t_sale_head1.PDATE.ToString("yyyy-MM-dd HH:mm:ss") + ")" + "\r\n");
                sb.Append("RIGHT:" + "\r\n");
                sb.Append("RIGHT::==================================:\r\n");
                sb.Append("SIZE:1:1\r\n");
                sb.Append("RIGHT:客户信息:" + t_sale_head1.KHXX + "\r\n");
                sb.Append("RIGHT:联系方式:0" + "\r\n");
                sb.Append("RIGHT:提货地点:默认仓库\r\n");
                if (t_sale_head1.INFO != "")
                {
                    sb.Append("RIGHT:单据备注:" + t_sale_head1.INFO + "\r\n");
                }
                sb.Append("RIGHT:" + "\r\n");
                sb.Append("RIGHT:  商品名称   吊牌价   折后价    数量    金额   :\r\n");
                sb.Append("RIGHT:--------------------------------:\r\n");
                for (int l = 0; l < t_sale_bodys.Count; l++)
                {

                    sb.Append("RIGHT:" + t_sale_bodys[l].NAME + "\r\n");

                    sb.Append("RIGHT:");
                    // Price, discounted price, quantity and amount are passed to CompleteString
                    // with the fixed widths 9, 9, 9 and 8, which keeps them under the header line
                    // written above.
                    sb.Append(MainForm.CompleteString(Convert.ToString(t_sale_bodys[l].PRICE), 9, true));

                    sb.Append(MainForm.CompleteString(Convert.ToString(t_sale_bodys[l].DISPRICE),9, true));
                    sb.Append(MainForm.CompleteString(Convert.ToString(t_sale_bodys[l].QTY) ,9, true));
                    sb.Append(MainForm.CompleteString(Convert.ToString(t_sale_bodys[l].XSJE),8, true));
                    sb.Append("\r\n");
                        
                }
                sb.Append("RIGHT:--------------------------------:\r\n");


                sb.Append("SIZE:1:1\r\n");
                String strsaleType = "";
                // PAYTYPE "0" always prints the SALE0 label for "1"; any other PAYTYPE is looked
                // up by its own value under SALE1.
                if (t_sale_head1.PAYTYPE == "0")
                {
                    strsaleType = MainForm.GetModelByName("SALE0","1");
                }
                else
                {
                    strsaleType = MainForm.GetModelByName("SALE1",t_sale_head1.PAYTYPE);
                }
                sb.Append("RIGHT:" + t_sale_head1.SEL01 + "  " + strsaleType + "  " + t_sale_head1.SEL05 + "次  " + t_sale_head1.SEL07 + "\r\n");
                sb.Append("SIZE:1:1\r\n");
                sb.Append("RIGHT:金额合计:￥" + MainForm.xs2(t_sale_head1.XSDE.ToString()) + "  完成时间:" + t_sale_head1.SALETIME.ToString("HH:mm:ss") + "\r\n");

                sb.Append("SIZE:0:1\r\n");
                sb.Append("RIGHT::==================================:\r\n");
                
                
                sb.Append("RIGHT:" + strPrintTitle1 + "\r\n");
                sb.Append("SIZE:1:1\r\n");
                sb.Append("RIGHT:" + "\r\n");
                sb.Append("RIGHT:" + "\r\n");
                // ENTER goes after every slip except the one built from the last head in the list.
                // A last head with KPLX "1" is skipped before this point, so the final printed
                // slip still ends with ENTER.
                if (i < t_sale_heads.Count - 1)
                    sb.Append("ENTER:\r\n");
            }


            sb.Append("END!\r\n");
            sb.Append("循环打印次数:1\r\n");
            return sb.ToString();
           
        }

        /// <summary>
        /// Appends exchange slips for every T_DIS_EXCHANGE_HEAD whose dnid is in the list to the
        /// shared MainForm.m_pubPrintImpl string, and always returns "". The caller must read that
        /// shared string afterwards, and text already in it is kept. Slips after the first are
        /// preceded by ENTER.
        /// </summary>
        private string GetConsumeProSQLs(string strDNIDs)
        {
            if (strDNIDs == "") return "";

            string strPrintTitle = MainForm.GetConfigByKey("Small_Title");
            string strPrintTitle1 = MainForm.GetConfigByKey("Small_Title1");

            string strSql = "select * from T_DIS_EXCHANGE_HEAD with (nolock) where dnid in (" + SqlList(strDNIDs) + ")";
            wdb db = new wdb();
            IDataReader dr = db.GetReadDr(strSql);
            bool bIsFrist = true;
            while (dr.Read())
            {
                if (!bIsFrist)
                    MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "ENTER:\r\n";
                else
                    bIsFrist = false;

                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "SIZE:1:2\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "SETB:1" + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:" + strPrintTitle + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:STORE:" + strPrintTitle1 + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "SETB:0" + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "SIZE:1:1\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:会员兑换";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:单号:" + Convert.ToString(dr["dno"])
                                                   + " 终端号:" + MainForm.GetPosByHID(Convert.ToString(dr["POSID"]))
                                                   + "\r\n";

                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:店铺:" + MainForm.GetShopInfoBySIGN("SHOP")
                                                   + " 电话:" + MainForm.GetShopInfoBySIGN("LINKTEL") + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:地址:" + MainForm.GetShopInfoBySIGN("ADDRESS") + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:经手人:" + Convert.ToString(dr["operid"])
                                                   + " (" + Convert.ToString(dr["pdate"]) + ")" + "\r\n";


                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:" + "\r\n";

                // The three consumption columns are negated and added, then negated back when
                // printed. YDXF 10, ZDXF 5 and JFXF 0 give -15 here and print as ￥15.
                decimal dSumMoney = -Convert.ToDecimal(dr["YDXF"]) + -Convert.ToDecimal(dr["ZDXF"]) + -Convert.ToDecimal(dr["JFXF"]);

                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:会员卡:" + Convert.ToString(dr["HYK_KH"]) + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:兑换金额:￥" + Convert.ToString(-dSumMoney) + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:完成时间:" + Convert.ToString(dr["LDATE"]) + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT: ===============================:\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:商品信息:\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT: 名称  规格 　数量   金额 \r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT: ------------------------------:" + "\r\n";

                // Body lines are printed by descending quantity times price, with the goods name,
                // spec and sex joined by "|".
                string strBodySql = "select a.GDS_EXG as T_QTY,(a.GDS_PRICE*a.GDS_EXG) as T_SXJE,(b.NAME + '|' + b.GUIGE + '|' + b.SEX) as GoodsName from "
                                  + "T_DIS_EXCHANGE_BODY a with (nolock) inner join T_GOODS b with (nolock) on a.GDS_ID=b.ID "
                                  + "where a.DNO='" + SqlText(Convert.ToString(dr["DNO"])) + "' order by cast(a.GDS_EXG as decimal(18,2))*cast(a.GDS_PRICE as decimal(18,2)) desc";
                IDataReader BDr = db.GetReadDr(strBodySql);
                while (BDr.Read())
                {
                    MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:" + Convert.ToString(BDr["GoodsName"]) + "\r\n";
                    MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:          " + MainForm.xStrD(MainForm.Get2Double(Convert.ToString(BDr["T_QTY"])), 13) + MainForm.xStrD(Convert.ToString(BDr["T_SXJE"]), 8) + "\r\n";
                }
                BDr.Close();
                BDr.Dispose();

                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "SIZE:1:0\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "SIZE:1:1\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:" + Convert.ToString(dr["INFO"]) + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:" + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:" + strPrintTitle1 + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:" + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:" + "\r\n";
                MainForm.m_pubPrintImpl = MainForm.m_pubPrintImpl + "RIGHT:" + "\r\n";
            }

            dr.Close();
            dr.Dispose();
            return "";
        }

        /// <summary>
        /// For each sale ID, loads DNO and XSDE and calls SalePoint with type "9" and the card ID.
        /// It then appends the first body line by a.ID to sbXS, which accumulates across sales.
        /// Send type "1" fills HH:MM:SS and XSJE in the configured template with the current time
        /// and this sale's total. Type "2" also appends the accumulated line list, and any other
        /// type queues nothing. The count message appears only when the queued batch's Exec returns
        /// 1.
        /// </summary>
        private void XSSendSMS(string strSaleIDs, string strPhone,string strCardID)
        {
            int iSend = 0;
            if (strSaleIDs != "")
            {
                StringBuilder sbXS = new StringBuilder(1024);
                string[] strIDList = strSaleIDs.Split(new char[] { ',' });
                wdb db = new wdb();
                wdb.wsql sql = new wdb.wsql();
                Sms dsms = new Sms();
                
                foreach (string strS in strIDList)
                {
                    string strDNO = "";
                    double dTotalMoney = 0;
                    string strSql = "select DNO,XSDE from T_SALE_HEAD with (nolock) where ID='" + SqlText(strS) + "'";
                    IDataReader dr = db.GetReadDr(strSql);
                    if (dr.Read())
                    {
                        strDNO = Convert.ToString(dr["DNO"]);
                        dTotalMoney = Convert.ToDouble(MainForm.GetNum(Convert.ToString(dr["XSDE"])));
                        dsms.SalePoint(strDNO, "9", strCardID);
                    }
                    dr.Close();
                    dr.Dispose();

                    strSql = "select a.NAME,(a.DIS_PRICE*a.POSQTY) as T_JE from T_SALE_BODY a with (nolock),T_SALE_HEAD b with (nolock) where b.ID='" + SqlText(strS) + "' and a.DNO=b.DNO order by a.ID";
                    dr = db.GetReadDr(strSql);
                    if (dr.Read())
                    {
                        sbXS.Append(Convert.ToString(dr["NAME"]) + "：" + MainForm.xs2(Convert.ToString(dr["T_JE"])) + "\r\n");
                    }
                    dr.Close();
                    dr.Dispose();

                    string content;
                    switch (MainForm.m_pubSmallSmsSendType)
                    {
                        case "1":
                            content = MainForm.m_pubSmallSmsContent.Replace("HH:MM:SS", DateTime.Now.ToString("HH:mm:ss")).Replace("XSJE", MainForm.xs2(Convert.ToString(dTotalMoney)));
                            if (MainForm.SMSLoad(db, sql, content, strPhone, "系统消息", 1, "无", "无", "无"))
                                iSend = iSend + 1;
                            break;
                        case "2":
                            content = MainForm.m_pubSmallSmsContent.Replace("HH:MM:SS", DateTime.Now.ToString("HH:mm:ss")).Replace("XSJE", MainForm.xs2(Convert.ToString(dTotalMoney)));
                            if (MainForm.SMSLoad(db, sql, content + "销售单信息：" + "\r\n" + sbXS.ToString() + "\r\n" + "以上金合计：" + MainForm.xs2(Convert.ToString(dTotalMoney)) + "", strPhone, "系统消息", 1, "无", "无", "无"))
                                iSend = iSend + 1;
                            break;
                    }
                }

                if (db.Exec(sql) == 1)
                {
                     MessageBox.Show("短信发送操作成功：发送了" + Convert.ToString(iSend) + "条短信！", "消息提示");
                }
            }
        }

        /// <summary>
        /// Credits the checked receipts to the card found by the query (DataUpdate); a card must
        /// have been found first.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.m_strCardID))
            {
                MessageBox.Show("请先查询会员卡！", "消息提示");
                return;
            }
            this.DataUpdate();
            this.SetSum();
        }

        /// <summary>
        /// Clears only the card state; grid rows and the query text remain.
        /// </summary>
        private void btnMembershipClear_Click(object sender, EventArgs e)
        {
            this.ClearCardInfo();
        }

        /// <summary>
        /// Requires non-empty query text. The lookup always goes against CARD_NO, so a phone number
        /// typed here finds nothing and clears the card state.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            if (Object.Equals(this.tbQryCardNo.Text, ""))
            {
                MessageBox.Show("请输入会员卡号！", "消息提示");
                return;
            }

            m_bIsDel = false;
            GetCardInfo(this.tbQryCardNo.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeDocSetForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lbMembershipInfo = new System.Windows.Forms.Label();
            this.btnQry = new WelteLor.Controls.JY1Button(); ;
            this.btnMembershipClear = new WelteLor.Controls.JY1Button();
            this.btnWalkInClear = new WelteLor.Controls.JY1Button(); ;
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lSplitter1 = new System.Windows.Forms.Label();
            this.dgDatas = new myMultiColHeaderDgv.MultiColHeaderDgv();
            this.cSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxButtonColumn1 = new QualeTra.TextBoxButtonColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSDNO = new QualeTra.TextBoxButtonColumn();
            this.cKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_TEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cINFO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cXJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDNO_OLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbSum = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lSplitter2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tbQryCardNo = new System.Windows.Forms.TextBox();
            this.lSplitter3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbSendMsg = new System.Windows.Forms.CheckBox();
            this.cbPrint = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbDel,
            this.tsbSave});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(1122, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lbMembershipInfo
            // 
            this.lbMembershipInfo.AutoSize = true;
            this.lbMembershipInfo.Location = new System.Drawing.Point(2, 41);
            this.lbMembershipInfo.Name = "lbMembershipInfo";
            this.lbMembershipInfo.Size = new System.Drawing.Size(233, 12);
            this.lbMembershipInfo.TabIndex = 62;
            this.lbMembershipInfo.Text = "会员资料(未找到相关资料)";
            // 
            // btnQry
            // 
            this.btnQry.Location = new System.Drawing.Point(157, 4);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(76, 27);
            this.btnQry.TabIndex = 53;
            this.btnQry.Text = "查询";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Enter += new System.EventHandler(this.tbQryCardNo_Enter);
            this.btnQry.Leave += new System.EventHandler(this.tbQryCardNo_Leave);
            // 
            // btnMembershipClear
            // 
            this.btnMembershipClear.Location = new System.Drawing.Point(914, 18);
            this.btnMembershipClear.Name = "btnMembershipClear";
            this.btnMembershipClear.Size = new System.Drawing.Size(60, 21);
            this.btnMembershipClear.TabIndex = 62;
            this.btnMembershipClear.Text = "清除";
            this.btnMembershipClear.UseVisualStyleBackColor = true;
            // 
            // btnWalkInClear
            // 
            this.btnWalkInClear.Location = new System.Drawing.Point(238, 4);
            this.btnWalkInClear.Name = "btnWalkInClear";
            this.btnWalkInClear.Size = new System.Drawing.Size(110, 27);
            this.btnWalkInClear.TabIndex = 57;
            this.btnWalkInClear.Text = "清除";
            this.btnWalkInClear.UseVisualStyleBackColor = true;
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::QualeTra.Emp.Resources.CA1;
            this.tsbAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(71, 22);
            this.tsbAdd.Text = "新增行(F2)";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.Image = global::QualeTra.Emp.Resources.CA2;
            this.tsbDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Size = new System.Drawing.Size(82, 22);
            this.tsbDel.Text = "删除行(F3)";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(82, 22);
            this.tsbSave.Text = "绑卡储值";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.lbMembershipInfo);
            this.panel1.Controls.Add(this.btnMembershipClear);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 60);
            this.panel1.TabIndex = 0;
            // 
            // lSplitter1
            // 
            this.lSplitter1.BackColor = System.Drawing.Color.Gainsboro;
            this.lSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lSplitter1.Location = new System.Drawing.Point(0, 60);
            this.lSplitter1.Name = "lSplitter1";
            this.lSplitter1.Size = new System.Drawing.Size(1100, 2);
            this.lSplitter1.TabIndex = 1;
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgDatas, "dgDatas");
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgDatas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgDatas.BorderStyleEx = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgDatas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.dgDatas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cSelect,
            this.cID,
            this.cDNO,
            this.textBoxButtonColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.cSDNO,
            this.cKH_NAME,
            this.dataGridViewTextBoxColumn5,
            this.cKH_TEL,
            this.cXJ,
            this.cSDJ,
            this.cKH_TYPE,
            this.dataGridViewTextBoxColumn6,
            this.cINFO,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.cLDATE,
            this.cDNO_OLD});
            this.dgDatas.EnterKeyPostWay = myMultiColHeaderDgv.MultiColHeaderDgv.EnterKeyPostWays.ToRight;
            this.dgDatas.MatchColors = true;
            this.dgDatas.ReadOnlyBackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDatas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgDatas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgDatas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgDatas.ShiftEnterKeyPostWay = myMultiColHeaderDgv.MultiColHeaderDgv.EnterKeyPostWays.ToLeft;
            this.dgDatas.TextMemberMark = null;
            this.dgDatas.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellValidated);
            this.dgDatas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgDatas_EditingControlShowing);
            // 
            // cSelect
            // 
            this.cSelect.Frozen = true;
            resources.ApplyResources(this.cSelect, "cSelect");
            this.cSelect.Name = "cSelect";
            // 
            // cID
            // 
            this.cID.Frozen = true;
            resources.ApplyResources(this.cID, "cID");
            this.cID.Name = "cID";
            // 
            // cDNO
            // 
            this.cDNO.Frozen = true;
            resources.ApplyResources(this.cDNO, "cDNO");
            this.cDNO.Name = "cDNO";
            // 
            // textBoxButtonColumn1
            // 
            this.textBoxButtonColumn1.Frozen = true;
            resources.ApplyResources(this.textBoxButtonColumn1, "textBoxButtonColumn1");
            this.textBoxButtonColumn1.Name = "textBoxButtonColumn1";
            this.textBoxButtonColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Frozen = true;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.Frozen = true;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.Frozen = true;
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // cSDNO
            // 
            this.cSDNO.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.cSDNO.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
            this.cSDNO.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.cSDNO.Frozen = true;
            resources.ApplyResources(this.cSDNO, "cSDNO");
            this.cSDNO.MaxInputLength = 18;
            this.cSDNO.Name = "cSDNO";
            // 
            // cKH_NAME
            // 
            this.cKH_NAME.Frozen = true;
            resources.ApplyResources(this.cKH_NAME, "cKH_NAME");
            this.cKH_NAME.Name = "cKH_NAME";
            this.cKH_NAME.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.Frozen = true;
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // cKH_TEL
            // 
            this.cKH_TEL.Frozen = true;
            resources.ApplyResources(this.cKH_TEL, "cKH_TEL");
            this.cKH_TEL.Name = "cKH_TEL";
            this.cKH_TEL.ReadOnly = true;
            // 
            // cINFO
            // 
            this.cINFO.Frozen = true;
            resources.ApplyResources(this.cINFO, "cINFO");
            this.cINFO.Name = "cINFO";
            this.cINFO.ReadOnly = true;
            // 
            // cXJ
            // 
            this.cXJ.Frozen = true;
            resources.ApplyResources(this.cXJ, "cXJ");
            this.cXJ.Name = "cXJ";
            // 
            // cSDJ
            // 
            this.cSDJ.Frozen = true;
            resources.ApplyResources(this.cSDJ, "cSDJ");
            this.cSDJ.Name = "cSDJ";
            // 
            // cKH_TYPE
            // 
            this.cKH_TYPE.Frozen = true;
            resources.ApplyResources(this.cKH_TYPE, "cKH_TYPE");
            this.cKH_TYPE.Name = "cKH_TYPE";
            this.cKH_TYPE.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.Frozen = true;
            resources.ApplyResources(this.dataGridViewTextBoxColumn6, "dataGridViewTextBoxColumn6");
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7 .. 10, cLDATE, cDNO_OLD
            // 
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Visible = false;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Visible = false;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Visible = false;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Visible = false;
            this.cLDATE.HeaderText = "结账时间";
            this.cLDATE.Name = "cLDATE";
            this.cLDATE.ReadOnly = true;
            this.cLDATE.Width = 130;
            this.cDNO_OLD.Name = "cDNO_OLD";
            this.cDNO_OLD.Visible = false;
            // The other program's labels (type, way, customer repeated) are kept but not shown.
            this.cID.Visible = false;
            this.textBoxButtonColumn1.Visible = false;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.cKH_TYPE.Visible = false;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // lbSum
            // 
            this.lbSum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbSum.ForeColor = System.Drawing.Color.Blue;
            this.lbSum.Location = new System.Drawing.Point(0, 600);
            this.lbSum.Name = "lbSum";
            this.lbSum.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbSum.Size = new System.Drawing.Size(1100, 20);
            this.lbSum.TabIndex = 4;
            this.lbSum.Text = "合计：0";
            this.lbSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.lSplitter2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1100, 60);
            this.panel2.TabIndex = 1;
            // 
            // lSplitter2
            // 
            this.lSplitter2.BackColor = System.Drawing.Color.Gainsboro;
            this.lSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lSplitter2.Location = new System.Drawing.Point(0, 58);
            this.lSplitter2.Name = "lSplitter2";
            this.lSplitter2.Size = new System.Drawing.Size(1100, 2);
            this.lSplitter2.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.tbQryCardNo);
            this.panel3.Controls.Add(this.btnQry);
            this.panel3.Controls.Add(this.btnWalkInClear);
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1097, 37);
            this.panel3.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 96;
            this.label6.Text = "会员卡/手机:";
            // 
            // tbQryCardNo
            // 
            this.tbQryCardNo.Location = new System.Drawing.Point(82, 10);
            this.tbQryCardNo.Name = "tbQryCardNo";
            this.tbQryCardNo.Size = new System.Drawing.Size(70, 21);
            this.tbQryCardNo.TabIndex = 45;
            this.tbQryCardNo.Leave += new System.EventHandler(this.tbQryCardNo_Leave);
            this.tbQryCardNo.Enter += new System.EventHandler(this.tbQryCardNo_Enter);
            this.tbQryCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbQryCardNo_KeyPress);
            // 
            // lSplitter3
            // 
            this.lSplitter3.BackColor = System.Drawing.Color.Gainsboro;
            this.lSplitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lSplitter3.Location = new System.Drawing.Point(0, 1173);
            this.lSplitter3.Name = "lSplitter3";
            this.lSplitter3.Size = new System.Drawing.Size(1100, 2);
            this.lSplitter3.TabIndex = 35;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.cbSendMsg);
            this.panel4.Controls.Add(this.cbPrint);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.ForeColor = System.Drawing.Color.Blue;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1100, 0);
            this.panel4.TabIndex = 6;
            this.panel4.Visible = false;
            // 
            // cbSendMsg
            // 
            this.cbSendMsg.AutoSize = true;
            this.cbSendMsg.Location = new System.Drawing.Point(104, 3);
            this.cbSendMsg.Name = "cbSendMsg";
            this.cbSendMsg.Size = new System.Drawing.Size(72, 16);
            this.cbSendMsg.TabIndex = 1;
            this.cbSendMsg.Text = "发送短信";
            this.cbSendMsg.UseVisualStyleBackColor = true;
            // 
            // cbPrint
            // 
            this.cbPrint.AutoSize = true;
            this.cbPrint.Location = new System.Drawing.Point(15, 3);
            this.cbPrint.Name = "cbPrint";
            this.cbPrint.Size = new System.Drawing.Size(72, 16);
            this.cbPrint.TabIndex = 0;
            this.cbPrint.Text = "打印单据";
            this.cbPrint.UseVisualStyleBackColor = true;
            // 
            // MergeDocSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 679);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.lbSum);
            this.Controls.Add(this.lSplitter3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lSplitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "MergeDocSetForm";
            this.Text = "散客单据绑卡";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;

        private WelteLor.Controls.JY1Button btnMembershipClear;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbSave;
        /// <summary>
        /// Column order set in InitializeComponent fixes the numeric indexes used above: cSelect 0,
        /// cID 1, cDNO 2, textBoxButtonColumn1 3, dataGridViewTextBoxColumn2 to 4 are 4 to 6, cSDNO
        /// 7, cKH_NAME 8, dataGridViewTextBoxColumn5 9, cKH_TEL 10, cXJ 11, cSDJ 12, cKH_TYPE 13,
        /// dataGridViewTextBoxColumn6 14, cINFO 15, dataGridViewTextBoxColumn7 to 10 are 16 to 19,
        /// cLDATE 20, cDNO_OLD 21: the 22 cells a new row and a looked-up receipt fill.
        /// </summary>
        private myMultiColHeaderDgv.MultiColHeaderDgv dgDatas;
        private System.Windows.Forms.Label lbSum;
        private WelteLor.Controls.JY1Button btnWalkInClear;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lSplitter1;
        private System.Windows.Forms.Label lSplitter2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbQryCardNo;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.Label lSplitter3;
        /// <summary>
        /// Docked at the bottom with zero height and Visible false, so its two check boxes are
        /// never shown.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox cbSendMsg;
        private System.Windows.Forms.CheckBox cbPrint;
        private System.Windows.Forms.Label lbMembershipInfo;
        /// <summary>
        /// Read-only, yet its cell button is wired to CellButtonOnClick, which always reads the
        /// receipt number from column 7 regardless of which button was clicked.
        /// </summary>
        private TextBoxButtonColumn textBoxButtonColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDNO_OLD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDNO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cSelect;
        /// <summary>
        /// The only editable number column: input is limited to 18 characters, and its button
        /// triggers the receipt lookup for the current row.
        /// </summary>
        private TextBoxButtonColumn cSDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_TEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cINFO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cXJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_TYPE;
    }
}
