/*
 * A member's details from the member list (客户资料's 修改 and 详情): his card (number, type,
 * balances, validity, read only), his own details (editable unless opened for viewing), his photo
 * (from a file or the camera, kept at once) and his visit-count items, whose unit price a
 * double-click sets (HyInfoSetPriceForm). Saving goes through MembershipInfoSetPresenter; a refused
 * save shows its message and keeps the dialog open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Controls;
using WelteLor.Presenter.CommonForms;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class MembershipInfoSetForm : Form, IMembershipInfoSetView, IPhotoView
    {
        /// <summary>
        /// Member key given by the caller. The ID property hands it to the presenter and has no
        /// setter, so it stays fixed for the life of the form.
        /// </summary>
        private string m_strID;
        /// <summary>
        /// Read in two places: once at Load, to lock the detail controls, and on every grid
        /// double-click, to block price changes.
        /// </summary>
        private bool m_bReadOnly;
        private MembershipInfoSetPresenter m_presenter;
        private PhotoPresenter m_photoPresenter;

        public MembershipInfoSetForm(string strID, bool bReadOnly)
        {
            InitializeComponent();
            m_strID = strID;
            m_bReadOnly = bReadOnly;
            // Both presenters get this form as their view. They are created here so that the Load
            // handler can call them.
            m_presenter = new MembershipInfoSetPresenter(this);
            m_photoPresenter = new PhotoPresenter(this);
            // Data is fetched at Load rather than here, after InitializeComponent has built the
            // controls that the view setters write to.
            this.Load += MembershipInfoSetForm_Load;
        }

        private void MembershipInfoSetForm_Load(object sender, EventArgs e)
        {
            // When GetInfo returns false, the form shows a message and closes. The return skips
            // the photo load and the read-only setup for a member that was not found.
            if (!m_presenter.GetInfo())
            {
                MsgBox.Show("该会员不存在");
                Close();
                return;
            }
            m_photoPresenter.Load();
            // Only the listed inputs are disabled. The card values are plain labels and the counts
            // grid stays enabled, so price edits are stopped in dgCounts_CellDoubleClick instead.
            // Hiding btnOK leaves no way to call Save, and btnExit still closes the dialog.
            if (m_bReadOnly)
            {
                this.Text = "会员详情";
                foreach (Control c in new Control[] { tbName, tbNameCode, rbMan, rbFemale, dtpBirthday, tbPhone, tbQQ, tbWX, tbIDCard, tbReferrer, tbFrom, tbRemark })
                {
                    c.Enabled = false;
                }
                pbPhoto.ContextMenuStrip = null;
                btnOK.Visible = false;
            }
        }

        #region IMembershipInfoSetView
        public string ID
        {
            get { return m_strID; }
        }

        /// <summary>
        /// The card values are write-only. The presenter fills the labels, but the form never
        /// returns them, so Save cannot take them from this view.
        /// </summary>
        public string CardNo
        {
            set { lbCardNo.Text = value; }
        }

        public string CardTypeName
        {
            set { lbCardType.Text = value; }
        }

        public string Balance
        {
            set { lbBalance.Text = value; }
        }

        public string DonateBalance
        {
            set { lbDonate.Text = value; }
        }

        public string EndDate
        {
            set { lbEndDate.Text = value; }
        }

        /// <summary>
        /// Every text getter trims its box, so leading and trailing spaces never reach the
        /// presenter.
        /// </summary>
        public string MemberName
        {
            get { return tbName.Text.Trim(); }
            set { tbName.Text = value; }
        }

        public string NameCode
        {
            get { return tbNameCode.Text.Trim(); }
            set { tbNameCode.Text = value; }
        }

        /// <summary>
        /// The comparison is exact, so only "男" or "M" checks rbMan. Any other value checks
        /// rbFemale: for example "F", lowercase "m", an empty string or null all give female. The
        /// getter therefore always returns one of the two words.
        /// </summary>
        public string Sex
        {
            get { return rbMan.Checked ? "男" : "女"; }
            set
            {
                rbMan.Checked = value == "男" || value == "M";
                rbFemale.Checked = !rbMan.Checked;
            }
        }

        /// <summary>
        /// A null birthday is shown as an unchecked picker, and the old Value is left in place.
        /// When the picker is checked, the getter drops the time part, so 08:30 on a date reads
        /// back as midnight.
        /// </summary>
        public DateTime? Birthday
        {
            get { return dtpBirthday.Checked ? (DateTime?)dtpBirthday.Value.Date : null; }
            set
            {
                dtpBirthday.Checked = value.HasValue;
                if (value.HasValue) dtpBirthday.Value = value.Value;
            }
        }

        public string Phone
        {
            get { return tbPhone.Text.Trim(); }
            set { tbPhone.Text = value; }
        }

        public string QQ
        {
            get { return tbQQ.Text.Trim(); }
            set { tbQQ.Text = value; }
        }

        public string WX
        {
            get { return tbWX.Text.Trim(); }
            set { tbWX.Text = value; }
        }

        public string IDCard
        {
            get { return tbIDCard.Text.Trim(); }
            set { tbIDCard.Text = value; }
        }

        public string Referrer
        {
            get { return tbReferrer.Text.Trim(); }
            set { tbReferrer.Text = value; }
        }

        public string From
        {
            get { return tbFrom.Text.Trim(); }
            set { tbFrom.Text = value; }
        }

        public string Remark
        {
            get { return tbRemark.Text.Trim(); }
            set { tbRemark.Text = value; }
        }

        /// <summary>
        /// Assigning DataSource raises DataBindingComplete, which sets the column captions each
        /// time the presenter reloads the counts.
        /// </summary>
        public DataTable Counts
        {
            set { dgCounts.DataSource = value; }
        }
        #endregion

        #region IPhotoView
        /// <summary>
        /// PhotoPresenter reads and writes the image only through this property. MemberPhoto
        /// converts between the picture box image and bytes.
        /// </summary>
        public byte[] Photo
        {
            get { return MemberPhoto.ToBytes(pbPhoto.Image); }
            set { pbPhoto.Image = MemberPhoto.FromBytes(value); }
        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Item1 reports success and Item2 holds the refusal message. On refusal, returning
            // without setting DialogResult keeps the modal dialog open so the user can correct the
            // input.
            Tuple<bool, string> result = m_presenter.Save();
            if (!result.Item1)
            {
                MsgBox.Show(result.Item2);
                return;
            }
            // Setting DialogResult on a modal dialog closes it and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel saves nothing here. Photo changes were already stored when they were made, so
            // they stay in place after Cancel.
            DialogResult = DialogResult.Cancel;
        }

        private void tsmiOpenFile_Click(object sender, EventArgs e)
        {
            Image img = MemberPhoto.OpenFile(this);
            // A null result means no image was chosen, and the current photo is kept.
            if (img == null) return;
            // The image goes into pbPhoto before Save is called. The change is stored at once and
            // does not wait for OK.
            pbPhoto.Image = img;
            m_photoPresenter.Save();
        }

        private void tsmiPhoto_Click(object sender, EventArgs e)
        {
            MemberPhoto.TakePhoto(this, pbPhoto);
        }

        private void tsmiClearPhoto_Click(object sender, EventArgs e)
        {
            // The photo is cleared and saved immediately, so the stored photo becomes whatever the
            // Photo getter produces from no image.
            pbPhoto.Image = null;
            m_photoPresenter.Save();
        }

        /// <summary>
        /// 计次项目列的标题;ID 不显示
        /// </summary>
        private void dgCounts_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each pair is a column name and its caption, and an empty caption hides the column.
            // For example, "SrvID" is hidden, while "Price" is shown as 单价. Columns that are not
            // in this table keep their generated headers.
            string[,] captions = { { "ID", "" }, { "SrvID", "" }, { "SrvName", "服务项目" }, { "Price", "单价" }, { "Times", "购买次数" },
                { "CurrentTimes", "剩余次数" }, { "Unlimited", "不限次" }, { "SourceType", "来源" } };
            for (int i = 0; i < captions.GetLength(0); i++)
            {
                DataGridViewColumn col = dgCounts.Columns[captions[i, 0]];
                // A column missing from the bound table is skipped rather than failing.
                if (col == null) continue;
                col.HeaderText = captions[i, 1];
                col.Visible = captions[i, 1] != "";
            }
        }

        /// <summary>
        /// 双击计次项目:修改其单价
        /// </summary>
        private void dgCounts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click. Read-only mode allows no price change.
            if (m_bReadOnly || e.RowIndex < 0) return;
            // The grid is bound to a DataTable, so each row's bound item is a DataRowView.
            DataRowView row = (DataRowView)dgCounts.Rows[e.RowIndex].DataBoundItem;
            using (HyInfoSetPriceForm form = new HyInfoSetPriceForm(row["ID"].ToString(), row["SrvName"].ToString(),
                Convert.ToDecimal(row["Price"]).ToString("0.00")))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                // A separate presenter saves the new price, with the price form as its view. A
                // refusal shows its message and skips the reload.
                Tuple<bool, string> result = new MembershipInfoSetPricePresenter(form).Save();
                if (!result.Item1)
                {
                    MsgBox.Show(result.Item2);
                    return;
                }
                // The whole member is reloaded so that the counts grid shows the new price.
                // GetInfo's result is not checked here.
                m_presenter.GetInfo();
            }
        }
    }
}
