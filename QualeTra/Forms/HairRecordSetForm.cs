/*
 * A bill's perm (烫发) or colour (染发) record, opened from the hairstyle list's links: the hair's
 * state, the product (perm lotion or colour cream), its spec (rod size or shade), the mix, the
 * minutes taken, the hairdresser and a note. Data goes through HairPermSetPresenter or
 * HairColorSetPresenter with this form as their view; 保存 stores it and closes with OK, or says
 * why not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class HairRecordSetForm : Form, IHairPermSetView, IHairColorSetView
    {
        private readonly string m_strDno;
        private HairPermSetPresenter m_presenterPerm;
        private HairColorSetPresenter m_presenterColor;

        public string Dno
        {
            get { return m_strDno; }
        }

        public string HairState
        {
            get { return tbHairState.Text; }
            set { tbHairState.Text = value; }
        }

        public string Product
        {
            get { return tbProduct.Text; }
            set { tbProduct.Text = value; }
        }

        public string Spec
        {
            get { return tbSpec.Text; }
            set { tbSpec.Text = value; }
        }

        public string Mix
        {
            get { return tbMix.Text; }
            set { tbMix.Text = value; }
        }

        public int Minutes
        {
            get { return (int)numMinutes.Value; }
            set { numMinutes.Value = Math.Max(numMinutes.Minimum, Math.Min(numMinutes.Maximum, value)); }
        }

        public string EmployeeID
        {
            get { return EmployeeFilter.Selected(cmbEmployee); }
            set { cmbEmployee.SelectedValue = value ?? ""; }
        }

        public string Memo
        {
            get { return tbMemo.Text; }
            set { tbMemo.Text = value; }
        }

        public IList<ILookupDTO> Employees
        {
            set { EmployeeFilter.Bind(cmbEmployee, value, "(不指定)"); }
        }

        /// <param name="strDno">单号</param>
        /// <param name="bPerm">true 为烫发记录,false 为染发记录</param>
        public HairRecordSetForm(string strDno, bool bPerm)
        {
            InitializeComponent();
            m_strDno = strDno;
            tbDno.Text = strDno;
            if (bPerm)
            {
                Text = "烫发记录";
                lbProduct.Text = "烫发药水:";
                lbSpec.Text = "卷杠型号:";
                lbMix.Text = "药水配比:";
                m_presenterPerm = new HairPermSetPresenter(this);
                m_presenterPerm.DataInit();
            }
            else
            {
                Text = "染发记录";
                lbProduct.Text = "染膏:";
                lbSpec.Text = "色号:";
                lbMix.Text = "双氧奶/配比:";
                m_presenterColor = new HairColorSetPresenter(this);
                m_presenterColor.DataInit();
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            string strError;
            if (m_presenterPerm != null ? m_presenterPerm.Save(out strError) : m_presenterColor.Save(out strError))
            {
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
            Close();
        }
    }
}
