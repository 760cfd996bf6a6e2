/*
 * The pager under the name the forms give it (QualeTra.PageTurn): the controls' JYPageTurn, with the forms'
 * other names for its state: PerPageRowCount the page size, TotalRowCount the record count as text
 * and PageTotalNumber the page count, SqlStr and PageInfo the query paged; FillPageCount shows a
 * query's record count and page, and LabelColor is the colour of its texts. PageTurnClick (of type
 * PageTurnDotNetSample) is raised with the pager's page events, and Initialized tells whether a
 * query has filled it (Status 2, 已查询). The first commit's own QualeTra/PageTurn.cs is a hollow copy
 * kept out of the build.
 */
using System.Drawing;
using WelteLor.Controls;

namespace QualeTra
{
    /// <summary>
    /// 翻页控件
    /// </summary>
    public class PageTurn : JYPageTurn
    {
        public delegate void PageTurnDotNetSample(object sender, PageTurnButtonEventArgs e);

        /// <summary>
        /// 翻页事件(同 PageTurnEvent)
        /// </summary>
        public event PageTurnDotNetSample PageTurnClick;

        public PageTurn()
        {
            this.PageTurnEvent += delegate(object sender, PageTurnButtonEventArgs e)
            {
                if (this.PageTurnClick != null)
                {
                    this.PageTurnClick(sender, e);
                }
            };
        }

        /// <summary>
        /// 是否已由查询填充(Status 2 已查询,1 未查询)
        /// </summary>
        public bool Initialized
        {
            get { return this.Status == 2; }
            set { this.Status = value ? 2 : 1; }
        }

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PerPageRowCount
        {
            get { return this.ProPageCount; }
            set { this.ProPageCount = value; }
        }

        /// <summary>
        /// 总记录数(文本)
        /// </summary>
        public string TotalRowCount
        {
            get { return this.Total.ToString(); }
            set
            {
                this.Total = int.Parse(value);
                this.LabelsEnable();
            }
        }

        /// <summary>
        /// 显示查询的总记录数与当前页
        /// </summary>
        public void FillPageCount(int iRowsCount, int iPageNum)
        {
            this.Total = iRowsCount;
            this.CurPage = iRowsCount == 0 ? 0 : iPageNum;
            this.LabelsEnable();
        }

        /// <summary>
        /// 分页的查询
        /// </summary>
        public string SqlStr { get; set; }

        /// <summary>
        /// 查询的分页
        /// </summary>
        public WelteLor.DAL.PageControl PageInfo { get; set; }

        /// <summary>
        /// 文字颜色
        /// </summary>
        public Color LabelColor
        {
            get { return this.lTotal.ForeColor; }
            set { this.label1.ForeColor = this.label3.ForeColor = this.label7.ForeColor = this.lTotal.ForeColor = this.lTotalPage.ForeColor = value; }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageTotalNumber
        {
            get { return this.TotalPage; }
            set
            {
                this.TotalPage = value;
                this.LabelsEnable();
            }
        }
    }
}
