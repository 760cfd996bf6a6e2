/*
 * Declares a Windows Forms screen made of a main receipt grid, a tool strip of action buttons, a
 * filter panel with date pickers, combo boxes, check boxes and a text box, a page-turn control,
 * and a tab control holding two multi-header grids for per-receipt detail. Grid and button events
 * route into private handlers. The handlers share form-level state: the current sort order, a log
 * of sort orders, the last row index, the five KST strings and an editable-date limit. Each method
 * carries the NoInlining attribute, which tells the JIT never to inline it, so each stays a
 * separate frame in stack traces.
 */
using WelteLor.Controls;
using myMultiColHeaderDgv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Presenter.IncomeManagement;

namespace QualeTra.Forms
{
	/// <summary>
	/// Holds both the visible controls and the query state, so every handler reads and writes the
	/// same fields on one form instance.
	/// </summary>
	public partial class ReceiptMembershipListForm : Form, IReceiptMembershipListView
	{
		private ReceiptMembershipListPresenter m_presenter;

		private DataTable m_dtLogs;

		private string m_strOptLogType = "";

		private string m_strOptLogValue = "";
		/// <summary>
		/// Pairs an ascending and a descending choice for each of two sort keys, giving four orders
		/// in all.
		/// </summary>
		private enum OrderTypeEnum
		{
			MDATA_ASC,
			MDATA_DESC,
			SDNO_ASC,
			SDNO_DESC
		}

		/// <summary>
		/// The sort order currently in force, one of the four enum values; as a field of enum type
		/// it starts as the first member, MDATA_ASC, until assigned.
		/// </summary>
		private ReceiptMembershipListForm.OrderTypeEnum m_emOrder;

		/// <summary>
		/// An array of sort orders separate from the single current one; it stays null until some
		/// code assigns it.
		/// </summary>
		private ReceiptMembershipListForm.OrderTypeEnum[] m_emOrderLog;

		/// <summary>
		/// Kept across events so a handler can compare a row index with the one seen before; an int
		/// field starts at zero.
		/// </summary>
		private int m_iLastRowIndex;

		private string m_strKST_ALL;

		private string m_strKST_BK;

		private string m_strKST_XK;

		private string m_strKST_TH;

		private string m_strKST_DES;

		/// <summary>
		/// An integer count kept beside IsDnoEditable, which takes a DateTime and answers whether a
		/// receipt with that date may be edited.
		/// </summary>
		private int m_iEditableLimitDateCount;

		private IContainer components;

		private DataGridView dgDatas;

		private ToolStrip tsTool;

		private ToolStripButton tsbEdit;

		private ToolStripButton tsbEditDate;

		private ToolStripButton tsbPrintPrintReward;

		private ToolStripButton tsbCheckOK;

		private ToolStripButton tsbUnChecked;

		private Panel panel1;

		private JY1Button btnQry;

		private Label lbBegin;

		private DateTimePicker dtpBegin;

		private Label lbEnd;

		private DateTimePicker dtpEnd;

		private Label lbValue;

		private TextBox tbValue;

		private ComboBox cmbQryType;

		private Label label1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;

		private ToolStripButton tsbEditReward;

		private Label lbOptType;

		private ComboBox cmbOptType;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;

		private ToolStripButton tsbDel;

		private ToolStripButton tsbRestore;

		/// <summary>
		/// Paging control whose button events arrive through ptPageInfo_PageTurnButton_LinkClicked,
		/// which can hand a page number on to DataQry.
		/// </summary>
		private PageTurn ptPageInfo;

		/// <summary>
		/// Hosts two pages, one with the service-count grid and one with the gifted-product grid,
		/// which show detail for the receipt chosen in dgDatas.
		/// </summary>
		private QualeTra.Controls.TabControlEx.TabControlEx tceCountAndProduct;

		private TabPage tpSrvDetail;

		private MultiColHeaderDgv dgTimesInfo;

		private TabPage tpProDetail;

		private MultiColHeaderDgv dgDonateInfo;

		private ToolStripButton tsbPrintCustom;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;

		private ComboBox cmbShowType;

		private ToolStripButton tsbRevoke;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;

		private Panel panel2;

		private Label lbSum;

		private DataGridViewTextBoxColumn cProNAME;

