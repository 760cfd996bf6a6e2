/*
 * The employee records (员工基本资料): a paged grid of the store's employees with a keyword search
 * over number, name, phone, group and position, a switch that also shows the employees who left,
 * and buttons to add, edit and delete an employee, to open the employee's service items and rights
 * (服务项目与权限), to set the commissions of the employee's position (提成设置) and to maintain the
 * groups and positions. Data comes through
 * EmployeeInfoListPresenter with this form as its view; add and edit open EmployeeInfoSetForm and
 * reload the page when it closes with OK.
 */
using System;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class EmployeeInfoListForm : Form, IEmployeeInfoListView
    {
        /// <summary>
        /// The presenter is created with this form as its view, and every reload goes through its
        /// GetDtos call in DataInit.
        /// </summary>
        private EmployeeInfoListPresenter m_presenter;

        #region View接口

        public string KeyWord
        {
            // Leading and trailing spaces are trimmed, so a keyword of only spaces comes through
            // as an empty string.
            get { return tbKeyWord.Text.Trim(); }
        }

        public bool ShowLeft
        {
            get { return cbShowLeft.Checked; }
        }

        public int PageNum
        {
            get { return ptPageInfo.PageNum; }
        }

        public int PageSize
        {
            get { return ptPageInfo.PageSize; }
        }

        public IDataForPage<EmployeeInfoDTO> Employees
        {
            set
            {
                // Automatic columns stay off, so only the designer columns show, each bound to the
                // DTO through its DataPropertyName.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value.Data;
                // The pager takes its total and current page from the returned page rather than
                // from the request.
                ptPageInfo.Total = value.RowCount;
                ptPageInfo.PageNum = value.PageNum;
                ptPageInfo.LabelsEnable();
            }
        }

        #endregion

        public EmployeeInfoListForm()
        {
            InitializeComponent();
            m_presenter = new EmployeeInfoListPresenter(this);
        }

        /// <summary>
        /// The first page loads on Shown, after the form is on screen, instead of in the
        /// constructor.
        /// </summary>
        private void EmployeeInfoListForm_Shown(object sender, EventArgs e)
        {
            DataInit(1);
        }

        private void DataInit(int iPageNum)
        {
            // The page is written into the pager before GetDtos runs, so the view's PageNum
            // already returns the requested page during that call.
            ptPageInfo.PageNum = iPageNum;
            m_presenter.GetDtos();
            ControlEnabledInit();
        }

        private string SelectedID
        {
            // Returns null when the grid has no current row; otherwise it reads the cID cell of
            // that row.
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void ControlEnabledInit()
        {
            // Only edit, delete and service items need a selected row. Add, commissions, groups,
            // positions and exit stay enabled. This runs after each reload and on every CellEnter.
            bool hasRow = dgDatas.CurrentRow != null;
            tsbEdit.Enabled = hasRow;
            tsbDel.Enabled = hasRow;
            tsbSrvItem.Enabled = hasRow;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Add mode gets an empty ID. The current page is reloaded only when the dialog returns
            // OK.
            using (EmployeeInfoSetForm f = new EmployeeInfoSetForm(EditTypeEnum.ADD, ""))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    DataInit(ptPageInfo.PageNum);
                }
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            using (EmployeeInfoSetForm f = new EmployeeInfoSetForm(EditTypeEnum.UPDATE, SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    DataInit(ptPageInfo.PageNum);
                }
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            if (MessageBox.Show(this, "确定删除该员工吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            if (!m_presenter.Delete(SelectedID))
            {
                MessageBox.Show(this, "删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The grid reloads after a failed delete too, but not after a cancelled confirmation.
            DataInit(ptPageInfo.PageNum);
        }

        private void tsbSrvItem_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            using (EmployeeSrvItemListForm f = new EmployeeSrvItemListForm(SelectedID))
            {
                f.ShowDialog(this);
            }
        }

        private void tsbReward_Click(object sender, EventArgs e)
        {
            // Commissions open even with no selection; the post ID is empty when there is no row
            // or the row's item is not an EmployeeInfoDTO.
            EmployeeInfoDTO dto = dgDatas.CurrentRow == null ? null : dgDatas.CurrentRow.DataBoundItem as EmployeeInfoDTO;
            using (EmployeeRewardListForm f = new EmployeeRewardListForm(dto == null ? "" : dto.PostID))
            {
                f.ShowDialog(this);
            }
        }

        private void tsbGroup_Click(object sender, EventArgs e)
        {
            using (EmployeeGroupListForm f = new EmployeeGroupListForm(EmployeeGroupKind.Group))
            {
                f.ShowDialog(this);
            }
            // The grid reloads however the dialog closed, because the group column it shows may
            // have changed.
            DataInit(ptPageInfo.PageNum);
        }

        private void tsbPost_Click(object sender, EventArgs e)
        {
            using (EmployeeGroupListForm f = new EmployeeGroupListForm(EmployeeGroupKind.Post))
            {
                f.ShowDialog(this);
            }
            DataInit(ptPageInfo.PageNum);
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            // A new search starts again at page 1, because the old page may lie past the end of
            // the new results.
            DataInit(1);
        }

        private void cbShowLeft_CheckedChanged(object sender, EventArgs e)
        {
            // Switching on former employees changes the result set too, so it also returns to page
            // 1.
            DataInit(1);
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ControlEnabledInit();
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            // The page number comes from the pager's event and is sent through DataInit like every
            // other reload.
            DataInit(e.PageNumber);
        }
    }
}
