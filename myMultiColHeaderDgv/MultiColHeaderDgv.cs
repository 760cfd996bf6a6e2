/*
 * Extends DataGridView so that, when a TreeView is supplied, the column header row is painted as
 * stacked header blocks: parent nodes span the summed widths of their leaf columns, and each
 * leaf's Tag picks the grid column it sits over. OnCellPainting builds the ordered node list
 * ColLists on the first paint. Then, for each visible header cell, it paints the leaf and every
 * ancestor through PaintUnitHeader, which relies on GetUnitHeaderWidth, GetColumnListNodeIndex,
 * GetUnitHeaderXStart and the level count from myNodeLevels. The key overrides turn Enter into a
 * move to the next cell or row, governed by BIsProcessKey and BIsAutoAddLine. EnterProcessed is
 * raised when the last cell of the bottom row wraps, and Enter, the arrow keys and Escape are
 * reported as already handled.
 * The members the forms add (SetDTSource, GetDataRowFromDataGridViewRow, TabToCell,
 * TabToNextCell, GetBottomIndex, IndexInRowCount) bind, read and move the current cell; the
 * style members (EnterKeyPostWay, MatchColors, ReadOnlyBackColor, ...) only keep their value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;
namespace myMultiColHeaderDgv
{
    public partial class MultiColHeaderDgv : DataGridView
    {

         private System.Windows.Forms.TreeView _ColHeaderTreeView;
         /// <summary>
         /// Header tree: root nodes are top-level header groups and each leaf's Tag is converted to
         /// a grid column index. ColLists is only filled on a paint where this is non-null and the
         /// list is still empty, so it should be set before the grid first paints.
         /// </summary>
         [Description("多維列標題的樹結構")]
         [Browsable(true),Category ("多维表头")]
         public TreeView myColHeaderTreeView
         {
             set
             {
                 _ColHeaderTreeView = value;
                 
             }
             get
             {
                 return _ColHeaderTreeView;
             }
         }
        
        private Int32 iNodeLevels;
        /// <summary>
        /// Pixel height of one header level; PaintUnitHeader multiplies it by level counts to size
        /// and place each header block.
        /// </summary>
        [Browsable(true), Description("一层表头的高度,ColumnHeadersHeight属性无效，会被重新计算"), Category("多维表头"), DefaultValue(23)]
        public Int32 ICellHeight { get { return iCellHeight; } set { iCellHeight = value; } }
        private Int32 iCellHeight = 23;
        /// <summary>
        /// 列表头選擇UI
        /// </summary>
        private IList<TreeNode> ColLists;
        /// <summary>
        /// ColLists starts empty here and is filled lazily by the first OnCellPainting call that
        /// sees a header tree.
        /// </summary>
        public MultiColHeaderDgv()
        {
            ColLists = new List<TreeNode>();
        }

        /// <summary>
        /// 放入窗体的组件容器(随窗体释放)
        /// </summary>
        public MultiColHeaderDgv(IContainer container)
            : this()
        {
            container.Add(this);
        }



        #region 處理回車
        /// <summary>
        /// 回車後是否跳行,否則跳列
        /// </summary>
        private bool m_bIsProcessKey;
        /// <summary>
        /// When true, Enter moves along the current row and wraps within it instead of stepping
        /// down to the next row; with auto-add on and the bottom row current, the key goes straight
        /// to the base handler.
        /// </summary>
        public bool BIsProcessKey
        {
            get { return m_bIsProcessKey; }
            set { m_bIsProcessKey = value; }
        }

        /// <summary>
        /// 回車後是否自動增行
        /// </summary>
        private bool m_bIsAutoAddLine;
        /// <summary>
        /// When true, Enter on the last cell of the bottom row wraps to column 0 and raises
        /// EnterProcessed, so a subscriber can add the next line.
        /// </summary>
        public bool BIsAutoAddLine
        {
            get { return m_bIsAutoAddLine; }
            set { m_bIsAutoAddLine = value; }
        } 
        #endregion

        #region 回車後事件
        public event EnterProcessEventHandler EnterProcessed
        {
            add { al += value; }
            remove { al -= value; }
        }
        /// <summary>
        /// Backing delegate for EnterProcessed; it is null while nobody subscribes, which is why it
        /// is checked before the call.
        /// </summary>
        private EnterProcessEventHandler al; 
        #endregion



        #region 计算最大叶节点层数
        /// <summary>
        /// 计算最大叶节点层数
        /// </summary>
        private int myGetNodeLevels(TreeNodeCollection tnc)
        {
            // childLevels keeps the deepest subtree seen among this collection's nodes;
            // childLevels1 holds the current child's depth.
            int childLevels = 0;
            int childLevels1 = 0;

            // An empty collection counts as one level, so a tree with only root leaves gives 1.
            // Example: A with children B and C, and B with child D, gives D=1, the B/C level 2,
            // and the root level 3.
            if (tnc.Count > 0)
            {
                foreach (TreeNode tn in tnc)
                {
                    if (tn.Nodes.Count > 0)
                    {
                        childLevels1 = myGetNodeLevels(tn.Nodes);
                        if (childLevels1 > childLevels)
                            childLevels = childLevels1;
                    }
                }
            }
            else
            {
                return 1;
            }


            // Adds one for this collection's own level on top of its deepest child subtree.
            return childLevels + 1;
        }

        /// <summary>
        /// Stores the tree depth in iNodeLevels, which PaintUnitHeader uses for the height of
        /// top-level blocks; it needs _ColHeaderTreeView to be non-null.
        /// </summary>
        public void myNodeLevels()
        {
            iNodeLevels = myGetNodeLevels(_ColHeaderTreeView.Nodes);
        }


        #endregion

        #region 获取单位标题的宽度

        /// <summary>
        /// 获取单位标题的宽度
        /// </summary>
        private int GetUnitHeaderWidth(TreeNode node)
        {
            int iWidth = 0;
            // A group's width is the sum of its leaves' column widths, found recursively; for
            // example, leaves over columns 80 and 60 pixels wide give 140.
            if (node.Nodes.Count > 0)
            {
                foreach (TreeNode item in node.Nodes)
                    iWidth += GetUnitHeaderWidth(item);
            }
            else
            {
                // A leaf's Tag is taken as the column index, so it must name an existing column or
                // the indexer throws.
                iWidth = this.Columns[Convert.ToInt32(node.Tag)].Width;//叶子
            }
            return iWidth;
        }

        #endregion

        #region 计算标题的起始位置X

        /// <summary>
        ///计算标题的起始位置X
        /// </summary>
        private int GetUnitHeaderXStart(TreeNode node, int iColumnIndex, int iCurCellX)
        {
            int X = 0;

            // With no columns there is nothing to offset from, so the start stays 0.
            if (this.Columns.Count <= 0)
                return 0;

            X = Convert.ToInt32(this.Columns[iColumnIndex].Width) + iCurCellX;//计算TreeView的节点起始点X
            // The first node of ColLists starts exactly at iCurCellX; any other node is shifted
            // right by the width of the column given by iColumnIndex.
            if (ColLists.IndexOf(node) == 0)//相同节点
                return iCurCellX;//开始处
            else
                return X;
        }

        #endregion

        /// <summary>
        /// 获得指定TreeNode所对应的dgv列的索引
        /// </summary>
        private int GetColumnListNodeIndex(TreeNode node)
        {
            int iChildLevels = GetUnitHeaderWidth(node);//获取单位标题的宽度
            int curWidth = 0;// 用於計算表頭，根據結點字符串字符的多少，遞歸計算下每個表頭底下的所有子總寬度，用於判定獨立的字體顯示中位置
            int axleX = 0;//X轴
            int idxBegin = Convert.ToInt32(node.Tag);//开始点

            // Sums the widths of all earlier siblings, taken from the tree's root collection when
            // the node has no parent, giving the node's x offset within its sibling group; for
            // example, siblings 100 and 50 wide before a node at index 2 give 150.
            for (int i = 0; i < node.Index; i++)//循环父节点的同级的表头结点
            {
                TreeNode _node = null;
                if (node.Parent == null)
                    _node = _ColHeaderTreeView.Nodes[i];
                else
                    _node = node.Parent.Nodes[i];

                curWidth = GetUnitHeaderWidth(_node);
                axleX += curWidth;
            }

            return axleX;//返回表头起始点，X轴坐标
        }

        #region  绘制指定的节点

        /// <summary>
        /// 绘制指定的节点
        /// </summary>
        public void PaintUnitHeader(TreeNode node, DataGridViewCellPaintingEventArgs e, int level, Rectangle rCellBound)
        {
            // A top-level node is drawn as one block from the origin, as wide as all its leaves
            // and iCellHeight*(iNodeLevels - level + 1) tall; for example, height 23, three levels
            // and level 0 give 92 pixels.
            if (node.Parent == null)//第一级表头，完全自定义
            {
                //e.ColumnIndex to be equal to the first displayed column index
                Rectangle r2 = rCellBound;
                r2.X = 0;//开始不用偏离
                r2.Y = 0;
                r2.Width = GetUnitHeaderWidth(node);//多个单元格宽度（即多个
                r2.Height = iCellHeight * (iNodeLevels - level + 1);//多行高度
                using (SolidBrush brush = new SolidBrush(Color.Gainsboro))
                    e.Graphics.FillRectangle(brush, r2);//填充颜色
                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, r2);//平面矩形

                using (StringFormat stringFormat = new StringFormat())
                {
                    stringFormat.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString(node.Text, e.CellStyle.Font, Brushes.Black, RectangleF.Inflate(r2, -2, -2), stringFormat);//定位
                }
            }
            else//非第一级表头，以第一级表头确定呈现的初始位置
            {
                //e.RowIndex < 0 means this is header cell.
                //e.ColumnIndex to be equal to the first displayed column index
                TreeNode root = node;//存储当前节点
                TreeNode _trueRoot;

                // With ColLists filled, the loop climbs to the top of the tree. Whenever the node
                // being climbed from is its parent's first child and has children, that parent
                // becomes root, which sets where the block starts.
                if (ColLists.Count > 0)
                {
                    TreeNode pNode = node.Parent;
                    while (pNode != null)
                    {
                        if (pNode.Nodes[0] == node && node.Nodes.Count > 0)
                            root = pNode;

                        node = pNode;
                        pNode = node.Parent;

                    }
                    _trueRoot = root;
                }
                else
                {
                    // Without a list, the block is sized from the node's first child, or from the
                    // node itself when it is a leaf.
                    if (node.Nodes.Count > 0)
                        _trueRoot = node.Nodes[0];
                    else
                        _trueRoot = node;
                }


                // Horizontal positions are measured from the right edge of the row header column.
                int direction = this.RowHeadersWidth;//起始点：RowHeadersWidth
                level = _trueRoot.Level;//该节点的级别，这里表示最底层
                int startLevel = e.RowIndex + this.FirstDisplayedScrollingRowIndex;//开始的级别，默认为相对x轴→0

                Rectangle r = rCellBound;
                r.X = GetUnitHeaderXStart(root, Convert.ToInt32(root.Tag), direction);//单位的表头在X轴中的显示
                // The vertical position comes from the header row index plus the scroll row, minus
                // the depth of _trueRoot, in steps of iCellHeight.
                r.Y = (startLevel - (level - 1)) * iCellHeight;//垂直方向的显示位置
                // Non-top blocks are one column wide and one level high, taking the width of the
                // column in _trueRoot's Tag.
                r.Width = this.Columns[Convert.ToInt32(_trueRoot.Tag)].Width;
                r.Height = iCellHeight;//高度为一个单元格（多级表头情形下）
                using (SolidBrush brush = new SolidBrush(Color.Gainsboro))
                    e.Graphics.FillRectangle(brush, r);//填充颜色
                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, r);//平面矩形
                using (StringFormat stringFormat = new StringFormat())
                {
                    stringFormat.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString(node.Text, e.CellStyle.Font, Brushes.Black, RectangleF.Inflate(r, -2, -2), stringFormat);
                }

            }




        }
        #endregion

        #region 重画单元格
        /// <summary>
        /// 重画单元格
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // A CellPainting subscriber that painted the cell itself marks it handled; it is then
            // not painted again here.
            base.OnCellPainting(e);
            if (e.Handled)
                return;
            // The list is rebuilt only while empty, so later changes to the tree are not picked up
            // unless ColLists is empty again. Root leaves are added directly, and each root is
            // handed to InitColListNode.
            if (ColLists.Count <= 0 && _ColHeaderTreeView != null)
            {
                ColLists.Clear();
                foreach (TreeNode root in _ColHeaderTreeView.Nodes)//層遍歷
                {
                    if (root.Nodes.Count <= 0)//末端結點，需要增加另一種方法來操作
                        ColLists.Add(root);
                    InitColListNode(root);
                }
            }

            // Only header cells (row index -1) in the displayed column range are custom drawn;
            // other cells get default painting.
            if (e.RowIndex == -1)
                if (e.ColumnIndex >= this.FirstDisplayedScrollingColumnIndex &&
                    e.ColumnIndex <= this.FirstDisplayedScrollingColumnIndex +
                    this.DisplayedColumnCount(false))
                {
                    if (ColLists.Count > 0)//若具有树对象
                    {
                        // The column's index picks its ColLists node. Its sibling offset plus the
                        // row header width gives the left edge.
                        int iColumnIndex = GetColumnListNodeIndex(ColLists[e.ColumnIndex]) + base.RowHeadersWidth;
                        Rectangle cellBound;
                        // Only the very first column keeps its left edge; every other cell starts
                        // one pixel further left, and all use column 0's width less one.
                        if (this.FirstDisplayedScrollingColumnIndex == 0 && e.ColumnIndex == 0) cellBound = new Rectangle(iColumnIndex, 0, this.Columns[0].Width - 1, ColumnHeadersHeight);
                        else cellBound = new Rectangle(iColumnIndex - 1, 0, this.Columns[0].Width - 1, ColumnHeadersHeight);
                        e.PaintBackground(e.ClipBounds, true);
                        myNodeLevels();
                        // For nodes below the top level, every ancestor is painted from the parent
                        // up to the root before the leaf, and the level count is refreshed after
                        // each one.
                        if (ColLists[e.ColumnIndex].Level != 0)//高度很重要
                        {
                            TreeNode root = ColLists[e.ColumnIndex].Parent;
                            while (root != null)//向上寻找非末端节点
                            {
                                PaintUnitHeader(root, e, root.Level, cellBound);
                                root = root.Parent;
                                myNodeLevels();//修改最大叶节点层数
                            }

                        }
                        //描绘列的标题内容区域
                        PaintUnitHeader(ColLists[e.ColumnIndex], e, base.FirstDisplayedScrollingRowIndex + (iNodeLevels - 1), cellBound);
                        e.Handled = true;
                    }
                    else//若树对象不存在
                    {
                        // Without a tree, the header shows the column's HeaderText centred over
                        // the cell background.
                        e.PaintBackground(e.ClipBounds, true);
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.Alignment = StringAlignment.Center;
                        e.Graphics.DrawString(this.Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font, Brushes.Black, e.CellBounds, stringFormat);
                    }
                }

        }
        #endregion

        #region 处理回车跳转
        /// <summary>
        /// 处理回车跳转
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Only Enter is redirected here; all other keys fall through to the base handler. Each
            // branch reads CurrentCell, so there must be a current cell.
            if (e.KeyCode == Keys.Enter)
            {
                if (m_bIsAutoAddLine)//如果自动增行
                {
                    #region 自动增行
                    if (this.CurrentCell.RowIndex == this.Rows.Count - 1)//如果到达底部行
                    {
                        // When in-row jumping is on, Enter on the bottom row is left entirely to
                        // the base handler.
                        if (m_bIsProcessKey)//如果OPEN onCellValueTyped,不处理
                            return base.ProcessDataGridViewKey(e);
                        else
                        {

                            if (this.CurrentCell.ColumnIndex != this.Columns.Count - 1)//如果当前列不在最后一列
                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[this.CurrentCell.ColumnIndex + 1];//向右移动一列
                            else//如果在最后一列
                            {
                                // Past the last column of the bottom row, the cell wraps to column
                                // 0 and EnterProcessed is raised with the key and its modifiers.
                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[0];//首列
                                if (al != null)
                                    al(e.KeyCode, e.Modifiers);
                            }
                            return base.ProcessDataGridViewKey(e);
                        }
                        #endregion
                    }
                    else//否则跳转
                    {

                        // On any other row, Enter from the last column moves to the first cell of
                        // the next row.
                        if (this.CurrentCell.ColumnIndex == this.Columns.Count - 1)//如果当前列位于最后一列
                        {

                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex + 1].Cells[0];
                        }
                        else
                        {
                            // With Control held (as reported by TestKey.IsKeyDown), the key is
                            // consumed and the cell stays put.
                            if (TestKey.IsKeyDown(Keys.Control))
                                return true;
                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[this.CurrentCell.ColumnIndex + 1];//向右移动一列
                        }

                        return base.ProcessDataGridViewKey(e);
                    }
                }
                else//如果不自动增行
                {
                    if (m_bIsProcessKey)//行内跳转
                    {
                        // On the first row, Enter only takes focus and is consumed, without moving
                        // the cell.
                        if (this.CurrentRow.Index == 0)
                        {
                            this.Focus();
                            return true;
                        }
                        if (this.CurrentCell.ColumnIndex != this.Columns.Count - 1)//如果当前列不在最后一列
                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[this.CurrentCell.ColumnIndex + 1];//向右移动一列
                        else//如果在最后一列，跳至第一个cell
                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[0];

                    }
                    else
                    {
                        // On the bottom row, Enter moves to the next column at row 0; from the
                        // last column it wraps to column 0 of the same row.
                        if (this.CurrentRow.Index == this.Rows.Count - 1)//如果已经到达表格底行
                        {
                            this.Focus();
                            if (this.CurrentCell.ColumnIndex != this.Columns.Count - 1)//如果当前列不在最后一列
                            {
                                this.CurrentCell = this.Rows[0].Cells[this.CurrentCell.ColumnIndex + 1];
                            }
                            else
                            {
                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[0];
                            }
                            return base.ProcessDataGridViewKey(e);
                        }
                        else
                        {
                            if (this.CurrentCell.ColumnIndex == this.Columns.Count - 1)//如果当前列位于最后一列
                            {
                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex + 1].Cells[0];//到下一行第一个单元格
                            }
                            else
                            {
                                // Same Control check as the auto-add branch: the key is swallowed
                                // without moving.
                                if (TestKey.IsKeyDown(Keys.Control))
                                    return true;
                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[this.CurrentCell.ColumnIndex + 1];//向右移动一列
                            }
                        }
                    }

                }
            }

            return base.ProcessDataGridViewKey(e);

        }
        #endregion

        #region 屏蔽默认的跳转行为
        /// <summary>
        /// 屏蔽默认的跳转行为
        /// </summary>
        [UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only these exact key values are swallowed, so the form's dialog handling never sees
            // them; any other key or modifier combination goes to the base handler.
            if (keyData == Keys.Enter || keyData == Keys.Right || keyData == Keys.Left || keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Escape || keyData == Keys.ShiftKey)
                return true;
            else
                return base.ProcessDialogKey(keyData);
        } 
        #endregion

        /// <summary>
        /// 屏蔽快捷键
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter and the four arrow keys, alone or with Control, are reported as handled here;
            // everything else goes to the base handler.
            if (keyData == Keys.Enter)
                return true;
            if (keyData == Keys.Right)
                return true;
            if (keyData == (Keys.Right | Keys.Control))
                return true;
            if (keyData == Keys.Left)
                return true;
            if (keyData == (Keys.Left | Keys.Control))
                return true;
            if (keyData == Keys.Up)
                return true;
            if (keyData == (Keys.Up | Keys.Control))
                return true;
            if (keyData == Keys.Down)
                return true;
            if (keyData == (Keys.Down | Keys.Control))
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
    
        /// <summary>
        /// 按顺序把节点下的叶节点加入 ColLists
        /// </summary>
        private void InitColListNode(TreeNode tn)
        {
            foreach (TreeNode child in tn.Nodes)
            {
                if (child.Nodes.Count <= 0)
                    ColLists.Add(child);
                else
                    InitColListNode(child);
            }
        }

        #region 窗体使用的其他成员
        /// <summary>
        /// 回车后光标移动方向
        /// </summary>
        public enum EnterKeyPostWays
        {
            ToRight,
            ToLeft
        }

        /// <summary>
        /// 回车后光标移动方向(只保存设置,回车处理见 BIsProcessKey)
        /// </summary>
        public EnterKeyPostWays EnterKeyPostWay { get; set; }
        public EnterKeyPostWays ShiftEnterKeyPostWay { get; set; }
        public bool MatchColors { get; set; }
        public Color ReadOnlyBackColor { get; set; }
        public string TextMemberMark { get; set; }
        /// <summary>
        /// 是否正在读卡
        /// </summary>
        public bool readCard { get; set; }

        /// <summary>
        /// 边框样式(同BorderStyle)
        /// </summary>
        public BorderStyle BorderStyleEx
        {
            get { return this.BorderStyle; }
            set { this.BorderStyle = value; }
        }

        /// <summary>
        /// 绑定数据表
        /// </summary>
        public void SetDTSource(System.Data.DataTable dt)
        {
            this.DataSource = dt;
        }

        /// <summary>
        /// 取表格行绑定的数据行,未绑定时为null
        /// </summary>
        public System.Data.DataRow GetDataRowFromDataGridViewRow(DataGridViewRow row)
        {
            System.Data.DataRowView drv = row.DataBoundItem as System.Data.DataRowView;
            return drv == null ? null : drv.Row;
        }

        /// <summary>
        /// 正在编辑的单元格(列,行)及其值;编辑结束时清除
        /// </summary>
        private Tuple<int, int, string> m_editedCell;

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (!e.Cancel && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                m_editedCell = Tuple.Create(e.ColumnIndex, e.RowIndex, Convert.ToString(this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            }
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            m_editedCell = null;
            base.OnCellEndEdit(e);
        }

        /// <summary>
        /// 编辑中的单元格值未变时不报告改变,同 .NET 的表格:Mono 的表格在编辑结束时总是报告,
        /// 处理改变时移动当前单元格的窗体会因此再次结束同一编辑,无限递归。
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            Tuple<int, int, string> edited = m_editedCell;
            if (edited != null && edited.Item1 == e.ColumnIndex && edited.Item2 == e.RowIndex)
            {
                string strValue = Convert.ToString(this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (strValue == edited.Item3)
                {
                    return;
                }
                m_editedCell = Tuple.Create(e.ColumnIndex, e.RowIndex, strValue);
            }
            base.OnCellValueChanged(e);
        }

        /// <summary>
        /// 放弃当前单元格的编辑值,重新显示其值。编辑时没有编辑控件的单元格(复选框)在这里
        /// 直接取回其值:Mono 的 RefreshEdit 对它抛出异常,.NET 的则照常刷新。
        /// </summary>
        public new bool RefreshEdit()
        {
            IDataGridViewEditingCell cell = this.CurrentCell as IDataGridViewEditingCell;
            if (cell != null && this.CurrentCell.EditType == null)
            {
                cell.EditingCellFormattedValue = this.CurrentCell.FormattedValue;
                cell.EditingCellValueChanged = false;
                this.InvalidateCell(this.CurrentCell);
                return true;
            }
            return base.RefreshEdit();
        }

        /// <summary>
        /// 滚动到底部时首个显示行的索引
        /// </summary>
        public int GetBottomIndex()
        {
            return Math.Max(0, this.RowCount - this.DisplayedRowCount(false));
        }

        /// <summary>
        /// 把行索引限制在 0 到 RowCount - iReserve 之间
        /// </summary>
        public int IndexInRowCount(int iIndex, int iReserve)
        {
            return Math.Max(0, Math.Min(iIndex, this.RowCount - iReserve));
        }

        /// <summary>
        /// 移到指定单元格
        /// </summary>
        public void TabToCell(int iColumnIndex, int iRowIndex)
        {
            this.CurrentCell = this.Rows[iRowIndex].Cells[iColumnIndex];
        }

        /// <summary>
        /// 移到下一个可见且可编辑的单元格,行末转到下一行
        /// </summary>
        public void TabToNextCell()
        {
            if (this.CurrentCell == null)
            {
                return;
            }
            int iCol = this.CurrentCell.ColumnIndex;
            int iRow = this.CurrentCell.RowIndex;
            while (true)
            {
                iCol++;
                if (iCol >= this.ColumnCount)
                {
                    iCol = 0;
                    iRow++;
                    if (iRow >= this.RowCount)
                    {
                        return;
                    }
                }
                DataGridViewCell cell = this.Rows[iRow].Cells[iCol];
                if (cell.Visible && !cell.ReadOnly)
                {
                    this.CurrentCell = cell;
                    return;
                }
            }
        }
        #endregion
    }
}

namespace myMultiColHeaderDgv
{
    /// <summary>
    /// 回车处理完成事件
    /// </summary>
    public delegate void EnterProcessEventHandler(Keys keyCode, Keys modifiers);

    /// <summary>
    /// 按键状态
    /// </summary>
    internal static class TestKey
    {
        /// <summary>
        /// 修饰键(Ctrl、Shift、Alt)当前是否按下
        /// </summary>
        public static bool IsKeyDown(Keys key)
        {
            return (Control.ModifierKeys & key) == key;
        }
    }
}
