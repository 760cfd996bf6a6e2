/*
 * Adds or edits one gift of the points catalogue: its code, name, the points it costs and a note.
 * The form is GiftSetPresenter's view; a refused gift keeps the dialog open with the reason shown.
 */
using System;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Presenter.PointManagement;

namespace QualeTra.Forms
{
    /// <summary>
    /// 积分礼品新增修改
    /// </summary>
    public partial class GiftSetForm : Form, IGiftSetView
    {
        /// <summary>
        /// ADD or UPDATE; it picks the title, whether the gift is loaded first, and which presenter
        /// call saves it.
        /// </summary>
        private EditTypeEnum m_eEditType;
        private string m_strID;
        private GiftSetPresenter presenter;

        public GiftSetForm(EditTypeEnum eEditType, string strID)
        {
            m_eEditType = eEditType;
            m_strID = strID;
            InitializeComponent();
            this.Text = eEditType == EditTypeEnum.ADD ? "新增积分礼品" : "修改积分礼品";
            presenter = new GiftSetPresenter(this);
            // Only an existing gift is loaded; GetInfo fills the boxes through the setters below,
            // so it must run after InitializeComponent.
            if (m_eEditType == EditTypeEnum.UPDATE)
            {
                presenter.GetInfo();
            }
            AcceptButton = gbtnOK;
            CancelButton = gbExit;
        }

        public string ID
        {
            get { return m_strID; }
        }

        public string GiftCode
        {
            get { return tbCode.Text.Trim(); }
            set { tbCode.Text = value; }
        }

        public string GiftName
        {
            get { return tbName.Text.Trim(); }
            set { tbName.Text = value; }
        }

        public string GiftPoint
        {
            // Unlike the other fields this is not trimmed; the presenter gets the raw text.
            get { return tbPoint.Text; }
            set { tbPoint.Text = value; }
        }

        public string Note
        {
            get { return tbNote.Text.Trim(); }
            set { tbNote.Text = value; }
        }

        private void tbPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key press is filtered by the shared numeric helper while typing.
            StringHelper.OnlyNumber4Validating(e);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // The presenter returns a success flag and a message; on failure the message is shown
            // and the dialog stays open with the entries kept.
            Tuple<bool, string> result = m_eEditType == EditTypeEnum.ADD ? presenter.Add() : presenter.Update();
            if (!result.Item1)
            {
                MessageBox.Show(this, result.Item2, "提示");
                return;
            }
            // Setting DialogResult closes the modal dialog; OK is what makes the list form reload
            // its page.
            this.DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
