/*
 * An employee's service items and rights (服务项目与权限): the five rights (上钟, 清钟, 挂钟,
 * 补加钟, 修改上钟单价) as check boxes and the service items the employee is bound to, each with
 * its price, original price and performance amount. An item is added from the list of service
 * items and removed from the grid; 保存 binds the grid's items and saves the rights. Everything
 * goes through EmployeeSrvItemListPresenter with this form as its view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class EmployeeSrvItemListForm : Form, IEmployeeSrvItemListView
    {
        /// <summary>
        /// The employee ID is fixed at construction and is exposed read-only through EmployeeID for
        /// the presenter.
        /// </summary>
        private readonly string m_strEmployeeID;
        private EmployeeSrvItemListPresenter m_presenter;
        /// <summary>
        /// This is the grid's bound list, so its order matches the grid rows. gbtnRemove_Click
        /// relies on that order to remove an item by row index. It starts empty so SelectedFwIDs
        /// works before any Datas are set.
        /// </summary>
        private List<EmployeeSrvItemListDgDTO> m_datas = new List<EmployeeSrvItemListDgDTO>();

        #region View接口

        public string EmployeeID
        {
            get { return m_strEmployeeID; }
        }

        public bool CanPutDno
        {
            get { return cbCanPutDno.Checked; }
            set { cbCanPutDno.Checked = value; }
        }

        public bool CanClearDno
        {
            get { return cbCanClearDno.Checked; }
            set { cbCanClearDno.Checked = value; }
        }

        public bool CanRegister
        {
            get { return cbCanRegister.Checked; }
            set { cbCanRegister.Checked = value; }
        }

        public bool CanAddMoney
        {
            get { return cbCanAddMoney.Checked; }
            set { cbCanAddMoney.Checked = value; }
        }

        public bool CanEditPrice
        {
            get { return cbCanEditPrice.Checked; }
            set { cbCanEditPrice.Checked = value; }
        }

        public List<string> SelectedFwIDs
        {
            // A new list is built on each call, so callers can add or remove IDs without touching
            // m_datas. The grid changes only when Datas is set again.
            get { return m_datas.Select(d => d.SrvId).ToList(); }
        }

        public List<EmployeeSrvItemListDgDTO> Datas
        {
            set
            {
                // A null value becomes an empty list. The DataSource is cleared before it is
                // reassigned so the grid rebinds even when the same list instance comes back.
                // AutoGenerateColumns is off so only the designer's columns show.
                m_datas = value ?? new List<EmployeeSrvItemListDgDTO>();
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = null;
                dgDatas.DataSource = m_datas;
            }
        }

        public IList<ILookupDTO> AllSrvItems
        {
            set
            {
                // Each ILookupDTO shows its Text, and SelectedValue yields its Value, which
                // gbtnAdd_Click reads as the service ID.
                cmbSrvItem.DisplayMember = "Text";
                cmbSrvItem.ValueMember = "Value";
                cmbSrvItem.DataSource = value;
            }
        }

        #endregion

        public EmployeeSrvItemListForm(string strEmployeeID)
        {
            InitializeComponent();
            // The ID is stored before the presenter is built and DataInit runs, so EmployeeID is
            // already available to them.
            m_strEmployeeID = strEmployeeID;
            Text = "服务项目与权限 - " + strEmployeeID;
            m_presenter = new EmployeeSrvItemListPresenter(this);
            m_presenter.DataInit();
        }

        private void gbtnAdd_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null selection into "", so no selection and an already
            // bound ID both return early. For example, with A and B bound, picking C sends [A, B,
            // C] to the presenter rather than editing the grid.
            string strSrvID = Convert.ToString(cmbSrvItem.SelectedValue);
            if (string.IsNullOrEmpty(strSrvID) || SelectedFwIDs.Contains(strSrvID)) return;
            List<string> ids = SelectedFwIDs;
            ids.Add(strSrvID);
            m_presenter.GetSrvList(ids);
        }

        private void gbtnRemove_Click(object sender, EventArgs e)
        {
            if (dgDatas.CurrentRow == null) return;
            // The row index equals the list index because SelectedFwIDs follows m_datas' order.
            // For example, rows A, B, C with row 1 current give [A, C].
            List<string> ids = SelectedFwIDs;
            ids.RemoveAt(dgDatas.CurrentRow.Index);
            m_presenter.GetSrvList(ids);
        }

        private void gbtnSave_Click(object sender, EventArgs e)
        {
            // Only a successful update shows the message and sets DialogResult, which closes the
            // form when it is shown modally. On failure it stays open.
            if (m_presenter.Update())
            {
                MessageBox.Show(this, "保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
