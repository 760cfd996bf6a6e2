/*
 * Dialog for entering one supplier's details. Each text box is exposed as an ISupplierSetView
 * property, and the presenter is given the form itself as its view. OK asks the presenter to add
 * or update according to the edit mode fixed at construction. An error message keeps the dialog
 * open; otherwise it closes with OK.
 */
using System;
using System.Windows.Forms;
using WelteLor.Presenter.BaseInfo;
using WelteLor.Common;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    public partial class SupplierSetForm : Form, ISupplierSetView
    {
        #region Field

        /// <summary>
        /// Key of the supplier; set only by the constructor and exposed read-only through ID.
        /// </summary>
        private string m_strID;
        /// <summary>
        /// Edit mode chosen by the caller and passed unchanged on every OK click, so one instance
        /// always adds or always updates.
        /// </summary>
        private EditTypeEnum m_EditType;
        /// <summary>
        /// Created last in the constructor, after InitializeComponent, so the text boxes behind the
        /// view properties already exist when it receives this form.
        /// </summary>
        private SupplierSetPresenter m_presenter; 

        private System.ComponentModel.IContainer components;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private JYGroupBox gbInfo;
        private JYTextBox tbPhone;
        private JYTextBox tbUser;
        private JYLable label7;
        private JYLable label4;
        private JYLable label1;
        private JYTextBox tbAddress;
        private JYLable label10;
        private JYLable label9;
        private JYTextBox tbBankNo;
        private JYTextBox tbName;
        private JYLable label5;
        private JYTextBox tbEmail;
        private JYLable label6;
        private JYTextBox tbDes;
        private JYTextBox tbFaxNumber;
        private JYLable label2;

        #endregion

        #region 属性

        public string ID
        {
            get { return m_strID; }
        }

        /// <summary>
        /// Each property reads or writes its text box directly, so values come back exactly as
        /// typed, with no trimming or validation here.
        /// </summary>
        public string SupplierName
        {
            get { return tbName.Text; }
            set { tbName.Text = value; }
        }

        public string Phone
        {
            get { return tbPhone.Text; }
            set { tbPhone.Text = value; }
        }

        public string BankNo
        {
            get { return tbBankNo.Text; }
            set { tbBankNo.Text = value; }
        }

        public string UserName
        {
            get { return tbUser.Text; }
            set { tbUser.Text = value; }
        }

        public string FaxNo
        {
            get { return tbFaxNumber.Text; }
            set { tbFaxNumber.Text = value; }
        }

        public string Email
        {
            get { return tbEmail.Text; }
            set { tbEmail.Text = value; }
        }

        public string Addr
        {
            get { return tbAddress.Text; }
            set { tbAddress.Text = value; }
        }

        public string Des
        {
            get { return tbDes.Text; }
            set { tbDes.Text = value; }
        }

        #endregion
        
        #region SupplierSetForm

        public SupplierSetForm(EditTypeEnum emEditType, string strID)
        {
            InitializeComponent();

            m_strID = strID;
            m_EditType = emEditType;
            m_presenter = new SupplierSetPresenter(this);
            if (m_EditType != EditTypeEnum.ADD)
            {
                m_presenter.GetInfo();
            }
        }
        #endregion

        #region 相关控件事件

        
        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            AddOrUpdate();
        }

        #endregion

        #region 数据设置

        private void AddOrUpdate()
        {
            string strError;
            m_presenter.AddOrUpdate(m_EditType, out strError);
            // Failure is reported only through strError: an empty string means success, and any
            // other text is shown while the dialog stays open for correction.
            if (strError != "")
            {
                MessageBox.Show(strError);
                return;
            }
            else
            {
                // Lets a caller using ShowDialog tell a save from an exit, because the Exit button
                // closes without setting DialogResult.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
