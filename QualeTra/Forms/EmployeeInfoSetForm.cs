/*
 * One employee's record (员工资料): number, name, sex, phone, performance group and position (chosen
 * from their lists, or none), working or left, entry date, ID card, address, base salary, the
 * clock-in password and a note. The number is fixed once the employee exists. OK adds or updates
 * through EmployeeInfoSetPresenter; an error keeps the dialog open, success closes it with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class EmployeeInfoSetForm : Form, IEmployeeInfoSetView
    {
        /// <summary>
        /// Set once by the constructor and passed to AddOrUpdate, so the presenter adds or updates
        /// according to how the dialog was opened.
        /// </summary>
        private EditTypeEnum m_EditType;
        private EmployeeInfoSetPresenter m_presenter;

        #region View接口

        public string EmployeeID
        {
            get { return tbID.Text; }
            set { tbID.Text = value; }
        }

        public string EmployeeName
        {
            get { return tbName.Text; }
            set { tbName.Text = value; }
        }

        public string Sex
        {
            get { return cmbSex.Text; }
            set { cmbSex.Text = value ?? ""; }
        }

        public string Tel
        {
            get { return tbTel.Text; }
            set { tbTel.Text = value; }
        }

        public string GroupID
        {
            // Convert.ToString turns a null SelectedValue into "", and the blank first item also
            // has the value "", so "no group" reads as "" either way.
            get { return Convert.ToString(cmbGroup.SelectedValue); }
            // A null value becomes "", which selects the blank first item that BindLookups puts
            // in.
            set { cmbGroup.SelectedValue = value ?? ""; }
        }

        public string PostID
        {
            get { return Convert.ToString(cmbPost.SelectedValue); }
            set { cmbPost.SelectedValue = value ?? ""; }
        }

        public bool IsWorking
        {
            get { return cbWorking.Checked; }
            set { cbWorking.Checked = value; }
        }

        public DateTime? InDate
        {
            // An unchecked picker reads as null; a checked one gives only the date, with the time
            // of day cut off.
            get { return dtpInDate.Checked ? (DateTime?)dtpInDate.Value.Date : null; }
            set
            {
                // When the value is null, only the check box is cleared and the picker keeps the
                // date it already showed.
                dtpInDate.Checked = value.HasValue;
                if (value.HasValue) dtpInDate.Value = value.Value;
            }
        }

        public string IDCard
        {
            get { return tbIDCard.Text; }
            set { tbIDCard.Text = value; }
        }

        public string Addr
        {
            get { return tbAddr.Text; }
            set { tbAddr.Text = value; }
        }

        public string Des
        {
            get { return tbDes.Text; }
            set { tbDes.Text = value; }
        }

        public decimal BaseSalary
        {
            // Empty or unparseable text reads as 0, for example "abc" gives 0 and " 12.5 " gives
            // 12.5.
            get { decimal d; return decimal.TryParse(tbSalary.Text.Trim(), out d) ? d : 0; }
            // The format shows at most two decimals and no trailing zeros, for example 3000 shows
            // as "3000" and 12.50 as "12.5".
            set { tbSalary.Text = value.ToString("0.##"); }
        }

        public string Password
        {
            get { return tbPwd.Text; }
            set { tbPwd.Text = value; }
        }

        /// <summary>
        /// Write-only: the presenter sets the list and BindLookups adds the blank entry in front of
        /// it.
        /// </summary>
        public IList<ILookupDTO> Groups
        {
            set { BindLookups(cmbGroup, value); }
        }

        public IList<ILookupDTO> Posts
        {
            set { BindLookups(cmbPost, value); }
        }

        #endregion

        public EmployeeInfoSetForm(EditTypeEnum emEditType, string strID)
        {
            InitializeComponent();
            m_EditType = emEditType;
            m_presenter = new EmployeeInfoSetPresenter(this);
            // DataInit runs before GetInfo, and the sex items are added before GetInfo too.
            m_presenter.DataInit();
            cmbSex.Items.AddRange(new object[] { "男", "女" });
            // A new employee starts out as working, with an entry date of today.
            if (m_EditType == EditTypeEnum.ADD)
            {
                cbWorking.Checked = true;
                dtpInDate.Value = DateTime.Today;
            }
            else
            {
                // The number is put into the view before GetInfo runs, and it is made read-only
                // because the number cannot change once the employee exists.
                tbID.Text = strID;
                tbID.ReadOnly = true;
                m_presenter.GetInfo();
            }
        }

        /// <summary>
        /// 下拉框的项：第一项为空(不选)
        /// </summary>
        private static void BindLookups(ComboBox cmb, IList<ILookupDTO> items)
        {
            // The blank entry lets the user choose none; when items is null the list holds only
            // this entry.
            List<ILookupDTO> list = new List<ILookupDTO> { new LookupDTO("", "") };
            list.AddRange(items ?? Enumerable.Empty<ILookupDTO>());
            cmb.DisplayMember = "Text";
            cmb.ValueMember = "Value";
            cmb.DataSource = list;
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            string strError;
            // On failure the dialog stays open with what was typed; if the presenter gives no
            // message, a general one is shown.
            if (!m_presenter.AddOrUpdate(m_EditType, out strError))
            {
                MessageBox.Show(this, string.IsNullOrEmpty(strError) ? "保存失败" : strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult on a modal dialog closes it and hands OK back to the caller.
            DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
