/*
 * One cosmetology record (美容档案): the member (chosen in the member picker), the day, the skin type
 * and state, the care given, the products used, the advice and the employee. Data goes through
 * CosmetologySetPresenter with this form as its view; 保存 stores it and closes with OK, or says
 * why not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class CosmetologySetForm : Form, ICosmetologySetView
    {
        /// <summary>
        /// Preset choices for the skin type box; the designer's last DropDownStyle is DropDown, so
        /// other text can also be typed, and SkinType reads the box's Text.
        /// </summary>
        private static readonly string[] SkinTypes = { "干性", "油性", "中性", "混合性", "敏感性" };
        /// <summary>
        /// 0 marks a new record, anything else the ID of the record being changed.
        /// </summary>
        private readonly int m_iRecordID;
        /// <summary>
        /// Set either by the presenter through KhID or by the member picker.
        /// </summary>
        private string m_strKhID;
        private CosmetologySetPresenter m_presenter;

        public int RecordID
        {
            get { return m_iRecordID; }
        }

        public string KhID
        {
            get { return m_strKhID; }
            set { m_strKhID = value; }
        }

        public string KhName
        {
            set { tbKhName.Text = value; }
        }

        public DateTime RecDate
        {
            // Only the day is returned; any time part in the picker is dropped.
            get { return dtpDate.Value.Date; }
            set { dtpDate.Value = value; }
        }

        public string SkinType
        {
            get { return cmbSkinType.Text; }
            set { cmbSkinType.Text = value; }
        }

        public string SkinState
        {
            get { return tbSkinState.Text; }
            set { tbSkinState.Text = value; }
        }

        public string Care
        {
            get { return tbCare.Text; }
            set { tbCare.Text = value; }
        }

        public string Products
        {
            get { return tbProducts.Text; }
            set { tbProducts.Text = value; }
        }

        public string Advice
        {
            get { return tbAdvice.Text; }
            set { tbAdvice.Text = value; }
        }

        public string EmployeeID
        {
            get { return EmployeeFilter.Selected(cmbEmployee); }
            // Null is turned into an empty string before it is given to SelectedValue.
            set { cmbEmployee.SelectedValue = value ?? ""; }
        }

        public IList<ILookupDTO> Employees
        {
            set { EmployeeFilter.Bind(cmbEmployee, value, "(不指定)"); }
        }

        /// <param name="iRecordID">档案ID,0 为新档案</param>
        public CosmetologySetForm(int iRecordID)
        {
            InitializeComponent();
            m_iRecordID = iRecordID;
            cmbSkinType.Items.AddRange(SkinTypes);
            // The date starts at today and the skin type list is filled before DataInit runs, so
            // values DataInit writes through the view replace these defaults.
            dtpDate.Value = DateTime.Today;
            m_presenter = new CosmetologySetPresenter(this);
            m_presenter.DataInit();
            // The member can only be chosen for a new record; a stored record keeps its member.
            gbtnMember.Enabled = iRecordID == 0;
        }

        private void gbtnMember_Click(object sender, EventArgs e)
        {
            using (HyItemSelectList form = new HyItemSelectList(WelteLor.Common.SeleteCountEnum.Single))
            {
                // A cancelled picker or an empty selection leaves the current member unchanged;
                // with a single selection only item 0 is used.
                if (form.ShowDialog(this) != DialogResult.OK || form.CiSeleteItems == null || form.CiSeleteItems.Count == 0) return;
                m_strKhID = form.CiSeleteItems[0].StrID;
                // Shows the member's name and the picker's card number with one space between
                // them.
                tbKhName.Text = form.CiSeleteItems[0].StrText + " " + form.StrCardNo;
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            string strError;
            // Save returns false and gives the reason in strError when it does not store the
            // record.
            if (m_presenter.Save(out strError))
            {
                // OK tells CosmetologyListForm to reload its list.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(this, strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so the modal dialog returns Cancel and the list is not
            // reloaded.
            Close();
        }
    }
}
