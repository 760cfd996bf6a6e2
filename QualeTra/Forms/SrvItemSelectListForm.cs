/*
 * A search dialog that lets staff pick one or several catalogue entries. Choosing a query category
 * in cmbQryType refills cmbSrvType through SetCmbType. DataInit then turns the tree node, the
 * m_strUFD value, the subcategory and the keyword into SQL fragments, fetches one page into
 * m_dtSrvItems and copies it into dgDatas, marking each row's cFJG cell "1" when it must not be
 * chosen. Confirming copies the chosen rows into m_ciSeleteItems, sets DialogResult.Yes and
 * closes, so callers read CiSeleteItems after the dialog returns. The Shown event runs
 * ControlManager before the first query, and the pager, the tree and the Enter key all re-run
 * DataInit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Presenter.CommonForms;

namespace QualeTra.Forms
{
    public partial class SrvItemSelectListForm : Form, ISrvItemSelectListView, IProItemSelectListView
    {
        private SrvItemSelectListPresenter m_srvPresenter;
        private ProItemSelectListPresenter m_proPresenter;
        private int m_iQryType = 0;

        /// <summary>
        /// 打开时的查询类别(cmbQryType 的序号：0 项目, 5 套餐, 6 商品 ...)
        /// </summary>
        public int QryType
        {
            get { return m_iQryType; }
            set { m_iQryType = value; }
        }

        /// <summary>
        /// 符合条件的记录数(翻页控件)
        /// </summary>
        public int RecordCount
        {
            set { ptPageInfo.Record = value; }
        }

        /// <summary>
        /// 选择的项目集合
        /// </summary>
        private List<Base.ControlItem> m_ciSeleteItems = new List<Base.ControlItem>();
        /// <summary>
        /// 是否已经选中
        /// </summary>
        private List<string> m_strCheckedIDList = new List<string>();
        /// <summary>
        /// Holds only the page currently shown; gbOK accepts an ID only if it is found in this
        /// table, so a selection can never come from a page that is no longer loaded.
        /// </summary>
        private DataTable m_dtSrvItems = new DataTable();
        private SeleteCountEnum m_eSeleteCount = SeleteCountEnum.OnlySingle;

        /// <summary>
        /// 选择的项目集合
        /// </summary>
        public List<Base.ControlItem> CiSeleteItems
        {
            get { return m_ciSeleteItems; }
        }
        /// <summary>
        /// 选择的项目信息表
        /// </summary>
        public DataTable DtSrvItems
        {
            get { return m_dtSrvItems; }
        }

        /// <summary>
        /// When not empty, and only for query category 0, this restricts results to rows whose
        /// F_RFTYPE equals it.
        /// </summary>
        private string m_strUFD = "";
        /// <summary>
        /// When not empty, every loaded row is checked against this card's remaining balance, and
        /// rows with nothing left get cFJG "1".
        /// </summary>
        private string m_strCardID = "";


        /// <summary>
        /// 选择服务列表窗体
        /// </summary>
        /// <param name="eSeleteCount">是否多选</param>
        /// <param name="strUFD">领退服务</param>
        /// <param name="strCardID">选择会员卡编号</param>
        public SrvItemSelectListForm(SeleteCountEnum eSeleteCount, string strUFD = "", string strCardID = "")
        {
            // Sorting is turned off because SetCmbType and DataInit switch on SelectedIndex
            // positions, which must match the order in which the items were added.
            InitializeComponent();
            cmbQryType.Sorted = false;
            cmbSrvType.Sorted = false;
            m_srvPresenter = new SrvItemSelectListPresenter(this);
            m_proPresenter = new ProItemSelectListPresenter(this);

            m_eSeleteCount = eSeleteCount;
            m_strUFD = strUFD;
            m_strCardID = strCardID;
        }
        /// <summary>
        /// 选择分类项目列表窗体
        /// </summary>
        /// <param name="strCheckedIDList">已选中的项目编号集合</param>
        public SrvItemSelectListForm(List<string> strCheckedIDList)
        {
            // Always multi-select; m_strUFD and m_strCardID stay empty, so every row is
            // selectable, and the caller's list reference is kept to pre-check matching rows on
            // each page.
            InitializeComponent();
            cmbQryType.Sorted = false;
            cmbSrvType.Sorted = false;
            m_srvPresenter = new SrvItemSelectListPresenter(this);
            m_proPresenter = new ProItemSelectListPresenter(this);
            m_eSeleteCount = SeleteCountEnum.IsMutiSelect;
            m_strCheckedIDList = strCheckedIDList;
        }

        /// <summary>
        /// 查询类别选择改变
        /// </summary>
        private void cmbQryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilding the subcategory list resets it to index 0, but it does not start a query.
            SetCmbType();
        }

        /// <summary>
        /// 根据选择的类别初始化项目类别列表
        /// </summary>
        private void SetCmbType()
        {
            // The position of each item matters: DataInit reads index 0 as no filter, 1 as
            // service, 2 as non-service and 3 as withdrawal, so in category 6 the two product
            // kinds at indexes 1 and 2 go through the service and non-service filters.
            cmbSrvType.Items.Clear();
            switch (cmbQryType.SelectedIndex)
            {
                case 0:
                    cmbSrvType.Items.Add("全部项目类别");
                    cmbSrvType.Items.Add("服务项目类别");
                    cmbSrvType.Items.Add("非服务项目类别");
                    cmbSrvType.Items.Add("领退项目类别");
                    break;
                case 1:
                    cmbSrvType.Items.Add("全部材料类别");
                    cmbSrvType.Items.Add("服务材料类别");
                    cmbSrvType.Items.Add("非服务材料类别");
                    cmbSrvType.Items.Add("领退材料类别");
                    break;
                case 2:
                    cmbSrvType.Items.Add("全部收费项目类别");
                    cmbSrvType.Items.Add("服务收费项目类别");
                    break;
                case 3:
                    cmbSrvType.Items.Add("全部体检项目类别");
                    cmbSrvType.Items.Add("服务体检项目类别");
                    break;
                case 4:
                    cmbSrvType.Items.Add("全部附加项目类别");
                    cmbSrvType.Items.Add("服务附加项目类别");
                    break;
                case 5:
                    cmbSrvType.Items.Add("全部套餐类别");
                    cmbSrvType.Items.Add("服务套餐类别");
                    break;
                case 6:
                    cmbSrvType.Items.Add("全部商品类别");
                    cmbSrvType.Items.Add("储值商品类别");
                    cmbSrvType.Items.Add("年卡商品类别");
                    break;
                case 7:
                    cmbSrvType.Items.Add("全部手术类别");
                    cmbSrvType.Items.Add("服务手术类别");
                    break;

            }
            // cmbSrvType has no change handler, so this only picks the default entry.
            cmbSrvType.SelectedIndex = 0;
            SetTypeTree();
        }

        /// <summary>
        /// 分类树：根为全部类别，其下为服务或产品的类别(Tag 为类别ID)
        /// </summary>
        private void SetTypeTree()
        {
            tvType.AfterSelect -= tvType_AfterSelect;
            tvType.Nodes.Clear();
            TreeNode root = tvType.Nodes.Add("全部类别");
            root.Tag = "";
            bool isPro = cmbQryType.SelectedIndex == 1 || cmbQryType.SelectedIndex == 6;
            foreach (WelteLor.DTO.ILookupDTO type in isPro ? m_proPresenter.GetTypes() : m_srvPresenter.GetTypes())
            {
                TreeNode node = root.Nodes.Add(type.Text);
                node.Tag = type.Value;
            }
            root.Expand();
            tvType.SelectedNode = root;
            tvType.AfterSelect += tvType_AfterSelect;
        }


        /// <summary>
        /// 控件使用管理
        /// </summary>
        private void ControlManager()
        {
            // Both modes show pLeft and set the width to 800; they differ only in whether the grid
            // allows multi-row selection and whether the checkbox column is visible.
            if (m_eSeleteCount == SeleteCountEnum.IsMutiSelect)
            {
                dgDatas.MultiSelect = true;
                pLeft.Visible = true;
                Width = 800;
            }
            else
            {
                dgDatas.MultiSelect = false;
                pLeft.Visible = true;
                Width = 800;
                dgDatas.Columns["cChecked"].Visible = false;
            }
            // The ID and the disabled flag stay in the grid as hidden cells that the other
            // handlers read.
            dgDatas.Columns["cID"].Visible = false;
            dgDatas.Columns["cFJG"].Visible = false;

        }

        /// <summary>
        /// 根据查询条件获取服务列表
        /// </summary>
        /// <param name="iPageNum">页码</param>
        private void DataInit(int iPageNum)
        {
            // Either combo can be unselected when this is called from the pager or the tree, so
            // the method returns quietly instead of prompting.
            if (cmbQryType.SelectedIndex == -1)
            {
                return;
            }
            if (cmbSrvType.SelectedIndex == -1)
            {
                return;
            }

            try
            {
                // Cleared first; the grid is emptied after the fetch, and the null and empty checks
                // decide whether it is refilled.
                m_dtSrvItems = null;

                // sqlList collects " and ..." filter fragments for the query; sqlDesc collects the
                // matching readable parts, each ending in " -> ".
                List<string> sqlList = new List<string>();
                List<string> sqlDesc = new List<string>();

                // A keyword search moves the tree back to its root node, except for packages and
                // goods, so the keyword is searched across every category. If this changes the
                // selection, tvType_AfterSelect runs a page-1 query before this one continues.
                if (tbValue.Text.Trim() != "")
                {
                    if ((cmbQryType.SelectedIndex != 5) && (cmbQryType.SelectedIndex != 6))
                    {
                        tvType.SelectedNode = tvType.Nodes[0];
                    }
                }

                // Only a node below the root filters by category: its Tag is the F_HXLBBM code,
                // with single quotes doubled.
                if ((cmbQryType.SelectedIndex != 5) && (cmbQryType.SelectedIndex != 6))
                {
                    if (tvType.SelectedNode.Level != 0)
                    {
                        sqlList.Add(" and a.F_HXLBBM = '" + tvType.SelectedNode.Tag.ToString().Replace("'", "''") + "' ");
                        sqlDesc.Add("类别：" + tvType.SelectedNode.Text + " -> ");
                    }
                }

                if ((m_strUFD.Trim() != "") && (cmbQryType.SelectedIndex == 0))
                {
                    sqlList.Add(" and a.F_RFTYPE = '" + m_strUFD.Replace("'", "''") + "' ");
                    sqlDesc.Add("外" + m_strUFD + " -> ");
                }

                // For packages (query index 5) the service test looks at both flag columns
                // directly; every other category builds it from the JYS helper on F_IS_SRV_ITEM.
                switch (cmbSrvType.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1:
                        if (cmbQryType.SelectedIndex == 5)
                        {
                            sqlList.Add(" and ( a.F_IS_SRV_ITEM = '1' or a.F_IS_SRV_ADD = '1' ) ");
                            sqlDesc.Add("服务 -> ");
                        }
                        else
                        {
                            sqlList.Add(" and (" + JYS.IF_IS_SRV_SQL("a.F_IS_SRV_ITEM") + ") ");
                            sqlDesc.Add("服务 -> ");
                        }
                        break;
                    case 2:
                        if (cmbQryType.SelectedIndex == 5)
                        {
                            sqlList.Add(" and ( a.F_IS_SRV_ITEM = '0' or a.F_IS_SRV_ADD = '0' ) ");
                            sqlDesc.Add("非服务 -> ");
                        }
                        else
                        {
                            sqlList.Add(" and (" + JYS.IF_IS_NOT_SRV_SQL("a.F_IS_SRV_ITEM") + ") ");
                            sqlDesc.Add("非服务 -> ");
                        }
                        break;
                    case 3:
                        // Index 3 exists only in the lists for categories 0 and 1.
                        sqlList.Add(" and (" + JYS.IF_IS_WTH_SQL("a.F_RFTYPE") + ") ");
                        sqlDesc.Add("领退 -> ");
                        break;
                }
                // Index 0 falls to default. Services (and the service-like categories) go to the
                // service presenter, materials and goods to the product presenter; each gets the
                // fragments, the trimmed keyword, the page size and the page number, and hands the
                // record count back through RecordCount.
                switch (cmbQryType.SelectedIndex)
                {
                    default:
                        m_dtSrvItems = m_srvPresenter.Item(sqlList, tbValue.Text.Trim(), ptPageInfo.RecordTotal, iPageNum);
                        break;
                    case 1:
                        m_dtSrvItems = m_proPresenter.Sp(sqlList, tbValue.Text.Trim(), ptPageInfo.RecordTotal, iPageNum);
                        break;
                    case 2:
                        m_dtSrvItems = m_srvPresenter.Item(sqlList, tbValue.Text.Trim(), ptPageInfo.RecordTotal, iPageNum);
                        break;
                    case 3:
                        m_dtSrvItems = m_srvPresenter.Item(sqlList, tbValue.Text.Trim(), ptPageInfo.RecordTotal, iPageNum);
                        break;
                    case 4:
                        m_dtSrvItems = m_srvPresenter.Item(sqlList, tbValue.Text.Trim(), ptPageInfo.RecordTotal, iPageNum);
                        break;
                    case 5:
                        m_dtSrvItems = m_srvPresenter.Tc(sqlList, tbValue.Text.Trim(), ptPageInfo.RecordTotal, iPageNum);
                        break;
                    case 6:
                        m_dtSrvItems = m_proPresenter.Sp(sqlList, tbValue.Text.Trim(), ptPageInfo.RecordTotal, iPageNum);
                        break;
                    case 7:
                        // 手术也是服务项目
                        m_dtSrvItems = m_srvPresenter.Item(sqlList, tbValue.Text.Trim(), ptPageInfo.RecordTotal, iPageNum);
                        break;

                }
                // The grid is cleared before a null or empty result returns, so no row of the
                // previous query stays on screen.
                dgDatas.Rows.Clear();
                if (m_dtSrvItems == null)
                {
                    return;
                }
                if (m_dtSrvItems.Rows.Count == 0)
                {
                    return;
                }

                // Every row starts unchecked; SetCheckedStauts applies the pre-checked IDs after
                // the loop.
                foreach (DataRow drRow in m_dtSrvItems.Rows)
                {
                    int iRow = dgDatas.Rows.Add();
                    dgDatas.Rows[iRow].Cells["cID"].Value = drRow["F_ID"];
                    dgDatas.Rows[iRow].Cells["cChecked"].Value = false;
                    dgDatas.Rows[iRow].Cells["cBM"].Value = drRow["F_BM"];
                    dgDatas.Rows[iRow].Cells["cNAME"].Value = drRow["F_NAME"];
                    dgDatas.Rows[iRow].Cells["cFPY"].Value = drRow["F_FPY"];
                    dgDatas.Rows[iRow].Cells["cLB"].Value = drRow["F_HXLBMC"];
                    // A row stays selectable ("0") while the card still has counts of the item left,
                    // and is disabled ("1") once none are left.
                    if (m_strCardID != "")
                    {
                        string strID = Convert.ToString(dgDatas.Rows[iRow].Cells["cID"].Value);
                        if (m_srvPresenter.GetCardTimesLeft(m_strCardID, strID) > 0)
                        {
                            dgDatas.Rows[iRow].Cells["cFJG"].Value = "0";
                        }
                        else
                        {
                            dgDatas.Rows[iRow].Cells["cFJG"].Value = "1";
                        }
                    }
                    else
                    {
                        dgDatas.Rows[iRow].Cells["cFJG"].Value = "0";
                    }
                }
                // Runs after all rows exist, because it matches IDs against the whole grid.
                SetCheckedStauts();
            }
            catch (Exception err)
            {
                // Failures are logged under the form's title and shown as one generic message; the
                // grid keeps whatever it already had.
                QualeTra.Forms.Main.ExceptionLoger.Log4NetErrorLog(this.Text, err);
                MessageBox.Show("项目信息获取失败！", "提示");
            }
        }

        /// <summary>
        /// Affects only the rows on the current page and skips disabled rows. In single mode the
        /// column is hidden but still set.
        /// </summary>
        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow drRow in dgDatas.Rows)
            {
                if (drRow.Cells["cFJG"].Value.ToString() == "1")
                {
                    continue;
                }
                drRow.Cells["cChecked"].Value = cbAll.Checked;
            }
        }

        /// <summary>
        /// A double-click in single mode acts as confirm; clicks on the row-header column are
        /// ignored.
        /// </summary>
        private void dgDatas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1)
            {
                return;
            }
            if (m_eSeleteCount != SeleteCountEnum.IsMutiSelect)
            {
                gbOK_Click(gbOK, new EventArgs());
            }
        }

        /// <summary>
        /// Items are appended to m_ciSeleteItems and never cleared here.
        /// </summary>
        private void gbOK_Click(object sender, EventArgs e)
        {
            try
            {
                // In single mode, having no rows, no selected row, a disabled row or an ID missing
                // from the current table all return without closing the dialog.
                if (m_eSeleteCount != SeleteCountEnum.IsMutiSelect)
                {
                    if (dgDatas.Rows.Count == 0)
                    {
                        return;
                    }
                    if (dgDatas.SelectedRows.Count == 0)
                    {
                        return;
                    }
                    if (dgDatas.SelectedRows[0].Cells["cFJG"].Value.ToString() == "1")
                    {
                        return;
                    }
                    // The ID is compared as a quoted string against the F_ID column of the loaded
                    // page.
                    if (m_dtSrvItems.Select(" F_ID = '" + dgDatas.SelectedRows[0].Cells["cID"].Value.ToString() + "' ").Length > 0)
                    {
                        m_ciSeleteItems.Add(new Base.ControlItem(dgDatas.SelectedRows[0].Cells["cID"].Value.ToString(), dgDatas.SelectedRows[0].Cells["cNAME"].Value.ToString()));
                        DialogResult = DialogResult.Yes;
                        Close();
                    }
                }
                else
                {
                    // Only checked rows on the loaded page are collected. The dialog closes with
                    // Yes even when nothing is checked, leaving the list unchanged.
                    for (int i = 0; i < dgDatas.Rows.Count; i++)
                    {
                        if ((bool)dgDatas.Rows[i].Cells["cChecked"].Value)
                        {
                            if (m_dtSrvItems.Select(" F_ID = '" + dgDatas.Rows[i].Cells["cID"].Value.ToString() + "' ").Length > 0)
                            {
                                m_ciSeleteItems.Add(new Base.ControlItem(dgDatas.Rows[i].Cells["cID"].Value.ToString(), dgDatas.Rows[i].Cells["cNAME"].Value.ToString()));
                            }
                        }
                    }
                    DialogResult = DialogResult.Yes;
                    Close();
                }
            }
            catch (Exception err)
            {
                QualeTra.Forms.Main.ExceptionLoger.Log4NetErrorLog(this.Text, err);
                MessageBox.Show("项目信息获取失败！", "提示");
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Cancel leaves CiSeleteItems as it was.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void gbQry_Click(object sender, EventArgs e)
        {
            if (cmbQryType.SelectedIndex == -1)
            {
                MessageBox.Show("请选择 查询类别 ", "查询条件不完整");
                return;
            }
            if (cmbSrvType.SelectedIndex == -1)
            {
                MessageBox.Show("请选择 项目类别 ", "查询条件不完整");
                return;
            }
            // The pager's record count is reset so that a new search starts from page 1; for
            // surgeries DataInit sets it again from its count query.
            ptPageInfo.Record = 0;
            DataInit(1);
        }

        private void SrvItemSelectList_Shown(object sender, EventArgs e)
        {
            // Column visibility and selection mode are set before the first query fills the grid;
            // the caller's query category is chosen first, which fills the subcategories and the
            // category tree.
            cmbQryType.SelectedIndex = m_iQryType;
            ControlManager();
            gbQry_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Disabled rows are never touched, so they stay unchecked from when DataInit created them.
        /// </summary>
        private void SetCheckedStauts()
        {
            foreach (DataGridViewRow drRow in dgDatas.Rows)
            {
                if (drRow.Cells["cFJG"].Value.ToString() == "1")
                {
                    continue;
                }
                drRow.Cells["cChecked"].Value = false;
            }
            if (m_eSeleteCount == SeleteCountEnum.IsMutiSelect)
            {
                // Each wanted ID checks at most one row, the first matching selectable row on the
                // page; IDs that are not on this page are simply skipped.
                foreach (string strItem in m_strCheckedIDList)
                {
                    foreach (DataGridViewRow drRow in dgDatas.Rows)
                    {
                        if (drRow.Cells["cFJG"].Value.ToString() == "1")
                        {
                            continue;
                        }
                        if (drRow.Cells["cID"].Value.ToString() == strItem)
                        {
                            drRow.Cells["cChecked"].Value = true;
                            break;
                        }
                    }
                }
            }
        }


        private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (key code 13) runs the same validated search as the query button.
            if (e.KeyChar == 13)
            {
                gbQry_Click(new object(), new EventArgs());
            }
        }

        private void ptPageInfo_PageTurnButton_Clicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            // The pager passes the target page number in e.Operation.
            DataInit(e.Operation);
        }

        /// <summary>
        /// Grid rows are read-only through RowTemplate, so the checkbox is toggled here in code;
        /// clicks outside the cChecked column, on headers or on disabled rows change nothing.
        /// </summary>
        private void dgDatas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1)
            {
                return;
            }
            if (e.RowIndex == -1)
            {
                return;
            }
            if (dgDatas.Columns[e.ColumnIndex].Name != "cChecked")
            {
                return;
            }
            if (dgDatas.Rows[e.RowIndex].Cells["cFJG"].Value.ToString() == "1")
            {
                return;
            }
            dgDatas.Rows[e.RowIndex].Cells["cChecked"].Value = !(bool)dgDatas.Rows[e.RowIndex].Cells["cChecked"].Value;
        }

        /// <summary>
        /// Any tree selection, including the one DataInit makes itself, starts a fresh search from
        /// page 1.
        /// </summary>
        private void tvType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            gbQry_Click(new object(), new EventArgs());
        }
    }
}
