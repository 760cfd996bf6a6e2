/*
 * The product dialog (产品资料): adds or edits one product through ProductItemSetPresenter, which
 * reads and fills it through IProductItemSetView. The constructor records the mode, product ID and
 * default category, builds the controls and lets the presenter fill the category and unit lists,
 * then either the product or, for a new one, a generated code. Typing a name refills the short
 * code; the amount boxes take digits and one dot. OK saves through the presenter and closes with
 * OK, or shows why the save was refused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.DTO;
using WelteLor.Presenter.BaseInfo;

namespace QualeTra.Forms
{
    /// <summary>
    /// 产品资料
    /// </summary>
    public partial class ProInfoForm : Form, IProductItemSetView
    {
        /// <summary>
        /// Chooses Update or Add when saving, and whether DataInit loads an existing product or
        /// fills in defaults for a new one.
        /// </summary>
        private EditTypeEnum m_eEditType;
        /// <summary>
        /// Product ID passed in by the caller; it is empty for a new product and is handed to the
        /// presenter through the ID property.
        /// </summary>
        private string m_strID;
        private string m_strDefaultTypeID;
        private ProductItemSetPresenter m_presenter;

        /// <summary>
        /// The presenter is built before the controls exist, but DataInit runs last because the
        /// presenter's calls write into the controls that InitializeComponent creates.
        /// </summary>
        public ProInfoForm(EditTypeEnum eEditType, string strDefaultTypeID, string strProID = "")
        {
            m_eEditType = eEditType;
            m_strDefaultTypeID = strDefaultTypeID;
            m_strID = strProID;
            m_presenter = new ProductItemSetPresenter(this);
            InitializeComponent();
            this.Text = eEditType == EditTypeEnum.UPDATE ? "产品资料【修改】" : "产品资料【新增】";
            DataInit();
        }

        private void DataInit()
        {
            // The category and unit lists are filled first, so the ProTypeID setter below has
            // bound items to select from.
            m_presenter.GetLbs();
            m_presenter.GetDws();
            if (m_eEditType == EditTypeEnum.UPDATE)
            {
                m_presenter.GetProInfo();
                return;
            }
            // New product: the caller's default category, both flags checked, and a code generated
            // by the presenter.
            ProTypeID = m_strDefaultTypeID;
            IsDiscountCode = "1";
            IsPointCode = "1";
            m_presenter.GetAutoCode();
        }

        #region IProductItemSetView

        public string ID
        {
            get { return m_strID; }
        }

        public string BM
        {
            get { return tbCode.Text.Trim(); }
            set { tbCode.Text = value; }
        }

        public string ProName
        {
            get { return tbName.Text.Trim(); }
            set { tbName.Text = value; }
        }

        public string PinYin
        {
            get { return tbJM.Text.Trim(); }
            set { tbJM.Text = value; }
        }

        public string ProTypeID
        {
            // Returns an empty string when no category is selected.
            get { return cmbType.SelectedValue == null ? "" : cmbType.SelectedValue.ToString(); }
            // A null or empty value leaves the current selection as it is.
            set { if (!string.IsNullOrEmpty(value)) cmbType.SelectedValue = value; }
        }

        /// <summary>
        /// The unit's name, chosen from the units or typed
        /// </summary>
        public string UnitID
        {
            // Returns the unit's text, not an ID; the box is a DropDown, so a typed unit that is
            // not in the list comes back exactly as typed.
            get { return cmbUnit.Text.Trim(); }
            set { cmbUnit.Text = value ?? ""; }
        }

        public string FirstCost
        {
            get { return tbCost.Text.Trim(); }
            // Goes through Money, so "12.5" shows as "12.50".
            set { tbCost.Text = Money(value); }
        }

        public string Price
        {
            get { return tbPrice.Text.Trim(); }
            set { tbPrice.Text = Money(value); }
        }

        public string IsDiscountCode
        {
            get { return cbDiscount.Checked ? "1" : "0"; }
            set { cbDiscount.Checked = value == "1"; }
        }

        public string IsPointCode
        {
            get { return cbPoint.Checked ? "1" : "0"; }
            set { cbPoint.Checked = value == "1"; }
        }

        public string GuaranteePeriod
        {
            get { return tbPeriod.Text.Trim(); }
            set { tbPeriod.Text = value; }
        }

        public string UsesCode
        {
            get { return tbUses.Text.Trim(); }
            set { tbUses.Text = value; }
        }

        public string Des
        {
            get { return tbDes.Text.Trim(); }
            set { tbDes.Text = value; }
        }

        public Image Picture
        {
            get { return pbImage.Image; }
            set
            {
                pbImage.Image = value;
                // The link's caption follows the picture, so the same link either sets the picture
                // or deletes it.
                llSetImage.Text = value == null ? "设置图片" : "删除图片";
            }
        }

        public string InventoryMax
        {
            get { return tbMax.Text.Trim(); }
            set { tbMax.Text = value; }
        }

        public string InventoryMin
        {
            get { return tbMin.Text.Trim(); }
            set { tbMin.Text = value; }
        }

        public IList<ILookupDTO> Lbs
        {
            set
            {
                // DisplayMember and ValueMember are set before DataSource, so the items show their
                // Text and SelectedValue returns their ID for ProTypeID.
                cmbType.DisplayMember = "Text";
                cmbType.ValueMember = "ID";
                cmbType.DataSource = value.ToList();
            }
        }

        public IList<ILookupDTO> Dws
        {
            set
            {
                // Only the names are added, which is why UnitID carries a unit name.
                cmbUnit.Items.Clear();
                foreach (ILookupDTO dw in value)
                    cmbUnit.Items.Add(dw.Text);
            }
        }

        #endregion

        private static string Money(string value)
        {
            decimal d;
            // Text that parses as a decimal is shown with two decimals; anything else, including
            // an empty string, is kept unchanged.
            return decimal.TryParse(value, out d) ? d.ToString("0.00") : value;
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // The short code is rebuilt on every change to the name, which overwrites any hand
            // edits made in tbJM.
            tbJM.Text = ChineseSpell.FirstLetters(tbName.Text);
        }

        private void tbCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) is always allowed; any other key must pass char.IsLetterOrDigit, which
            // also accepts Chinese letters.
            if (e.KeyChar != 8)
                e.Handled = !char.IsLetterOrDigit(e.KeyChar);
        }

        /// <summary>
        /// Digits, backspace and one dot for the amount and limit boxes
        /// </summary>
        private void tbAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Rejects every key except digits, backspace and the dot.
            if ((e.KeyChar > '9' || e.KeyChar < '0') && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
            // The dot is refused in an empty box or when one is already there: "12" then '.' is
            // accepted, "12.5" then '.' is refused.
            if (e.KeyChar == '.' && (tb.Text == "" || tb.Text.IndexOf('.') >= 0))
                e.Handled = true;
        }

        private void llSetImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A picture is already set, so this click clears it instead of opening the file
            // dialog.
            if (Picture != null)
            {
                Picture = null;
                return;
            }
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    Picture = Image.FromFile(ofd.FileName);
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // The mode picks Update or Add; the presenter returns a success flag plus the message
            // to show when it fails.
            Tuple<bool, string> ret = m_eEditType == EditTypeEnum.UPDATE ? m_presenter.Update() : m_presenter.Add();
            if (!ret.Item1)
            {
                // The dialog stays open so the entry can be corrected.
                JYMessageBox.Show(ret.Item2);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gbtnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it, with no explicit Close call
            // needed.
            DialogResult = DialogResult.Cancel;
        }
    }
}
