/*
 * A DataGridView with the members that the forms' designer code sets beyond the stock ones. They
 * only keep their value: the grid draws and behaves as the stock one. ClsConnection is the
 * connection text that a form hands to its own data helper.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 表格JYDataGridView
    /// </summary>
    public class JYDataGridView : DataGridView
    {
        /// <summary>
        /// 末列填充方式
        /// </summary>
        public enum FillWeightMode
        {
            NotUse,
            Fill
        }

        /// <summary>
        /// A default cell style given without font or colours takes the grid's, as the designer
        /// code expects (Mono's grid would otherwise draw with no font and fail, or with no colour).
        /// </summary>
        protected override void OnDefaultCellStyleChanged(System.EventArgs e)
        {
            DataGridViewCellStyle style = DefaultCellStyle;
            if (style.Font == null) style.Font = Font;
            if (style.ForeColor.IsEmpty) style.ForeColor = ForeColor;
            if (style.BackColor.IsEmpty) style.BackColor = SystemColors.Window;
            if (style.SelectionForeColor.IsEmpty) style.SelectionForeColor = SystemColors.HighlightText;
            if (style.SelectionBackColor.IsEmpty) style.SelectionBackColor = SystemColors.Highlight;
            base.OnDefaultCellStyleChanged(e);
        }

        public JYControlSytle.StyleMode DockMode { get; set; }
        public bool ApplySunShineSytle { get; set; }
        public FillWeightMode ExtendLastCol { get; set; }
        public bool IsLoadRelatedData { get; set; }
        public bool IsUseDeletePrivilege { get; set; }
        public bool IsUseDeleteTemplate { get; set; }
        public bool IsUseDetailPrivilege { get; set; }
        public bool IsUseDetailTemplate { get; set; }
        public bool IsUseDynamicRowCellCounting { get; set; }
        public bool IsUseExpendColumn { get; set; }
        public bool IsUseExpendTemplate { get; set; }
        public bool IsUseRowPostPaint { get; set; }
        public string MergingColumnName { get; set; }
        public float[] SetFillWeightPercentage { get; set; }
        public bool ShowCheckTitle { get; set; }

        public Color HeadLineColor { get; set; }
        public int HeadLineHeight { get; set; }
        public Pen HeadLineStyle { get; set; }
        public int HeadLineWidth { get; set; }
        public Color HeaderBackColor { get; set; }
        public DataGridViewHeaderBorderStyle HeaderBorderStyle { get; set; }
        public bool InputMethodsVisible { get; set; }
        public bool IsHeaderTextHorizontalVertical { get; set; }
        public bool IsHoverShowTooTip { get; set; }
        public Color RowHeadMouseForeClor { get; set; }
        public Color SelectedrowsColor { get; set; }
        public int VMIndex { get; set; }

        public string[] ClsColumnTag { get; set; }
        public string[] ClsColumnToolTipText { get; set; }
        public string ClsConnection { get; set; }
        public bool ClsIsFullColumn { get; set; }
        public bool ClsIsFullRowChange { get; set; }
        public string ClsSqlString { get; set; }
        public string DataSourceName { get; set; }

        public bool AutoSizeColumnClickEnabled { get; set; }
        public Color ColumnBackColor { get; set; }
        public bool ColumnHoverHighlightEnabled { get; set; }
        public string[] ColumnVisible { get; set; }
        public int FixedRowNumber { get; set; }
        public bool IsCellHintView { get; set; }
        public Color MergeColumnHeaderForeColor { get; set; }
        public int MergeColumnHeaderHeight { get; set; }
        public string SelectedCellAdapterColumn { get; set; }
    }
}
