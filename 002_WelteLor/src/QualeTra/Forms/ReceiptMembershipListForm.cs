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
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace QualeTra.Forms
{
	/// <summary>
	/// Holds both the visible controls and the query state, so every handler reads and writes the
	/// same fields on one form instance.
	/// </summary>
	public class ReceiptMembershipListForm : Form
	{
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
		}

		/// <summary>
		/// Form.Shown fires once, the first time the form is displayed, so work placed here runs
		/// after the controls are created and laid out.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReceiptMembershipListForm_Shown(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCmb()
		{
		}

		/// <summary>
		/// Takes the page number to load, so both the query button and the paging control can reuse
		/// one loading routine with different pages.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataQry(int iPageNum)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnQry_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// RowEnter also fires when the grid gets focus or is rebound, not only when the user
		/// clicks, so any work done here repeats on each of those events.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgDatas_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Takes a receipt identifier as a string; the detail grids are filled per receipt rather
		/// than for the whole result page.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataInitItems(string strID)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DataInitDonate(string strID)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbEdit_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbEditReward_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbEditDate_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbDel_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbRestore_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbPrintCustom_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbPrintPrintReward_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbCheckOK_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbUnChecked_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A click on a row header reports a ColumnIndex of -1 in its event arguments, which tells
		/// it apart from a click on a data cell.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgDatas_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
		}

		/// <summary>
		/// A header click reports RowIndex -1 and the clicked ColumnIndex, which is what lets a
		/// handler pick one of the enum sort orders by column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgDatas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tsbRevoke_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Yields two strings, one as the return value and one through the out parameter, so a
		/// caller can run or batch both statements together.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string Revoke_GetSaleSQL(string strLogID, string strCardID, out string strPointLogSQL)
		{
			// C# requires an out parameter to be assigned on every return path, so this assignment
			// must stay ahead of the return.
			strPointLogSQL = null;
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string Revoke_GetProItemSQL(string strLogID)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string Revoke_GetSrvCountSQL(string strLogID, string strCardID)
		{
			return null;
		}

		/// <summary>
		/// Takes an operation type, a receipt identifier and a value, all as strings, and returns a
		/// string so the result can join other statements.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetOptLogSQL(string strOptType, string strDnoID, string strValue)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsDnoEditable(DateTime dnoDateTime)
		{
			return true;
		}

		/// <summary>
		/// The disposing flag is true when called through Dispose() and false when called from a
		/// finalizer, so managed members such as the components container may be released only in
		/// the first case.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		/// <summary>
		/// Creates the controls, sets their properties and wires the event handlers named above, so
		/// it must run before any handler can fire.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}
	}
}
