/*
 * The pager under the other name the member forms give it (QualeTra.Forms.PageTurn): QualeTra.PageTurn,
 * with the looks HyConsumeListForm's designer sets (back colours, text colours, font, the tip's format)
 * and DataSource(total, page size), which shows a query's record count.
 */
using System.Drawing;

namespace QualeTra.Forms
{
    public class PageTurn : QualeTra.PageTurn
    {
        public Color PageColor
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        public Color PageInfo_Color
        {
            get { return this.lTotal.BackColor; }
            set { this.label1.BackColor = this.label3.BackColor = this.label7.BackColor = this.lTotal.BackColor = this.lTotalPage.BackColor = value; }
        }

        public Color PageCurrentTextColor
        {
            get { return this.txtCurPage.ForeColor; }
            set { this.txtCurPage.ForeColor = value; }
        }

        public Color PageTurnButtonTextColor
        {
            get { return this.LabelColor; }
            set { this.LabelColor = value; }
        }

        public Font Page_Font
        {
            get { return this.Font; }
            set { this.Font = value; }
        }

        /// <summary>
        /// 提示格式:{0} 总记录数,{1} 总页数,{2} 每页条数,{3} 当前页,{4} 分隔
        /// </summary>
        public string Page_Tip_Fill { get; set; }

        public int CurrentPageIndex
        {
            get { return this.CurPage; }
            set { this.CurPage = value; }
        }

        /// <summary>
        /// 记录数(按每页条数算页数)
        /// </summary>
        public int DataTableCount
        {
            get { return this.Total; }
            set
            {
                this.Total = value;
                this.LabelsEnable();
            }
        }

        /// <summary>
        /// 显示记录数 iTotal,每页 iPageSize 条(0 时不变)
        /// </summary>
        public void DataSource(int iTotal, int iPageSize)
        {
            if (iPageSize > 0)
            {
                this.ProPageCount = iPageSize;
            }
            this.Total = iTotal;
            this.LabelsEnable();
        }
    }
}