		private DataGridViewTextBoxColumn cProSL;

		private DataGridViewTextBoxColumn cProTYPE;

		private DataGridViewTextBoxColumn cProTH;

		/// <summary>
		/// Check box on the filter panel; its Checked value is available to the query when results
		/// are loaded.
		/// </summary>
		private CheckBox cbIsDel;

		private Panel panel3;

		private CheckBox cbUsePad;

		/// <summary>
		/// Check box column in the main grid, so each row carries its own checked state apart from
		/// the row selection.
		/// </summary>
		private DataGridViewCheckBoxColumn cChecked;

		private DataGridViewTextBoxColumn cISSH;

		private DataGridViewTextBoxColumn cSDNO;

		private DataGridViewTextBoxColumn cMembershipInfo;

		private DataGridViewTextBoxColumn cCARDNO;

		private DataGridViewTextBoxColumn cKH_NAME;

		private DataGridViewTextBoxColumn cCARDNAME;

		private DataGridViewTextBoxColumn cKST;

		private DataGridViewTextBoxColumn cQMONEY;

		private DataGridViewTextBoxColumn cQKYE;

		private DataGridViewTextBoxColumn cQZSYE;

		private DataGridViewTextBoxColumn cQKJF;

		private DataGridViewTextBoxColumn cQKYC;

		private DataGridViewTextBoxColumn cSXY;

		private DataGridViewTextBoxColumn cSXJ;

		private DataGridViewTextBoxColumn cSQK;

		private DataGridViewTextBoxColumn cKZS;

		private DataGridViewTextBoxColumn cKCZ;

		private DataGridViewTextBoxColumn cKYC;

		private DataGridViewTextBoxColumn cZSCP;

		private DataGridViewTextBoxColumn cININFO;

		private DataGridViewTextBoxColumn cCARDSAVE;

		private DataGridViewTextBoxColumn cMDATE;

		private DataGridViewTextBoxColumn cRDATE;

		private DataGridViewTextBoxColumn cPERFORMANCE;

		private DataGridViewTextBoxColumn cOPT_MAN;

		private DataGridViewTextBoxColumn cSM;

		private DataGridViewTextBoxColumn cKDEL;

		private DataGridViewTextBoxColumn cHYCARD;

		private DataGridViewTextBoxColumn cISDEL;

		private DataGridViewTextBoxColumn cKH_ID;

		private DataGridViewTextBoxColumn cID;

		private DataGridViewTextBoxColumn cTimesXM;

		private DataGridViewTextBoxColumn cTimesCC;

		private DataGridViewTextBoxColumn cTimesType;

		private DataGridViewTextBoxColumn cTimesTH;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReceiptMembershipListForm()
		{
			this.InitializeComponent();
			this.m_strKST_ALL = "全部";
			this.m_strKST_BK = WelteLor.DAL.Hy_CardDAL.TypeRegister;
			this.m_strKST_XK = WelteLor.DAL.Hy_CardDAL.TypeAddMoney;
			this.m_strKST_TH = WelteLor.DAL.Hy_CardDAL.TypeAddPackage;
			this.m_strKST_DES = WelteLor.DAL.Xs_DanDAL.CardLogType;
			// 单据的日期可改的天数
			this.m_iEditableLimitDateCount = 30;
			this.m_emOrder = ReceiptMembershipListForm.OrderTypeEnum.MDATA_DESC;
			this.m_emOrderLog = new ReceiptMembershipListForm.OrderTypeEnum[] { this.m_emOrder };
			this.m_iLastRowIndex = -1;
			this.m_presenter = new ReceiptMembershipListPresenter(this);
		}

