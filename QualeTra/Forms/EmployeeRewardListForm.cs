/*
 * Commission settings by position (员工奖金明细), the main part of the form whose designer part the
 * first commit has. The scheme chosen at the top is a position's (or the one for employees with no
 * position); the pages 服务指标, 产品指标, 会员指标 and 疗程指标 list the service items, products,
 * card types and packages, each with its commission: a percentage of what the employee is credited
 * with, or a fixed sum per unit (固定额), empty for none; 汇总指标 lists the performance a period
 * must reach and the bonus it earns, added and removed above the list (or added in 考核岗位工资设置,
 * EmployeeRewardSumSetForm, by a double click on the list). 保存 stores the page shown. Data comes through
 * EmployeeRewardListPresenter with this form as its view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class EmployeeRewardListForm : IEmployeeRewardListView
    {
        private EmployeeRewardListPresenter m_presenter;
        private List<CommissionSetDTO> m_settings = new List<CommissionSetDTO>();
        private List<CommissionThresholdDTO> m_thresholds = new List<CommissionThresholdDTO>();

        #region View接口

        public string SchemeID
        {
            get { return Convert.ToString(cmbScheme.SelectedValue); }
        }

        public string SchemeName
        {
            get { return cmbScheme.Text; }
        }

        public CommissionKind Kind
        {
            get
            {
                if (tbPages.SelectedTab == tpProReward) return CommissionKind.Product;
                if (tbPages.SelectedTab == tpMemReward) return CommissionKind.Card;
                if (tbPages.SelectedTab == tpPackageReward) return CommissionKind.Package;
                return CommissionKind.Service;
            }
        }

        public IList<ILookupDTO> Schemes
        {
            set
            {
                cmbScheme.DisplayMember = "Text";
                cmbScheme.ValueMember = "Value";
                cmbScheme.DataSource = value;
            }
        }

        public List<CommissionSetDTO> Settings
        {
            get
            {
                dgSettings.EndEdit();
                return m_settings;
            }
            set
            {
                m_settings = value;
                dgSettings.AutoGenerateColumns = false;
                dgSettings.DataSource = null;
                dgSettings.DataSource = m_settings;
            }
        }

        public List<CommissionThresholdDTO> Thresholds
        {
            get
            {
                return m_thresholds;
            }
            set
            {
                m_thresholds = value;
                dgThresholds.AutoGenerateColumns = false;
                dgThresholds.DataSource = null;
                dgThresholds.DataSource = m_thresholds;
            }
        }

        #endregion

        /// <summary>
        /// 打开某职位的提成方案
        /// </summary>
        public EmployeeRewardListForm(string strPostID)
            : this()
        {
            cmbScheme.SelectedValue = WelteLor.BLL.EmployeeAttendance.EmployeeRewardListBLL.SchemeOf(strPostID);
        }

        private void DataInit()
        {
            m_presenter = new EmployeeRewardListPresenter(this);
            m_presenter.DataInit();
            dgThresholds.DoubleClick += dgThresholds_DoubleClick;
            ShowPage();
        }

        /// <summary>
        /// 汇总指标：双击列表在考核岗位工资设置中新增一条汇总奖励
        /// </summary>
        private void dgThresholds_DoubleClick(object sender, EventArgs e)
        {
            using (EmployeeRewardSumSetForm f = new EmployeeRewardSumSetForm(WelteLor.Common.EditTypeEnum.AddNew, "", SchemeID, SchemeName))
                f.ShowDialog(this);
            ShowPage();
        }

        /// <summary>
        /// 当前页的数据：提成设置表格放到当前页
        /// </summary>
        private void ShowPage()
        {
            if (m_presenter == null || cmbScheme.SelectedValue == null) return;
            if (tbPages.SelectedTab == tpSumReward)
            {
                m_presenter.GetThresholds();
                return;
            }
            dgSettings.Parent = tbPages.SelectedTab;
            m_presenter.GetSettings();
        }

        private void gbtnAddThreshold_Click(object sender, EventArgs e)
        {
            decimal dThreshold, dBonus;
            if (!decimal.TryParse(tbThreshold.Text.Trim(), out dThreshold) || !decimal.TryParse(tbBonus.Text.Trim(), out dBonus)) return;
            List<CommissionThresholdDTO> rows = new List<CommissionThresholdDTO>(m_thresholds);
            rows.Add(new CommissionThresholdDTO { THRESHOLD = dThreshold, BONUS = dBonus });
            rows.Sort((a, b) => a.THRESHOLD.CompareTo(b.THRESHOLD));
            Thresholds = rows;
            tbThreshold.Text = tbBonus.Text = "";
        }

        private void gbtnDelThreshold_Click(object sender, EventArgs e)
        {
            if (dgThresholds.CurrentRow == null) return;
            List<CommissionThresholdDTO> rows = new List<CommissionThresholdDTO>(m_thresholds);
            rows.RemoveAt(dgThresholds.CurrentRow.Index);
            Thresholds = rows;
        }

        private void cmbScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPage();
        }

        private void gbtnSave_Click(object sender, EventArgs e)
        {
            string strError;
            bool blResult = tbPages.SelectedTab == tpSumReward ? m_presenter.SaveThresholds(out strError) : m_presenter.SaveSettings(out strError);
            if (!blResult)
            {
                MessageBox.Show(this, string.IsNullOrEmpty(strError) ? "保存失败" : strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show(this, "“" + SchemeName + "”的" + tbPages.SelectedTab.Text + "已保存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            ShowPage();
        }
    }
}
