/*
 * A Windows Forms user control for paging that publishes the current page, records per page, total
 * records and total pages as properties in the designer. It also declares a click event whose
 * arguments pair a button type with a page number. Private methods with event-handler signatures
 * sit beside the label, combo box and panel fields declared in the designer region. Defining TRACE
 * here turns on System.Diagnostics.Trace calls compiled in this file only.
 */
#define TRACE
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace QualeTra
{
    public class PageTurn : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Follows the sender-plus-arguments shape of System.EventHandler, so a subscriber gets the
        /// raising control as sender and a PageTurnButtonEventArgs for the press.
        /// </summary>
        public delegate void PageTurnButtonEventHandler(object sender, PageTurnButtonEventArgs e);

        public class PageTurnButtonEventArgs : System.EventArgs
        {
            private PageTurnButtonEventArgs.PageTurnButtonEventType eventType;

            public PageTurnButtonEventArgs.PageTurnButtonEventType EventType
            {
                get
                {
                    return default(PageTurnButtonEventArgs.PageTurnButtonEventType);
                }
            }
            private int pageNumber;

            public int PageNumber
            {
                get
                {
                    return default(int);
                }
            }
            /// <summary>
            /// Values are fixed at 0 to 3, so casting an int maps 0 to FistPage and 3 to LastPage,
            /// and FistPage is the default value of the type.
            /// </summary>
            public enum PageTurnButtonEventType
            {
                FistPage = 0,
                UpPage = 1,
                DownPage = 2,
                LastPage = 3
            }
            public PageTurnButtonEventArgs(PageTurnButtonEventArgs.PageTurnButtonEventType eType, int iPageNumber)
            {
            }
        }
        private int m_iTotalPageCount;
        private int m_iProPageCount;
        private PageTurn.PageTurnButtonEventHandler ry;
        /// <summary>
        /// Category and Description only group and caption the event in the designer's Events list
        /// and have no effect at run time.
        /// </summary>
        [Category("分页控件操作")]
        [Description("翻页按钮点击事件")]
        public event PageTurn.PageTurnButtonEventHandler PageTurnButton_Clicked
        {
            add { }
            remove { }
        }
        /// <summary>
        /// Browsable(true) lists the property in the Properties window, grouped with the other
        /// paging properties under their shared Category.
        /// </summary>
        [Browsable(true), Category("分页属性"), Description("当前页数,只可输入数字")]
        public int CurPage
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }
        /// <summary>
        /// DefaultValue(10) makes the designer treat 10 as unchanged, so that value is shown in
        /// normal type and left out of the host form's generated code, while any other value is
        /// serialized.
        /// </summary>
        [Browsable(true), Category("分页属性"), DefaultValue(10), Description("每页显示记录条数")]
        public int ProPageCount
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }
        [Browsable(true), Category("分页属性"), Description("总记录数,只可输入数字")]
        public int Total
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }
        [Browsable(true), Category("分页属性"), Description("总页数,只可输入数字")]
        public int TotalPage
        {
            get
            {
                return default(int);
            }
            set
            {
            }
        }
        public PageTurn()
        {
        }
        private void lbFirstPage_Clicked(object sender, System.EventArgs e)
        {
        }
        private void lbUpPage_Clicked(object sender, System.EventArgs e)
        {
        }
        private void lbDownPage_Clicked(object sender, System.EventArgs e)
        {
        }
        private void lbLastPage_Clicked(object sender, System.EventArgs e)
        {
        }
        public void LabelsEnable()
        {
        }
        private void Control_MouseEnter(object sender, System.EventArgs e)
        {
        }
        private void Control_MouseLeave(object sender, System.EventArgs e)
        {
        }
        private void SetCmb()
        {
        }
        private void cmbProPageCount_SelectedValueChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Component calls this with true from Dispose() and with false on finalization, and only
        /// the true case may release managed objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// These caption labels are public, so a hosting form can reach them directly, while the
        /// buttons, combo box and panels below stay private.
        /// </summary>
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lTotal;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lTotalPage;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label lCurPage;
        private System.Windows.Forms.Label lbFirstPage;
        private System.Windows.Forms.Label lbUpPage;
        private System.Windows.Forms.Label lbDownPage;
        private System.Windows.Forms.Label lbLastPage;
        private System.Windows.Forms.ComboBox cmbProPageCount;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