		/// <summary>
		/// Form.Shown fires once, the first time the form is displayed, so work placed here runs
		/// after the controls are created and laid out.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReceiptMembershipListForm_Shown(object sender, EventArgs e)
		{
			this.SetCmb();
			this.dtpBegin.Value = DateTime.Today.AddDays(-30);
			this.dtpEnd.Value = DateTime.Today;
			this.DataQry(1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCmb()
		{
			this.cmbQryType.Items.Clear();
			this.cmbQryType.Items.AddRange(new object[] { "卡号", "姓名", "单号" });
			this.cmbQryType.SelectedIndex = 0;
			this.cmbOptType.Items.Clear();
			this.cmbOptType.Items.AddRange(new object[] { this.m_strKST_ALL, this.m_strKST_BK, this.m_strKST_XK, this.m_strKST_TH, this.m_strKST_DES });
			this.cmbOptType.SelectedIndex = 0;
			this.cmbShowType.Items.Clear();
			this.cmbShowType.Items.AddRange(new object[] { "全部记录", "已审核", "未审核" });
			this.cmbShowType.SelectedIndex = 0;
		}

		/// <summary>
		/// Takes the page number to load, so both the query button and the paging control can reuse
		/// one loading routine with different pages.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void DataQry(int iPageNum)
		{
			this.m_presenter.DataQry(iPageNum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
		{
			this.DataQry(e.PageNumber);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnQry_Click(object sender, EventArgs e)
		{
			this.DataQry(1);
		}

		/// <summary>
		/// RowEnter also fires when the grid gets focus or is rebound, not only when the user
		/// clicks, so any work done here repeats on each of those events.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgDatas_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == this.m_iLastRowIndex || e.RowIndex < 0 || e.RowIndex >= this.dgDatas.Rows.Count)
			{
				return;
			}
			this.m_iLastRowIndex = e.RowIndex;
			string strID = Convert.ToString(this.dgDatas.Rows[e.RowIndex].Cells[this.cID.Index].Value);
			this.DataInitItems(strID);
			this.DataInitDonate(strID);
		}

		/// <summary>
		/// Takes a receipt identifier as a string; the detail grids are filled per receipt rather
		/// than for the whole result page.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataInitItems(string strID)
		{
			this.m_presenter.GetDetail(strID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataInitDonate(string strID)
		{
			// 次数与产品由 GetDetail 一起取得(DataInitItems)；这里只在没有产品时切到次数页
			this.tceCountAndProduct.SelectedTab = this.dgDonateInfo.Rows.Count > 0 && this.dgTimesInfo.Rows.Count == 0 ? this.tpProDetail : this.tpSrvDetail;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbEdit_Click(object sender, EventArgs e)
		{
			// 消费记录在收银开单中改单
			string strID = this.CurrentID;
			if (strID.Length == 0) return;
			if (Convert.ToString(this.dgDatas.CurrentRow.Cells[this.cKST.Index].Value) != this.m_strKST_DES)
			{
				MessageBox.Show("只有消费记录可以改单；开卡、充值、充次记录请撤销后重新办理。", "提示");
				return;
			}
			Tuple<bool, string> result = this.m_presenter.CorrectSale(Convert.ToString(this.dgDatas.CurrentRow.Cells[this.cSDNO.Index].Value));
			if (!result.Item1)
			{
				MessageBox.Show(result.Item2, "改单");
				return;
			}
			using (CashierForm form = new CashierForm())
			{
				form.DnoToLoad = result.Item2;
				form.ShowDialog(this);
			}
			this.DataQry(this.ptPageInfo.CurPage);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbEditReward_Click(object sender, EventArgs e)
		{
			// 业绩员工在改单时于收银开单中设置
			this.tsbEdit_Click(sender, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbEditDate_Click(object sender, EventArgs e)
		{
			string strID = this.CurrentID;
			if (strID.Length == 0) return;
			DateTime dtOld = Convert.ToDateTime(this.dgDatas.CurrentRow.Cells[this.cMDATE.Index].Value);
			if (!this.IsDnoEditable(dtOld))
			{
				MessageBox.Show("只能修改" + this.m_iEditableLimitDateCount + "天内的记录的日期！", "提示");
				return;
			}
			DateTime dtNew = this.dtpEnd.Value.Date.Add(dtOld.TimeOfDay);
			if (MessageBox.Show("把记录的日期改为 " + dtNew.ToString("yyyy-MM-dd") + "(结束日期)？", "修改日期", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				return;
			}
			this.m_presenter.SetDate(strID, dtNew, this.GetOptLogSQL("修改日期", strID, dtOld.ToString("yyyy-MM-dd HH:mm") + "->" + dtNew.ToString("yyyy-MM-dd HH:mm")));
			this.DataQry(this.ptPageInfo.CurPage);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbDel_Click(object sender, EventArgs e)
		{
			string strID = this.CurrentID;
			if (strID.Length == 0) return;
			if (MessageBox.Show("删除此记录？(不改变会员卡；要退回卡上请用撤销)", "删除", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
			this.m_presenter.SetDeleted(strID, true, this.GetOptLogSQL("删除", strID, ""));
			this.DataQry(this.ptPageInfo.CurPage);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbRestore_Click(object sender, EventArgs e)
		{
			string strID = this.CurrentID;
			if (strID.Length == 0) return;
			this.m_presenter.SetDeleted(strID, false, this.GetOptLogSQL("恢复", strID, ""));
			this.DataQry(this.ptPageInfo.CurPage);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				this.DataQry(1);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbPrintCustom_Click(object sender, EventArgs e)
		{
			this.PrintCurrent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbPrintPrintReward_Click(object sender, EventArgs e)
		{
			this.PrintCurrent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbCheckOK_Click(object sender, EventArgs e)
		{
			this.SetChecked(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbUnChecked_Click(object sender, EventArgs e)
		{
			this.SetChecked(false);
		}

		/// <summary>
		/// A click on a row header reports a ColumnIndex of -1 in its event arguments, which tells
		/// it apart from a click on a data cell.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgDatas_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0) return;
			// 行头点击：勾选或取消该行
			DataGridViewCell cell = this.dgDatas.Rows[e.RowIndex].Cells[this.cChecked.Index];
			cell.Value = !Convert.ToBoolean(cell.Value);
		}

		/// <summary>
		/// A header click reports RowIndex -1 and the clicked ColumnIndex, which is what lets a
		/// handler pick one of the enum sort orders by column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgDatas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (this.m_dtLogs == null) return;
			if (e.ColumnIndex == this.cMDATE.Index)
			{
				this.m_emOrder = this.m_emOrder == ReceiptMembershipListForm.OrderTypeEnum.MDATA_DESC ? ReceiptMembershipListForm.OrderTypeEnum.MDATA_ASC : ReceiptMembershipListForm.OrderTypeEnum.MDATA_DESC;
			}
			else if (e.ColumnIndex == this.cSDNO.Index)
			{
				this.m_emOrder = this.m_emOrder == ReceiptMembershipListForm.OrderTypeEnum.SDNO_ASC ? ReceiptMembershipListForm.OrderTypeEnum.SDNO_DESC : ReceiptMembershipListForm.OrderTypeEnum.SDNO_ASC;
			}
			else
			{
				return;
			}
			this.m_emOrderLog = new ReceiptMembershipListForm.OrderTypeEnum[] { this.m_emOrder };
			this.BindLogs();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbRevoke_Click(object sender, EventArgs e)
		{
			string strID = this.CurrentID;
			if (strID.Length == 0) return;
			string strCardID = Convert.ToString(this.dgDatas.CurrentRow.Cells[this.cKH_ID.Index].Value);
			if (MessageBox.Show("撤销此记录？它对会员卡的作用(余额、赠送、次数)将退回。", "撤销", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
			string strPointLogSQL;
			List<string> statements = new List<string>();
			// 先去掉次数，再退余额并重算剩余次数，最后把记录标为取消
			statements.Add(this.Revoke_GetSrvCountSQL(strID, strCardID));
			statements.Add(this.Revoke_GetSaleSQL(strID, strCardID, out strPointLogSQL));
			statements.Add(this.Revoke_GetProItemSQL(strID));
			statements.Add(strPointLogSQL);
			statements.Add(this.GetOptLogSQL("撤销", strID, ""));
			Tuple<bool, string> result = this.m_presenter.Revoke(strID, statements);
			if (!result.Item1)
			{
				MessageBox.Show(result.Item2, "撤销");
				return;
			}
			this.DataQry(this.ptPageInfo.CurPage);
		}

		/// <summary>
		/// Yields two strings, one as the return value and one through the out parameter, so a
		/// caller can run or batch both statements together.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string Revoke_GetSaleSQL(string strLogID, string strCardID, out string strPointLogSQL)
		{
			// 卡余额退回：减去充值与赠送，加回卡上付的钱(充次)，重算剩余次数(先去掉记录加的次数)；记录标为取消
			strPointLogSQL = "UPDATE KH_CARD_LOG SET IsCancel = 1 WHERE LogID = @LogID";
			return @"UPDATE Base_kh SET
					CARDSUM = CARDSUM - (SELECT l.SaveMoney - l.CardPrice FROM KH_CARD_LOG l WHERE l.LogID = @LogID),
					LDSUM = LDSUM - (SELECT l.DonateMoney FROM KH_CARD_LOG l WHERE l.LogID = @LogID),
					SYSR = SYSR - (SELECT l.DonateMoney FROM KH_CARD_LOG l WHERE l.LogID = @LogID),
					CKCS = CKCS - (SELECT CASE WHEN l.SaveMoney > 0 THEN 1 ELSE 0 END FROM KH_CARD_LOG l WHERE l.LogID = @LogID),
					CKSUM = CKSUM - (SELECT l.SaveMoney FROM KH_CARD_LOG l WHERE l.LogID = @LogID),
					XFSUM = XFSUM - (SELECT l.CardPrice FROM KH_CARD_LOG l WHERE l.LogID = @LogID),
					Debt = Debt - (SELECT l.Debt FROM KH_CARD_LOG l WHERE l.LogID = @LogID),
					LDCS = (SELECT ISNULL(SUM(s.CurrentTimes), 0) FROM Base_ClientSrvCard s
						WHERE s.ClientID = @CardID AND s.DeleteTag = 0 AND s.Unlimited = 0)
				WHERE ID = @CardID AND EXISTS (SELECT 1 FROM KH_CARD_LOG l WHERE l.LogID = @LogID AND l.IsCancel = 0)";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string Revoke_GetProItemSQL(string strLogID)
		{
			// 卡记录所在的单据(消费单)作废
			return @"UPDATE jxc_dan SET flag = 'T' WHERE type = 'TLT' AND dno = (SELECT l.SaleNo FROM KH_CARD_LOG l WHERE l.LogID = @LogID)";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string Revoke_GetSrvCountSQL(string strLogID, string strCardID)
		{
			// 记录加的计次项目去掉
			return @"UPDATE Base_ClientSrvCard SET DeleteTag = 1 WHERE LogID = @LogID AND ClientID = @CardID
				AND EXISTS (SELECT 1 FROM KH_CARD_LOG l WHERE l.LogID = @LogID AND l.IsCancel = 0)";
		}

		/// <summary>
		/// Takes an operation type, a receipt identifier and a value, all as strings, and returns a
		/// string so the result can join other statements.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetOptLogSQL(string strOptType, string strDnoID, string strValue)
		{
			// 操作记入 KH_CARD_LOG_OPT；类型与内容经 OptLogType、OptLogValue 作为参数传给语句
			this.m_strOptLogType = strOptType;
			this.m_strOptLogValue = strValue;
			return "INSERT INTO KH_CARD_LOG_OPT (LogID, OptType, OptValue, Operator, OptTime) VALUES (@LogID, @OptType, @OptValue, @Operator, @Now)";
		}

		#region IReceiptMembershipListView
		public DateTime BeginDate
		{
			get { return this.dtpBegin.Value.Date; }
		}

		public DateTime EndDate
		{
			get { return this.dtpEnd.Value.Date; }
		}

		public string QryType
		{
			get { return this.cmbQryType.SelectedIndex == 1 ? "NAME" : this.cmbQryType.SelectedIndex == 2 ? "SDNO" : "CARDNO"; }
		}

		public string QryValue
		{
			get { return this.tbValue.Text.Trim(); }
		}

		public string OptType
		{
			get { return this.cmbOptType.SelectedIndex <= 0 ? "" : Convert.ToString(this.cmbOptType.SelectedItem); }
		}

		public bool ShowDel
		{
			get { return this.cbIsDel.Checked; }
		}

		public int PageSize
		{
			get { return this.ptPageInfo.PageSize; }
		}

		public string OptLogType
		{
			get { return this.m_strOptLogType; }
		}

		public string OptLogValue
		{
			get { return this.m_strOptLogValue; }
		}

		public IDataForPage<DataRow> Logs
		{
			set
			{
				this.m_dtLogs = value.Data.Count > 0 ? value.Data[0].Table.Clone() : null;
				if (this.m_dtLogs != null)
				{
					foreach (DataRow row in value.Data)
					{
						this.m_dtLogs.ImportRow(row);
					}
				}
				this.ptPageInfo.Initialize(value.RowCount, value.PageSize, value.PageNum);
				this.BindLogs();
			}
		}

		public DataTable TimesInfo
		{
			set { this.dgTimesInfo.DataSource = value; }
		}

		public DataTable DonateInfo
		{
			set { this.dgDonateInfo.DataSource = value; }
		}
		#endregion

		/// <summary>
		/// 按审核显示方式过滤、按排序方式排列本页记录；合计消费与充值金额
		/// </summary>
		private void BindLogs()
		{
			this.m_iLastRowIndex = -1;
			if (this.m_dtLogs == null)
			{
				this.dgDatas.DataSource = null;
				this.lbSum.Text = "";
				this.TimesInfo = null;
				this.DonateInfo = null;
				return;
			}
			DataView dv = new DataView(this.m_dtLogs);
			dv.RowFilter = this.cmbShowType.SelectedIndex == 1 ? "ISSH = 1" : this.cmbShowType.SelectedIndex == 2 ? "ISSH = 0" : "";
			switch (this.m_emOrder)
			{
				case ReceiptMembershipListForm.OrderTypeEnum.MDATA_ASC: dv.Sort = "MDATE ASC"; break;
				case ReceiptMembershipListForm.OrderTypeEnum.SDNO_ASC: dv.Sort = "SDNO ASC"; break;
				case ReceiptMembershipListForm.OrderTypeEnum.SDNO_DESC: dv.Sort = "SDNO DESC"; break;
				default: dv.Sort = "MDATE DESC"; break;
			}
			this.dgDatas.DataSource = dv;
			decimal sum = 0m;
			foreach (DataRowView row in dv)
			{
				sum += Convert.ToDecimal(row["QMONEY"]);
			}
			this.lbSum.Text = "记录 " + dv.Count + " 条，金额合计 " + sum.ToString("F2");
			if (this.dgDatas.Rows.Count > 0)
			{
				this.dgDatas_RowEnter(this.dgDatas, new DataGridViewCellEventArgs(0, 0));
			}
		}

		private string CurrentID
		{
			get { return this.dgDatas.CurrentRow == null ? "" : Convert.ToString(this.dgDatas.CurrentRow.Cells[this.cID.Index].Value); }
		}

		/// <summary>
		/// 打印当前记录：消费记录显示其收银小票(小票上有各项目的业绩员工)
		/// </summary>
		private void PrintCurrent()
		{
			if (this.dgDatas.CurrentRow == null) return;
			if (Convert.ToString(this.dgDatas.CurrentRow.Cells[this.cKST.Index].Value) != this.m_strKST_DES
				|| !QualeTra.Base.CashierReceipt.Show(Convert.ToString(this.dgDatas.CurrentRow.Cells[this.cSDNO.Index].Value)))
			{
				MessageBox.Show("只有已结的消费记录有收银小票。", "打印");
			}
		}

		/// <summary>
		/// 审核或取消审核勾选的记录(没有勾选时为当前记录)
		/// </summary>
		private void SetChecked(bool isChecked)
		{
			List<string> ids = new List<string>();
			foreach (DataGridViewRow row in this.dgDatas.Rows)
			{
				if (Convert.ToBoolean(row.Cells[this.cChecked.Index].Value)) ids.Add(Convert.ToString(row.Cells[this.cID.Index].Value));
			}
			if (ids.Count == 0 && this.CurrentID.Length > 0) ids.Add(this.CurrentID);
			foreach (string id in ids)
			{
				this.m_presenter.SetChecked(id, isChecked, this.GetOptLogSQL(isChecked ? "审核" : "取消审核", id, ""));
			}
			this.DataQry(this.ptPageInfo.CurPage);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsDnoEditable(DateTime dnoDateTime)
		{
			return (DateTime.Today - dnoDateTime.Date).TotalDays <= this.m_iEditableLimitDateCount;
		}

		/// <summary>
		/// The disposing flag is true when called through Dispose() and false when called from a
		/// finalizer, so managed members such as the components container may be released only in
		/// the first case.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
