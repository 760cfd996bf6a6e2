/*
 * The car service reminder (会员车辆保养提醒, the 车辆 badge), opened in the main window's tabs: the
 * members whose car service date falls within the store's reminder days, with their plates and the
 * days left (全部有车会员: every member with a car). 查询 makes the days shown the store's reminder days (the badge counts with them) and
 * lists again; 设置 sets the chosen member's next service date. Data comes through
 * CarsInfoPresenter with this form as its view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO.CustomerSrv;
using WelteLor.Presenter.IncomeManagement;

namespace QualeTra.Forms
{
    public partial class CarsInfoForm : Form, ICarsInfoView
    {
        private CarsInfoPresenter m_presenter;

        public int RemindDays
        {
            get { return (int)numDays.Value; }
            set { numDays.Value = Math.Max(numDays.Minimum, Math.Min(numDays.Maximum, value)); }
        }

        public bool ShowAll
        {
            get { return chkAll.Checked; }
        }

        public List<RemindDTO> Cars
        {
            set
            {
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        public CarsInfoForm()
        {
            InitializeComponent();
            dtpNext.Value = DateTime.Today.AddMonths(3);
            m_presenter = new CarsInfoPresenter(this);
        }

        private void CarsInfoForm_Load(object sender, EventArgs e)
        {
            m_presenter.DataInit();
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            m_presenter.SaveDays();
        }

        private void gbtnNext_Click(object sender, EventArgs e)
        {
            RemindDTO car = dgDatas.CurrentRow == null ? null : dgDatas.CurrentRow.DataBoundItem as RemindDTO;
            if (car == null) return;
            string strError;
            if (!m_presenter.SetNextDate(car.KH_ID, dtpNext.Value, out strError))
            {
                MessageBox.Show(this, strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            m_presenter.GetCars();
        }
    }
}
