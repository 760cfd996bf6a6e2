/*
 * Keeps the pager's state in its label texts and reads it back by parsing them: current page,
 * total records and total pages. The page size comes from the picker's item text, taken as the
 * part after the colon. Setting Total or ProPageCount recomputes TotalPage by rounding the
 * division up. The navigation handlers only raise PageTurnButton_Clicked with a target page and
 * never change CurPage themselves, so a page becomes current only when a handler sets CurPage.
 * Calling LabelsEnable afterwards refreshes which buttons can be clicked.
 */
using System;
using System.ComponentModel;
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
		public System.Windows.Forms.Label lCurPage;
		public System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lbUpPage;
		private System.Windows.Forms.Label lbFirstPage;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox cmbProPageCount;

        public JYPageTurn()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            this.InitializeComponent();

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
				
				// int.Parse throws FormatException when the label text is not a number, for
				// example when it is empty.
				return int.Parse(this.lCurPage.Text.ToString());
			}
			set
			{
				this.lCurPage.Text = value.ToString();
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
				// Item text "20:20" splits into ["20","20"] and index 1 gives 20. Text without a
				// colon makes index 1 out of range.
				this.m_iProPageCount = int.Parse(this.cmbProPageCount.Text.Split(':')[1].ToString());
				return this.m_iProPageCount;
			}
			set
			{
				this.m_iProPageCount = value;
                // Records are divided by page size and rounded up. For example, 25 records at 10
                // per page gives 2.5, which becomes 3 pages, and 0 records gives 0 pages.
                this.TotalPage = (int)Math.Ceiling((double)this.m_iTotalPageCount / (double)this.m_iProPageCount);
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
                this.TotalPage = (int)Math.Ceiling((double)this.m_iTotalPageCount / (double)this.m_iProPageCount);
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
			}
		}
		
		public delegate void PageTurnButtonEventHandler(object sender, PageTurnButtonEventArgs e);
		
		public class PageTurnButtonEventArgs : EventArgs
		{
            private PageTurnButtonEventType eventType;
			private int pageNumber;

			public enum PageTurnButtonEventType
			{
				FistPage,          
				UpPage,      
				DownPage,
				LastPage
			}
			public PageTurnButtonEventType EventType
			{
				get { return eventType; }
			}
			public int PageNumber
			{
				get { return pageNumber; }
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

		private void lbFirstPage_Clicked(object sender, EventArgs e)
		{
			if (this.PageTurnButton_Clicked != null)	//如果存在事件处理程序
			{
                // Always targets page 1, whatever the current page.
                this.PageTurnButton_Clicked(this, new PageTurnButtonEventArgs(PageTurnButtonEventArgs.PageTurnButtonEventType.FistPage, 1));
			}
		}
		private void lbUpPage_Clicked(object sender, EventArgs e)
		{
			if (this.PageTurnButton_Clicked != null)	//如果存在事件处理程序
			{
				// The target has no lower bound. At page 1 it is only kept from reaching 0 because
				// LabelsEnable disables this label, and disabled controls raise no Click.
				this.PageTurnButton_Clicked(this,new PageTurnButtonEventArgs(PageTurnButtonEventArgs.PageTurnButtonEventType.UpPage, this.CurPage - 1)); 
			}
		}
		private void lbDownPage_Clicked(object sender, EventArgs e)
		{
			if (this.PageTurnButton_Clicked != null)	//如果存在事件处理程序
			{
				this.PageTurnButton_Clicked(this,new PageTurnButtonEventArgs(PageTurnButtonEventArgs.PageTurnButtonEventType.DownPage, this.CurPage + 1)); 
			}
		}
		private void lbLastPage_Clicked(object sender, EventArgs e)
		{
			if (this.PageTurnButton_Clicked != null)	//如果存在事件处理程序
			{
				// The target is whatever TotalPage's label currently holds.
				this.PageTurnButton_Clicked(this,new PageTurnButtonEventArgs(PageTurnButtonEventArgs.PageTurnButtonEventType.LastPage, this.TotalPage)); 
			}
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
				this.lCurPage.Enabled = false;
			}
		    else
			{				
				lbFirstPage.Enabled = true;
				lbUpPage.Enabled = true;
				lbDownPage.Enabled = true;
				lbLastPage.Enabled = true;		
				this.lCurPage.Enabled = true;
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
		}

		private void cmbProPageCount_SelectedValueChanged(object sender, EventArgs e)
		{
			// Uses the same colon split as the ProPageCount getter, then recomputes the page count
			// for the new size from the stored record count.
			this.m_iProPageCount = int.Parse(this.cmbProPageCount.Text.Split(':')[1].ToString());
            this.TotalPage = (int)Math.Ceiling((double)this.m_iTotalPageCount / (double)this.m_iProPageCount);

			if (this.PageTurnButton_Clicked != null)	//如果存在事件处理程序
                this.PageTurnButton_Clicked(this, new PageTurnButtonEventArgs(PageTurnButtonEventArgs.PageTurnButtonEventType.DownPage, 0));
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

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(JYPageTurn));
            this.cmbProPageCount = new ComboBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            // 
            // cmbProPageCount
            // 
            this.cmbProPageCount.Dock = DockStyle.Fill;
            this.cmbProPageCount.Font = new Font("黑体", 12F, FontStyle.Regular);
            this.cmbProPageCount.FormattingEnabled = true;
            this.cmbProPageCount.Location = new Point(0, 0);
            this.cmbProPageCount.Name = "cmbProPageCount";
            this.cmbProPageCount.Size = new Size(121, 23);
            this.cmbProPageCount.TabIndex = 22;
            this.cmbProPageCount.SelectedValueChanged += new EventHandler(this.cmbProPageCount_SelectedValueChanged);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            // 
            // JYPageTurn
            // 
            this.Controls.Add(this.cmbProPageCount);
            this.Name = "PageTurn";
            this.Size = new Size(655, 30);
            this.TabStop = false;
		}
        #endregion
	}
}
