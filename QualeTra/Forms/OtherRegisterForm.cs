/*
 * Adds or edits one entry of other income or expense (收支登记): the income or expense item (from
 * 基础资料\支出收入项目), the amount, the day, the employee and a note. The list form opens it with
 * mode Add, or Modify and the entry's ID in tag. The form is OtherRegisterSetPresenter's view; a
 * refused entry keeps the dialog open with the reason shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.Presenter.IncomeAndExpense;

namespace QualeTra.Forms
{
    /// <summary>
    /// 新增或修改
    /// </summary>
    public enum AddModifyMode
    {
        Add,
        Modify
    }

    /// <summary>
    /// 收支登记
    /// </summary>
    public partial class OtherRegisterForm : Form, IOtherRegisterSetView
    {
        private OtherRegisterSetPresenter m_presenter;

        public OtherRegisterForm()
        {
            InitializeComponent();
            m_presenter = new OtherRegisterSetPresenter(this);
            AcceptButton = gbtnOK;
            CancelButton = gbExit;
        }

        /// <summary>
        /// 新增或修改
        /// </summary>
        public AddModifyMode mode { get; set; }

        /// <summary>
        /// 修改时为登记的ID
        /// </summary>
        public string tag { get; set; }

        #region View接口

        public IList<ILookupDTO> Items
        {
            set
            {
                cmbItem.DataSource = value;
                cmbItem.DisplayMember = "Text";
                cmbItem.ValueMember = "Value";
            }
        }

        public IList<ILookupDTO> Employees
        {
            set
            {
                // The first choice is no employee.
                List<ILookupDTO> list = new List<ILookupDTO> { new LookupDTO("", "") };
                list.AddRange(value);
                cmbEmployee.DataSource = list;
                cmbEmployee.DisplayMember = "Text";
                cmbEmployee.ValueMember = "Value";
            }
        }

        public string ID
        {
            get { return mode == AddModifyMode.Modify ? tag : ""; }
        }

        public string ItemID
        {
            get { return cmbItem.SelectedValue == null ? "" : cmbItem.SelectedValue.ToString(); }
            set { cmbItem.SelectedValue = value ?? ""; }
        }

        public string Money
        {
            get { return tbMoney.Text; }
            set { tbMoney.Text = value; }
        }

        public DateTime OptTime
        {
            get { return dtpOptTime.Value.Date; }
            set { dtpOptTime.Value = value; }
        }

        public string EmployeeID
        {
            get { return cmbEmployee.SelectedValue == null ? "" : cmbEmployee.SelectedValue.ToString(); }
            set { cmbEmployee.SelectedValue = value ?? ""; }
        }

        public string Note
        {
            get { return tbNote.Text.Trim(); }
            set { tbNote.Text = value; }
        }

        #endregion

        private void OtherRegisterForm_Load(object sender, EventArgs e)
        {
            this.Text = mode == AddModifyMode.Modify ? "收支登记 - 修改" : "收支登记 - 新增";
            dtpOptTime.Value = DateTime.Today;
            m_presenter.DataInit();
            if (mode == AddModifyMode.Add)
            {
                cmbItem.SelectedIndex = -1;
            }
        }

        private void tbMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            StringHelper.OnlyNumber4Validating(e);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.Save();
            if (!result.Item1)
            {
                MessageBox.Show(this, result.Item2, "提示");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
