/*
 * Appointments (预约管理): the store's appointments of the chosen dates, by state and by the
 * member's card number, name or phone, with buttons to book one, change one, and mark one arrived or
 * cancelled. Data comes through OrderManagementListPresenter with this form as its view; booking and
 * changing open OrderManagementSetForm and reload the list when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class OrderManagementListForm : Form, IOrderManagementListView
    {
        private OrderManagementListPresenter m_presenter;

        public DateTime BeginDate
        {
            get { return dtpBegin.Value.Date; }
        }

        public DateTime EndDate
        {
            get { return dtpEnd.Value.Date; }
        }

        public string Key
        {
            get { return tbKey.Text.Trim(); }
        }

        /// <summary>
        /// SelectedValue is one of the strings bound in the constructor. The "全部" entry converts to
        /// -1.
        /// </summary>
        public int State
        {
            get { return Convert.ToInt32(cmbState.SelectedValue); }
        }

        public List<OrderDTO> Orders
        {
            // With AutoGenerateColumns off, only the designer's columns appear, bound through
            // their DataPropertyName. Edit, arrive and cancel are enabled only when at least one
            // order is listed.
            set
            {
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
                tsbEdit.Enabled = tsbArrive.Enabled = tsbCancel.Enabled = value.Count > 0;
            }
        }

        public OrderManagementListForm()
        {
            InitializeComponent();
            // The default range runs from today to six days ahead, seven days counting both ends.
            dtpBegin.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today.AddDays(6);
            // The state values are the OrderDTO constants turned into strings, with "-1" first for
            // all states. State converts them back to numbers.
            EmployeeFilter.BindTypes(cmbState, new List<ILookupDTO> {
                new LookupDTO("-1", "全部"), new LookupDTO(OrderDTO.StateBooked.ToString(), "预约中"),
                new LookupDTO(OrderDTO.StateArrived.ToString(), "已到店"), new LookupDTO(OrderDTO.StateCancelled.ToString(), "已取消") });
            m_presenter = new OrderManagementListPresenter(this);
        }

        private void OrderManagementListForm_Shown(object sender, EventArgs e)
        {
            // The list is loaded on Shown, after the constructor has set the default dates and the
            // state choices.
            m_presenter.GetOrders();
        }

        private int SelectedID
        {
            // This reads the hidden cID column. The value 0 means no row is selected, and both the
            // edit and set-state paths return early on it.
            get { return dgDatas.CurrentRow == null ? 0 : Convert.ToInt32(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Passing 0 opens the booking form for a new appointment, the same value that
            // SelectedID uses for "none".
            using (OrderManagementSetForm f = new OrderManagementSetForm(0))
            {
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetOrders();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            using (OrderManagementSetForm f = new OrderManagementSetForm(SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetOrders();
            }
        }

        private void tsbArrive_Click(object sender, EventArgs e)
        {
            SetState(OrderDTO.StateArrived, "确定该客户已到店吗？");
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            SetState(OrderDTO.StateCancelled, "确定取消该预约吗？");
        }

        private void SetState(int iState, string strAsk)
        {
            // The user has to confirm before the presenter changes the state. Pressing Cancel in
            // the question box changes nothing.
            if (SelectedID == 0) return;
            if (MessageBox.Show(this, strAsk, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            string strError;
            if (!m_presenter.SetState(SelectedID, iState, out strError))
                MessageBox.Show(this, strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The list is reloaded whether or not the change succeeded, so the grid shows the
            // stored states.
            m_presenter.GetOrders();
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            m_presenter.GetOrders();
        }

        private void tbKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the key box runs the same query as the 查询 button.
            if (e.KeyChar == '\r') m_presenter.GetOrders();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives RowIndex -1 and is ignored. A row double-click reuses
            // the edit path.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }
}
