/*
 * One appointment (预约登记): the customer (a member chosen in the member picker, whose name and phone
 * it fills in), the phone, the day and time, the employee, the service item and a note. Data comes
 * through OrderManagementSetPresenter with this form as its view; 保存 books or changes it and
 * closes with OK, or says why not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class OrderManagementSetForm : Form, IOrderManagementSetView
    {
        /// <summary>
        /// Zero means a new appointment. Set only in the constructor and read back through OrderID.
        /// </summary>
        private readonly int m_iOrderID;
        /// <summary>
        /// Set only by the member picker or through KhID. Typing a name into tbKhName by hand
        /// leaves it unchanged.
        /// </summary>
        private string m_strKhID;
        private OrderManagementSetPresenter m_presenter;

        public int OrderID
        {
            get { return m_iOrderID; }
        }

        public string KhID
        {
            get { return m_strKhID; }
            set { m_strKhID = value; }
        }

        public string KhName
        {
            get { return tbKhName.Text; }
            set { tbKhName.Text = value; }
        }

        public string OrderTel
        {
            get { return tbTel.Text; }
            set { tbTel.Text = value; }
        }

        public DateTime OrderTime
        {
            // The day comes from dtpDate and the hour and minute from dtpTime, with seconds
            // dropped. For example, day D with 14:37:22 in dtpTime gives D at 14:37:00.
            get { return dtpDate.Value.Date.Add(new TimeSpan(dtpTime.Value.Hour, dtpTime.Value.Minute, 0)); }
            // dtpTime takes the whole value, but only its hour and minute are read back.
            set { dtpDate.Value = value.Date; dtpTime.Value = value; }
        }

        public string EmployeeID
        {
            get { return EmployeeFilter.Selected(cmbEmployee); }
            set { cmbEmployee.SelectedValue = value ?? ""; }
        }

        public string SrvID
        {
            get { return EmployeeFilter.Selected(cmbItem); }
            // Null or "" selects the "(不指定)" entry that SrvItems puts first, because its value is
            // "".
            set { cmbItem.SelectedValue = value ?? ""; }
        }

        public string OrderItem
        {
            // Index 0 is the "(不指定)" entry, so it gives "". Any other choice gives the name part
            // of the item text.
            get { return cmbItem.SelectedIndex > 0 ? ItemName(cmbItem.Text) : ""; }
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

        public IList<ILookupDTO> SrvItems
        {
            set
            {
                // The blank entry must stay first, because OrderItem treats index 0 as no item.
                List<ILookupDTO> items = new List<ILookupDTO> { new LookupDTO("", "(不指定)") };
                items.AddRange(value);
                EmployeeFilter.BindTypes(cmbItem, items);
            }
        }

        /// <param name="iOrderID">预约单号,0 为新预约</param>
        public OrderManagementSetForm(int iOrderID)
        {
            InitializeComponent();
            m_iOrderID = iOrderID;
            // The default is the next whole hour today: at 14:37 it is 15:00. During the 23:00
            // hour it rolls over to 00:00 tomorrow.
            OrderTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
            // m_iOrderID and the default time are set before the presenter exists. So OrderID is
            // ready, and anything DataInit writes to OrderTime replaces the default.
            m_presenter = new OrderManagementSetPresenter(this);
            m_presenter.DataInit();
            if (iOrderID != 0) Text = "修改预约";
        }

        /// <summary>
        /// 项目的文本是"编码 名称",预约记名称
        /// </summary>
        private static string ItemName(string strText)
        {
            // Only the first space splits the text: "A01 洗发" gives "洗发". Text with no space is
            // kept whole.
            int i = strText.IndexOf(' ');
            return i < 0 ? strText : strText.Substring(i + 1);
        }

        private void gbtnMember_Click(object sender, EventArgs e)
        {
            using (HyItemSelectList form = new HyItemSelectList(WelteLor.Common.SeleteCountEnum.Single))
            {
                // On cancel or an empty selection the current customer is left as it is.
                if (form.ShowDialog(this) != DialogResult.OK || form.CiSeleteItems == null || form.CiSeleteItems.Count == 0) return;
                m_strKhID = form.CiSeleteItems[0].StrID;
                tbKhName.Text = form.CiSeleteItems[0].StrText;
                // The phone is only overwritten when the picker returns one.
                if (!string.IsNullOrEmpty(form.StrPhoneNumber)) tbTel.Text = form.StrPhoneNumber;
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            string strError;
            if (m_presenter.Save(out strError))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The form stays open so the entry can be corrected.
                MessageBox.Show(this, strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            // Escape also lands here through CancelButton. Closing a modal dialog this way gives
            // the caller Cancel.
            Close();
        }
    }
}
