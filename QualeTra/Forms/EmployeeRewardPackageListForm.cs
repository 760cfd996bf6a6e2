/*
 * Shows one page of employee reward records in a grid and writes each edited row back to the
 * database. DataInit fills the grid from a paged query and turns off the cell-change handler while
 * it loads, so loading does not trigger any writes. Once the grid is loaded, each edit to a money
 * or method column tags the row with "true" and writes it at once through AddOrUpdate. dgSave
 * writes any rows still tagged and clears the tag. It runs when the save button is clicked, when
 * focus leaves the grid and after a row is validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Classes;
using WelteLor.DAL;

namespace QualeTra.Forms
{
	public class EmployeeRewardPackageListForm : Form
	{
		private DataTable dtWay;

		/// <summary>
		/// Grid row index that AddOrUpdate reads. It must be set just before each call, as
		/// dgDatas_CellValueChanged and dgSave both do.
		/// </summary>
		private int m_iRowEdit;

		private WelteLor.Common.EditTypeEnum m_eEditType = WelteLor.Common.EditTypeEnum.ety_Add;

		private IContainer components = null;

		private myMultiColHeaderDgv.MultiColHeaderDgv dgDatas;

		private ToolStripButton tsbMoneySave;

		private ToolStrip toolStrip2;

		private PageTurn ptPageInfo;

		private DataGridViewTextBoxColumn cTCID;

		private DataGridViewTextBoxColumn cNAME;

		private DataGridViewTextBoxColumn cTHID;

		private DataGridViewTextBoxColumn cYJ;

		private DataGridViewComboBoxColumn cYJFS;

		private DataGridViewTextBoxColumn cTC;

		private DataGridViewComboBoxColumn cTCFS;

		public EmployeeRewardPackageListForm()
		{
			base.Text = Program.sModul;
			this.InitializeComponent();
			// Handlers are attached after InitializeComponent because the controls do not exist
			// before then.
			this.tsbMoneySave.Click += new EventHandler(this.tsbMoneySave_Click);
			this.ptPageInfo.PageTurnButton_Clicked += new PageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_Clicked);
			this.dgDatas.DataError += new DataGridViewDataErrorEventHandler(this.dgDatas_DataError);
			this.dgDatas.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgDatas_EditingControlShowing);
			this.dgDatas.Leave += new EventHandler(this.dgDatas_Leave);
			this.dgDatas.RowValidated += new DataGridViewCellEventHandler(this.dgDatas_RowValidated);
			this.dgDatas.CellValueChanged += new DataGridViewCellEventHandler(this.dgDatas_CellValueChanged);
			base.KeyPreview = true;
		}

		/// <summary>
		/// Loads page iPageNum with 25 rows per page, paged on SU_AutoID. A non-empty error string
		/// is shown instead, and the grid is left cleared.
		/// </summary>
		private void DataInit(int iPageNum)
		{
			dgDatas.Rows.Clear();
			string text = "SELECT * FROM dbo.[func_SalaryJjtcflInfo]";
			ptPageInfo.SqlStr = text;
			ptPageInfo.PageInfo = new PageControl(text, ptPageInfo.PageRow, 25, "SU_AutoID");
			object table = ptPageInfo.PageInfo.GetTable((DbHelperSQL)null, iPageNum, out var ex);
			if (ex != "")
			{
				MessageBoxEx.Show(ex);
			}
			else if (table != null)
			{
				// Detached while rows are filled, so setting cell values does not tag rows or
				// write them back. It is reattached after the loop.
				dgDatas.CellValueChanged -= new DataGridViewCellEventHandler(dgDatas_CellValueChanged);
				int num = 0;
				foreach (DataRow row in ((DataTable)table).Rows)
				{
					dgDatas.Rows.Add();
					// The grid was cleared at the start, so the row just added always sits at
					// index num.
					DataGridViewRow dataGridViewRow = dgDatas.Rows[num];
					foreach (DataGridViewColumn dataGridViewColumn in dgDatas.Columns)
					{
						// Grid columns are matched to result columns by Name, and grid columns
						// with no matching result column stay empty. Combo cells get a string
						// value, and a null value becomes an empty string.
						if (!((DataTable)table).Columns.Contains(dataGridViewColumn.Name) || !(dataGridViewColumn is DataGridViewComboBoxColumn))
						{
							if (((DataTable)table).Columns.Contains(dataGridViewColumn.Name))
							{
								dataGridViewRow.Cells[dataGridViewColumn.Name].Value = row[dataGridViewColumn.Name];
							}
						}
						else
						{
							DataGridViewComboBoxCell obj = (DataGridViewComboBoxCell)dataGridViewRow.Cells[dataGridViewColumn.Name];
							object obj2 = row[dataGridViewColumn.Name];
							obj.Value = ((obj2 == null) ? string.Empty : obj2.ToString());
						}
					}
					num++;
				}
				dgDatas.CellValueChanged += new DataGridViewCellEventHandler(dgDatas_CellValueChanged);
			}
		}

		private void SetCmb()
		{
			dtWay = new DataTable();
			dtWay.Columns.Add("收取方式");
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("DispName", typeof(string));
			dataTable.Columns.Add("ValueName", typeof(string));
			DataRow dataRow = dataTable.NewRow();
			dataRow["DispName"] = "从工资中计取";
			dataRow["ValueName"] = "从工资中计取";
			dataTable.Rows.Add(dataRow);
			DataRow dataRow2 = dataTable.NewRow();
			dataRow2["DispName"] = "从个人帐扣";
			dataRow2["ValueName"] = "从个人帐扣";
			dataTable.Rows.Add(dataRow2);
			cYJFS.Items.AddRange("从工资中计取", "从个人帐扣");
			cYJFS.ValueMember = "ValueName";
			cYJFS.DataSource = dataTable;
			cYJFS.DisplayMember = "DispName";
			cTCFS.Items.AddRange("从工资中计取", "从个人帐扣");
			cTCFS.ValueMember = "ValueName";
			cTCFS.DisplayMember = "DispName";
			cTCFS.DataSource = dataTable;
		}

		private void dgDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			TextBox textBox = e.Control as TextBox;
			if (textBox == null)
			{
				return;
			}
			// The editing TextBox is reused between cells. Removing CheckKey before adding it
			// keeps it from being subscribed twice to cYJ or cTC.
			if (dgDatas.CurrentCellAddress.X == dgDatas.Columns["cYJ"].Index)
			{
				textBox.KeyPress -= CheckKey;
				textBox.KeyPress += CheckKey;
			}
			if (dgDatas.CurrentCellAddress.X == dgDatas.Columns["cTC"].Index)
			{
				textBox.KeyPress -= CheckKey;
				textBox.KeyPress += CheckKey;
			}
		}

		private void CheckKey(object sender, KeyPressEventArgs e)
		{
			e.Handled = WelteLor.Common.KeyPressModule.OnlyReceiveNumber(sender, e.KeyChar);
		}

		/// <summary>
		/// Handling this event without setting ThrowException stops the grid from showing its
		/// default error dialog.
		/// </summary>
		private void dgDatas_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		private void dgDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex >= 0 leaves out the header row. Only the four editable amount and method
			// columns mark a row and write it.
			if (e.RowIndex >= 0 && (e.ColumnIndex == dgDatas.Columns["cYJ"].Index || e.ColumnIndex == dgDatas.Columns["cYJFS"].Index || e.ColumnIndex == dgDatas.Columns["cTC"].Index || e.ColumnIndex == dgDatas.Columns["cTCFS"].Index))
			{
				m_iRowEdit = e.RowIndex;
				dgDatas.Rows[m_iRowEdit].Tag = "true";
				AddOrUpdate();
				dgDatas.Rows[m_iRowEdit].Tag = "false";
			}
		}

		private int AddOrUpdate()
		{
			string text = "";
			DataGridViewRow gridRow = dgDatas.Rows[m_iRowEdit];
			DataRow dataRow = gridRow.GetDataRow((DataTable)dgDatas.DataSource);
			if (gridRow.Cells["cTCID"].Value != null && gridRow.Cells["cTCID"].Value.ToString() != "")
			{
				m_eEditType = WelteLor.Common.EditTypeEnum.ety_Modify;
				text = "update dbo.[interface_Salary_EmployeeTC] set [sFLJE]=@sFLJE,[sYJ]=@sYJ,[sYJXS]=@SYJXS,[sYJFS]=@SYJFS,[sYJJE]=@sYJJE,[sYJFD]=@SYJFD,sTC=@sTC,[sTCFS]=@sTCFS,[sJS]=@sJS,sModify='true' ,[sCZRY]=@sCZRY where SU_AutoID=@SU_AutoID ";
			}
			else
			{
				m_eEditType = WelteLor.Common.EditTypeEnum.ety_Add;
				text = "insert into dbo.[interface_Salary_EmployeeTC](SU_AutoID,[sFLJE],[sYJ],SYJXS,[sYJFS],[sYJJE],[sYJFD],sTC,[sTCFS],[sJS],[sCZRY]) values(@SU_AutoID,@sFLJE,@sYJ,@SYJXS,@sYJFS,@sYJJE,@SYJFD,@sTC,@sTCFS,@sJS,@sCZRY)";
			}
			return DbHelperSQL.ExecuteSql(text, dataRow);
		}

		private void dgSave()
		{
			if (dgDatas.Rows.Count > 0)
			{
				// Commits the cell being edited first, so its value is in the grid before the
				// tagged rows are written.
				dgDatas.EndEdit(DataGridViewDataErrorContexts.Commit);
				foreach (DataGridViewRow row in dgDatas.Rows)
				{
					if (Convert.ToString(row.Tag) == "true")
					{
						m_iRowEdit = row.Index;
						AddOrUpdate();
						// Clears the tag so the next save trigger does not write this row again.
						row.Tag = "false";
					}
				}
			}
		}

		private void tsbMoneySave_Click(object sender, EventArgs e)
		{
			dgSave();
		}

		private void dgDatas_Leave(object sender, EventArgs e)
		{
			dgSave();
		}

		/// <summary>
		/// Validating a row, leaving the grid and clicking the save button all end in the same
		/// dgSave.
		/// </summary>
		private void dgDatas_RowValidated(object sender, DataGridViewCellEventArgs e)
		{
			dgSave();
		}

		private void ptPageInfo_PageTurnButton_Clicked(object sender, PageTurn.PageTurnButtonEventArgs e)
		{
			// Reloads the grid for the page the pager reports. Any changes already tagged were
			// written when their cells changed.
			DataInit(e.CurrPageNum);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// DataInit copies values by column Name, so these names must stay equal to the query's
		/// column names. The grid cannot add or delete rows, so all rows come from the loaded page.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QualeTra.Forms.EmployeeRewardPackageListForm));
			System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cYJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cYJFS = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.cTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cTCFS = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.cTCID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cTHID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgDatas = new myMultiColHeaderDgv.MultiColHeaderDgv(this.components);
			this.tsbMoneySave = new System.Windows.Forms.ToolStripButton();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.ptPageInfo = new QualeTra.Forms.PageTurn();
			((System.ComponentModel.ISupportInitialize)this.dgDatas).BeginInit();
			this.dgDatas.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			base.SuspendLayout();
			this.cYJ.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
			{
				BackColor = System.Drawing.Color.White,
				ForeColor = System.Drawing.Color.Red
			};
			this.cYJ.HeaderText = "";
			this.cYJ.Name = "cYJ";
			this.cYJ.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.cYJFS.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
			{
				BackColor = System.Drawing.Color.White
			};
			this.cYJFS.HeaderText = "";
			this.cYJFS.Name = "cYJFS";
			this.cYJFS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.cTC.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
			{
				BackColor = System.Drawing.Color.White,
				ForeColor = System.Drawing.Color.Red
			};
			this.cTC.HeaderText = "";
			this.cTC.Name = "cTC";
			this.cTC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.cTCFS.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
			{
				BackColor = System.Drawing.Color.White
			};
			this.cTCFS.HeaderText = "";
			this.cTCFS.Name = "cTCFS";
			this.cTCFS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.cTCID.HeaderText = "";
			this.cTCID.Name = "cTCID";
			this.cTCID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.cNAME.HeaderText = "";
			this.cNAME.Name = "cNAME";
			this.cNAME.ReadOnly = true;
			this.cNAME.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.cTHID.HeaderText = "";
			this.cTHID.Name = "cTHID";
			this.cTHID.ReadOnly = true;
			this.cTHID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgDatas.AllowUserToAddRows = false;
			this.dgDatas.AllowUserToDeleteRows = false;
			this.dgDatas.AllowUserToResizeColumns = false;
			gridCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 238, 238);
			this.dgDatas.AlternatingRowsDefaultCellStyle = gridCellStyle;
			this.dgDatas.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9f);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgDatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dgDatas.ColumnHeadersHeight = 50;
			this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgDatas.Columns.AddRange(this.cTCID, this.cNAME, this.cTHID, this.cYJ, this.cYJFS, this.cTC, this.cTCFS);
			this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDatas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgDatas.Location = new System.Drawing.Point(0, 25);
			this.dgDatas.Name = "dgDatas";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgDatas.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgDatas.RowHeadersVisible = false;
			this.dgDatas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9f);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.PowderBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			this.dgDatas.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgDatas.RowTemplate.Height = 30;
			this.dgDatas.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgDatas.Size = new System.Drawing.Size(732, 394);
			this.dgDatas.TabIndex = 3;
			this.tsbMoneySave.AutoSize = false;
			this.tsbMoneySave.Image = global::QualeTra.Properties.Resources.save;
			this.tsbMoneySave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbMoneySave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbMoneySave.Name = "tsbMoneySave";
			this.tsbMoneySave.Size = new System.Drawing.Size(100, 22);
			this.tsbMoneySave.Text = "保存工资汇总";
			this.toolStrip2.AutoSize = false;
			this.toolStrip2.BackColor = System.Drawing.SystemColors.Window;
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
			{
				this.tsbMoneySave
			});
			this.toolStrip2.Location = new System.Drawing.Point(0, 2);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(711, 22);
			this.toolStrip2.TabIndex = 5;
			this.toolStrip2.Text = "toolStrip2";
			this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ptPageInfo.Location = new System.Drawing.Point(0, 389);
			this.ptPageInfo.Name = "ptPageInfo";
			this.ptPageInfo.Size = new System.Drawing.Size(732, 30);
			this.ptPageInfo.TabIndex = 6;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(732, 419);
			base.Controls.Add(this.dgDatas);
			base.Controls.Add(this.ptPageInfo);
			base.Controls.Add(this.toolStrip2);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.MaximizeBox = false;
			base.Name = "EmployeeRewardPackageListForm";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "员工";
			((System.ComponentModel.ISupportInitialize)this.dgDatas).EndInit();
			this.dgDatas.ResumeLayout(false);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
