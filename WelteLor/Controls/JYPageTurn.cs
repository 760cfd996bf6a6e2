/*
 * Keeps the pager's state in its texts and reads it back by parsing them: current page (the page
 * box txtCurPage), total records and total pages (labels). The page size is kept in a field and
 * chosen in the size picker, whose items read "20:20". Setting Total or ProPageCount recomputes
 * TotalPage by rounding the division up. A navigation link makes its target page current and then
 * raises PageTurnButton_Clicked, PageTurnButton_LinkClicked and PageTurnEvent with it, so a
 * handler may read either the event's page or the pager's own. Calling LabelsEnable afterwards
 * refreshes which links can be clicked.
 * The forms name the same state in several ways (PageIndex, PageNum, PageNo, CurrentPage,
 * ClsPageNow, ClsPageIndex, currentPage for CurPage; PageSize and ClsPageSize for ProPageCount; TotalCount,
 * TotalNum, SumCount, blackdata_count, RecordCount and PageRow for Total; PageCount, PageTotal and TotalPageNum for
 * TotalPage): each is a plain alias. The pager does no data access of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WelteLor.Controls
{
	/// <summary> 
	/// 翻页控件
	/// </summary>
	public class JYPageTurn : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Holds the imageList, so disposing it in Dispose also releases the images.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList;
        /// <summary>
		/// 每页显示条数
		/// </summary>
		private int m_iProPageCount = 10;
		/// <summary>
		/// 总记录数
		/// </summary>
		private int m_iTotalPageCount;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label lTotal;
		public System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lbLastPage;
		private System.Windows.Forms.Label lbDownPage;
		public System.Windows.Forms.Label lTotalPage;
		public System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lbUpPage;
		private System.Windows.Forms.Label lbFirstPage;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox cmbProPageCount;
		private System.Windows.Forms.Label lbGoPage;
		/// <summary>
		/// 当前页输入框
		/// </summary>
		public System.Windows.Forms.TextBox txtCurPage;
		/// <summary>
		/// 跳转页数
		/// </summary>
		public System.Windows.Forms.NumericUpDown NumericUpDown_PageNum;

        public JYPageTurn()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            this.InitializeComponent();
            this.SetCmb();
            this.LabelsEnable();

            this.MouseEnter += new EventHandler(Control_MouseEnter);
            this.MouseLeave += new EventHandler(Control_MouseLeave);
        }
        [Description("当前页数,只可输入数字")]
        [Category("分页属性")]
        [Browsable(true)]
		public int CurPage
		{
			get
			{
				int iPage;
				// A blank or non-numeric page box reads as page 1.
				return int.TryParse(this.txtCurPage.Text, out iPage) ? iPage : 1;
			}
			set
			{
				this.txtCurPage.Text = value.ToString();
			}
		}
        [Description("每页显示记录条数")]
        [Category("分页属性")]
        [DefaultValue(10)]
        [Browsable(true)]
		public int ProPageCount
		{
			get
			{
				return this.m_iProPageCount;
			}
			set
			{
				this.m_iProPageCount = value;
				this.SelectSize(value);
                // Records are divided by page size and rounded up. For example, 25 records at 10
                // per page gives 2.5, which becomes 3 pages, and 0 records gives 0 pages.
                this.TotalPage = this.CountPages();
			}
		}
        [Description("总记录数,只可输入数字")]
        [Category("分页属性")]
        [Browsable(true)]
		public int Total
		{
			get
			{
				return int.Parse(this.lTotal.Text.ToString());
			}
			set
			{
				this.lTotal.Text = value.ToString();
				// Keeps the record count in the field, so a later page-size change can recompute
				// pages without parsing lTotal.
				this.m_iTotalPageCount = value;
                this.TotalPage = this.CountPages();
			}
		}
        [Description("总页数,只可输入数字")]
        [Category("分页属性")]
        [Browsable(true)]
		public int TotalPage
		{
			get
			{
				return int.Parse(this.lTotalPage.Text.ToString());
			}
			set 
			{
				// Only writes the label and does not clamp CurPage to the new page count.
				this.lTotalPage.Text = value.ToString();
				this.NumericUpDown_PageNum.Maximum = Math.Max(1, value);
			}
		}

		#region 窗体使用的别名和属性
		public int PageIndex { get { return CurPage; } set { CurPage = value; } }
		public int PageNum { get { return CurPage; } set { CurPage = value; } }
		public int PageNo { get { return CurPage; } set { CurPage = value; } }
		public int CurrentPage { get { return CurPage; } set { CurPage = value; } }
		public int ClsPageNow { get { return CurPage; } set { CurPage = value; } }
		public int ClsPageIndex { get { return CurPage; } set { CurPage = value; } }
		public int PageSize { get { return ProPageCount; } set { ProPageCount = value; } }
		public int ClsPageSize { get { return ProPageCount; } set { ProPageCount = value; } }
		public int TotalCount { get { return Total; } set { Total = value; } }
		public int TotalNum { get { return Total; } set { Total = value; } }
		public int SumCount { get { return Total; } set { Total = value; } }
		public int blackdata_count { get { return Total; } set { Total = value; LabelsEnable(); } }
		public int PageCount { get { return TotalPage; } set { TotalPage = value; } }
		public int PageTotal { get { return TotalPage; } set { TotalPage = value; } }
		public int TotalPageNum { get { return TotalPage; } set { TotalPage = value; } }
		public int RecordTotal { get { return ProPageCount; } set { ProPageCount = value; } }
		public int Record { get { return Total; } set { Total = value; } }
		public int PageRows { get { return ProPageCount; } set { ProPageCount = value; } }
		public int PageRecordCount { get { return Total; } set { Total = value; LabelsEnable(); } }
		public int RecordCount { get { return Total; } set { Total = value; LabelsEnable(); } }
		public int PageRow { get { return Total; } set { Total = value; } }
		public int currentPage { get { return CurPage; } set { CurPage = value; } }
		/// <summary>
		/// 记录数文字的颜色
		/// </summary>
		public Color ForeTotalInfoColor { get { return lTotal.ForeColor; } set { lTotal.ForeColor = value; } }

		/// <summary>
		/// 可选的每页条数,设置后重建下拉列表
		/// </summary>
		public IList<int> PageSizeCollections
		{
			get
			{
				List<int> list = new List<int>();
				foreach (object item in this.cmbProPageCount.Items)
				{
					list.Add(ParseSize(item.ToString()));
				}
				return list;
			}
			set
			{
				if (value == null)
				{
					return;
				}
				this.cmbProPageCount.Items.Clear();
				foreach (int iSize in value)
				{
					this.cmbProPageCount.Items.Add(iSize + ":" + iSize);
				}
				this.SelectSize(this.m_iProPageCount);
			}
		}

		/// <summary>
		/// 当前页的数据(IDataForPage),PageTurn 从中读取记录数和每页条数
		/// </summary>
		public object DataForPage { get; set; }

		public JYControlSytle.StyleMode DockMode { get; set; }
		public int ButtonCount { get; set; }
		public string SumMoney { get; set; }
		public bool AppendNavigator { get; set; }
		public bool AppendSizeCombo { get; set; }
		public Color HideControlColor { get; set; }
		public Color ButtonColor { get; set; }
		/// <summary>
		/// 分页状态(窗体设置:1 未查询, 2 已查询)
		/// </summary>
		public int Status { get; set; }
		public UserControl Theme { get; set; }

		/// <summary>
		/// 按记录数、每页条数和当前页初始化
		/// </summary>
		public void Initialize(int iTotal, int iPageSize, int iPageNum)
		{
			this.ProPageCount = iPageSize;
			this.Total = iTotal;
			this.CurPage = iPageNum;
			this.LabelsEnable();
		}

		/// <summary>
		/// 显示总记录数
		/// </summary>
		public void ShowCount(int iTotal)
		{
			this.Total = iTotal;
			this.LabelsEnable();
		}

		/// <summary>
		/// 按总记录数重画页码(同 ShowCount)
		/// </summary>
		public void DrawControl(int iTotal)
		{
			this.ShowCount(iTotal);
		}

		/// <summary>
		/// 显示 DataForPage 的第 iPageIndex 页(小于1时为第1页)
		/// </summary>
		public void PageTurn(int iPageIndex)
		{
			if (this.DataForPage != null)
			{
				// DataForPage is an IDataForPage<T> of any T, so its counts are read by name.
				object oSize = GetValue(this.DataForPage, "PageSize");
				if (oSize is int && (int)oSize > 0)
				{
					this.m_iProPageCount = (int)oSize;
				}
				object oCount = GetValue(this.DataForPage, "RowCount");
				if (oCount is int)
				{
					this.Total = (int)oCount;
				}
			}
			this.CurPage = iPageIndex < 1 ? 1 : iPageIndex;
			this.LabelsEnable();
		}

		/// <summary>
		/// 请求记录前调用:记录数由 blackdata_count 传入,这里只刷新按钮状态
		/// </summary>
		public void blackdata_requestRecord()
		{
			this.LabelsEnable();
		}

		/// <summary>
		/// 各连接(连接串;空为程序的数据库)上最后一次分页的查询
		/// </summary>
		private static readonly Dictionary<string, string> s_lastQueries = new Dictionary<string, string>();

		/// <summary>
		/// 按SQL分页取数:在程序的数据库上(strConnection 为空时,否则在该连接串上)执行 strSql,
		/// 取第 iPageNum 页(每页 ProPageCount 行),iTotal 为总行数;本控件随之显示页数
		/// </summary>
		public DataTable DataInit(string strSql, string strConnection, IDataParameter[] parameters, int iPageNum, out int iTotal)
		{
			DataTable dtAll = new DataTable();
			QualeTra.Base.SqlConnectionService service = new QualeTra.Base.SqlConnectionService();
			using (System.Data.Common.DbConnection conn = service.CreateSqlDbConnection())
			{
				if (!string.IsNullOrEmpty(strConnection))
				{
					conn.ConnectionString = strConnection;
				}
				conn.Open();
				using (System.Data.Common.DbCommand cmd = service.CreateCommand(strSql, conn, parameters ?? new IDataParameter[0]))
				using (IDataReader reader = cmd.ExecuteReader())
				{
					dtAll.Load(reader);
				}
			}
			lock (s_lastQueries)
			{
				s_lastQueries[strConnection ?? ""] = strSql;
			}
			iTotal = dtAll.Rows.Count;
			int iPageSize = Math.Max(1, this.ProPageCount);
			int iPage = Math.Max(1, iPageNum);
			DataTable dtPage = dtAll.Clone();
			for (int i = (iPage - 1) * iPageSize; i < iTotal && i < iPage * iPageSize; i++)
			{
				dtPage.ImportRow(dtAll.Rows[i]);
			}
			this.Initialize(iTotal, iPageSize, iPage);
			return dtPage;
		}

		/// <summary>
		/// 连接上最后一次分页的查询;没有时为 null
		/// </summary>
		public static string LastQuery(string strConnection)
		{
			string strSql;
			lock (s_lastQueries)
			{
				return s_lastQueries.TryGetValue(strConnection ?? "", out strSql) ? strSql : null;
			}
		}

		private static object GetValue(object obj, string strName)
		{
			System.Reflection.PropertyInfo pi = obj.GetType().GetProperty(strName);
			return pi == null ? null : pi.GetValue(obj, null);
		}
		#endregion
		
		public delegate void PageTurnButtonEventHandler(object sender, PageTurnButtonEventArgs e);

		/// <summary>
		/// 翻页按钮项
		/// </summary>
		public enum PageButtonItem
		{
			First,
			Prev,
			Next,
			Last,
			Redirect
		}

		/// <summary>
		/// 被点击的翻页链接,matchingString 为链接文字(首页、前一页、后一页、尾页、页数)
		/// </summary>
		public class PageTurnLinkInfo
		{
			public string matchingString;

			public PageTurnLinkInfo(string strText)
			{
				matchingString = strText;
			}
		}
		
		public class PageTurnButtonEventArgs : EventArgs
		{
            private PageTurnButtonEventType eventType;
			private int pageNumber;

			public enum PageTurnButtonEventType
			{
				FistPage,          
				UpPage,      
				DownPage,
				LastPage,
				Redirect
			}
			public PageTurnButtonEventType EventType
			{
				get { return eventType; }
			}
			public int PageNumber
			{
				get { return pageNumber; }
			}
			/// <summary>
			/// 目标页(同 PageNumber)
			/// </summary>
			public int RequestedPageNum { get { return pageNumber; } }
			public int ToPage { get { return pageNumber; } }
			public int Value { get { return pageNumber; } }
			public int PageIndex { get { return pageNumber; } }
			public int Operation { get { return pageNumber; } }
			public int PageNum { get { return pageNumber; } }
			public int iPageCurrentNumber { get { return pageNumber; } }
			public int CurrentPage { get { return pageNumber; } }
			public int CurPage { get { return pageNumber; } }
			public int GoPageNum { get { return pageNumber; } }
			public int CurrPageNum { get { return pageNumber; } }
			/// <summary>
			/// 被点击的按钮项
			/// </summary>
			public PageButtonItem ClickedItem
			{
				get { return (PageButtonItem)(int)eventType; }
			}
			/// <summary>
			/// 被点击的链接
			/// </summary>
			public PageTurnLinkInfo LinkInfo
			{
				get
				{
					string[] texts = { "首页", "前一页", "后一页", "尾页", "页数" };
					return new PageTurnLinkInfo(texts[(int)eventType]);
				}
			}
			public PageTurnButtonEventArgs (PageTurnButtonEventType eType, int iPageNumber)
			{
				eventType = eType;
				pageNumber = iPageNumber;
			}
		}

        //声明要处理的事件。 
        [Description("翻页按钮点击事件")]
        [Category("分页控件操作")]
		public event PageTurnButtonEventHandler PageTurnButton_Clicked;
        [Description("翻页链接点击事件")]
        [Category("分页控件操作")]
		public event PageTurnButtonEventHandler PageTurnButton_LinkClicked;
        [Description("翻页事件")]
        [Category("分页控件操作")]
		public event PageTurnButtonEventHandler PageTurnEvent;

		/// <summary>
		/// Makes the target page current, then raises the three page events with it.
		/// </summary>
		private void RaisePageTurn(PageTurnButtonEventArgs.PageTurnButtonEventType eType, int iPageNumber)
		{
			this.CurPage = iPageNumber;
			this.LabelsEnable();
			PageTurnButtonEventArgs e = new PageTurnButtonEventArgs(eType, iPageNumber);
			if (this.PageTurnButton_Clicked != null)	//如果存在事件处理程序
			{
				this.PageTurnButton_Clicked(this, e);
			}
			if (this.PageTurnButton_LinkClicked != null)
			{
				this.PageTurnButton_LinkClicked(this, e);
			}
			if (this.PageTurnEvent != null)
			{
				this.PageTurnEvent(this, e);
			}
		}

		private void lbFirstPage_Clicked(object sender, EventArgs e)
		{
                // Always targets page 1, whatever the current page.
            this.RaisePageTurn(PageTurnButtonEventArgs.PageTurnButtonEventType.FistPage, 1);
		}
		private void lbUpPage_Clicked(object sender, EventArgs e)
		{
			// At page 1 this label is disabled by LabelsEnable, and disabled controls raise no
			// Click.
			this.RaisePageTurn(PageTurnButtonEventArgs.PageTurnButtonEventType.UpPage, this.CurPage - 1);
		}
		private void lbDownPage_Clicked(object sender, EventArgs e)
		{
			this.RaisePageTurn(PageTurnButtonEventArgs.PageTurnButtonEventType.DownPage, this.CurPage + 1);
		}
		private void lbLastPage_Clicked(object sender, EventArgs e)
		{
				// The target is whatever TotalPage's label currently holds.
			this.RaisePageTurn(PageTurnButtonEventArgs.PageTurnButtonEventType.LastPage, this.TotalPage);
			}
		private void lbGoPage_Clicked(object sender, EventArgs e)
			{
			this.RaisePageTurn(PageTurnButtonEventArgs.PageTurnButtonEventType.Redirect, (int)this.NumericUpDown_PageNum.Value);
		}
		
		/// <summary> 
		/// 控件使能状态
		/// </summary>
		public void LabelsEnable()
		{
			// The first block sets the buttons from TotalPage alone, and the later checks then
			// override them by position, so their order matters. For example, with TotalPage 3 and
			// CurPage 1, everything is enabled first and then First and Up are turned off.
			if (TotalPage == 0)
			{			
				lbFirstPage.Enabled = false;
				lbUpPage.Enabled = false;
				lbDownPage.Enabled = false;
				lbLastPage.Enabled = false;
				this.txtCurPage.Enabled = false;
			}
		    else
			{				
				lbFirstPage.Enabled = true;
				lbUpPage.Enabled = true;
				lbDownPage.Enabled = true;
				lbLastPage.Enabled = true;		
				this.txtCurPage.Enabled = true;
			}
			//响应当前页显示与设置
			if (CurPage <= 1)
			{
				lbFirstPage.Enabled = false;
				lbUpPage.Enabled = false;
				lbDownPage.Enabled = true;
				lbLastPage.Enabled = true;
			}
			if (TotalPage > 1 && CurPage == TotalPage)
			{
				lbDownPage.Enabled = false;
				lbLastPage.Enabled = false;
			}
            if (CurPage <= 1)
            {
                this.lbFirstPage.Enabled = false;
                this.lbUpPage.Enabled = false;
            }
            // Also covers a single page (CurPage 1, TotalPage 1), which the check above excludes
            // through TotalPage > 1. With TotalPage 0 all four buttons end disabled.
            if (CurPage >= TotalPage)
            {
                this.lbDownPage.Enabled = false;
                this.lbLastPage.Enabled = false;
            }
		}
		
		private void Control_MouseEnter(object sender, EventArgs e)
		{
			this.panel1.BackColor = Color.FromArgb(6,57,112);
			this.BackColor=Color.FromArgb(6,57,112);
		}
		
		private void Control_MouseLeave(object sender, EventArgs e)
		{
		}

		private void SetCmb()
		{
			this.cmbProPageCount.Items.Add("5:5");
			this.cmbProPageCount.Items.Add("10:10");
			this.cmbProPageCount.Items.Add("20:20");
			this.cmbProPageCount.Items.Add("30:30");
			this.SelectSize(this.m_iProPageCount);
		}

		/// <summary>
		/// Selects the picker item for the size, adding it when the list lacks it. The picker's
		/// change handler is skipped, so no page event is raised.
		/// </summary>
		private void SelectSize(int iSize)
		{
			string strItem = iSize + ":" + iSize;
			if (!this.cmbProPageCount.Items.Contains(strItem))
			{
				this.cmbProPageCount.Items.Add(strItem);
			}
			this.cmbProPageCount.SelectedValueChanged -= new EventHandler(this.cmbProPageCount_SelectedValueChanged);
			this.cmbProPageCount.SelectedItem = strItem;
			this.cmbProPageCount.SelectedValueChanged += new EventHandler(this.cmbProPageCount_SelectedValueChanged);
		}

		private static int ParseSize(string strItem)
		{
			// Item text "20:20" splits into ["20","20"] and index 1 gives 20.
			return int.Parse(strItem.Split(':')[1]);
		}

		private int CountPages()
		{
			return (int)Math.Ceiling((double)this.m_iTotalPageCount / (double)this.m_iProPageCount);
		}

		private void cmbProPageCount_SelectedValueChanged(object sender, EventArgs e)
		{
			// Recomputes the page count for the new size from the stored record count, then goes
			// back to page 1.
			this.m_iProPageCount = ParseSize(this.cmbProPageCount.Text);
            this.TotalPage = this.CountPages();
			this.RaisePageTurn(PageTurnButtonEventArgs.PageTurnButtonEventType.FistPage, 1);
		}

		/// <summary> 
		/// 清除所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call; from a finalizer only the base
			// cleanup runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private Label NewLink(string strText, EventHandler click)
		{
			Label lb = new Label();
			lb.AutoSize = true;
			lb.Dock = DockStyle.Left;
			lb.Padding = new Padding(4, 6, 4, 0);
			lb.Text = strText;
			lb.Cursor = Cursors.Hand;
			lb.ForeColor = Color.Blue;
			if (click != null)
			{
				lb.Click += click;
			}
			return lb;
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cmbProPageCount = new ComboBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.lbFirstPage = NewLink("首页", new EventHandler(this.lbFirstPage_Clicked));
            this.lbUpPage = NewLink("前一页", new EventHandler(this.lbUpPage_Clicked));
            this.lbDownPage = NewLink("后一页", new EventHandler(this.lbDownPage_Clicked));
            this.lbLastPage = NewLink("尾页", new EventHandler(this.lbLastPage_Clicked));
            this.lbGoPage = NewLink("跳转", new EventHandler(this.lbGoPage_Clicked));
            this.label1 = NewLink("第", null);
            this.label7 = NewLink("页/共", null);
            this.lTotalPage = NewLink("0", null);
            this.label3 = NewLink("页 记录数", null);
            this.lTotal = NewLink("0", null);
            this.txtCurPage = new TextBox();
            this.NumericUpDown_PageNum = new NumericUpDown();
            foreach (Label lb in new Label[] { this.label1, this.label7, this.lTotalPage, this.label3, this.lTotal })
            {
                lb.Cursor = Cursors.Default;
                lb.ForeColor = SystemColors.ControlText;
            }
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCurPage
            // 
            this.txtCurPage.Dock = DockStyle.Left;
            this.txtCurPage.Name = "txtCurPage";
            this.txtCurPage.Size = new Size(40, 21);
            this.txtCurPage.Text = "1";
            // 
            // NumericUpDown_PageNum
            // 
            this.NumericUpDown_PageNum.Dock = DockStyle.Left;
            this.NumericUpDown_PageNum.Minimum = 1;
            this.NumericUpDown_PageNum.Name = "NumericUpDown_PageNum";
            this.NumericUpDown_PageNum.Size = new Size(50, 21);
            // 
            // cmbProPageCount
            // 
            this.cmbProPageCount.Dock = DockStyle.Fill;
            this.cmbProPageCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProPageCount.FormattingEnabled = true;
            this.cmbProPageCount.Location = new Point(0, 0);
            this.cmbProPageCount.Name = "cmbProPageCount";
            this.cmbProPageCount.Size = new Size(70, 23);
            this.cmbProPageCount.TabIndex = 22;
            this.cmbProPageCount.SelectedValueChanged += new EventHandler(this.cmbProPageCount_SelectedValueChanged);
            // 
            // imageList
            // 
            this.imageList.Images.Add(Properties.Resources.PageTurn);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            // 
            // panel1: the links and page texts, laid out left to right. Controls docked Left are
            // placed in reverse order of adding, so they are added last-first.
            // 
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Controls.AddRange(new Control[] {
                this.lbGoPage, this.NumericUpDown_PageNum, this.lTotal, this.label3,
                this.lbLastPage, this.lbDownPage, this.lTotalPage, this.label7, this.txtCurPage,
                this.label1, this.lbUpPage, this.lbFirstPage });
            // 
            // panel2: the page-size picker on the right.
            // 
            this.panel2.Controls.Add(this.cmbProPageCount);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(70, 30);
            // 
            // JYPageTurn
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "PageTurn";
            this.Size = new Size(655, 30);
            this.TabStop = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
		}
        #endregion
	}
}
