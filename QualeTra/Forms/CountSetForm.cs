/*
 * Adds or edits one counted service item (计次项目) of a card type: the service, the number of
 * times (or no limit) and the price. The form is CountSetPresenter's view; a refused entry keeps
 * the dialog open with the reason shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.Presenter.BaseInfo;

namespace QualeTra.Forms
{
    /// <summary>
    /// 计次项目新增修改
    /// </summary>
    public partial class CountSetForm : Form, ICountSetView
    {
        /// <summary>
        /// Opened with the edit mode, the item's ID and the card type, the form lets
        /// CountSetPresenter read these back through CountID and CardTypeID, and fill or read the
        /// fields through the view properties. The constructor binds the service list first and
        /// then, only for UPDATE, loads the stored item. Because of that order, the combo box
        /// already has entries to select when SrvID and SrvName are set. Saving calls Add or Update
        /// according to the mode. The dialog closes only when the presenter's Tuple reports
        /// success.
        /// </summary>
        private EditTypeEnum m_eEditType;
        private string m_strCountID;
        private string m_strCardTypeID;
        private CountSetPresenter presenter;

        public CountSetForm(EditTypeEnum eEditType, string strCountID, string strCardTypeID, string strCardName)
        {
            m_eEditType = eEditType;
            m_strCountID = strCountID;
            m_strCardTypeID = strCardTypeID;
            InitializeComponent();
            this.Text = (eEditType == EditTypeEnum.ADD ? "新增计次项目 - " : "修改计次项目 - ") + strCardName;
            presenter = new CountSetPresenter(this);
            presenter.GetSrvItems();
            if (m_eEditType == EditTypeEnum.UPDATE)
            {
                presenter.GetCountInfo();
            }
            // Enter clicks the save button and Esc clicks gbExit, which returns Cancel.
            AcceptButton = gbtnOK;
            CancelButton = gbExit;
        }

        public string CountID
        {
            get { return m_strCountID; }
        }

        public string CardTypeID
        {
            get { return m_strCardTypeID; }
        }

        public IList<ILookupDTO> SrvItems
        {
            set
            {
                cmbSrv.DataSource = value;
                cmbSrv.DisplayMember = "Text";
                cmbSrv.ValueMember = "Value";
            }
        }

        /// <summary>
        /// "1" 为不限次
        /// </summary>
        public string Unlimited
        {
            // The getter gives only "1" or "0". The setter also accepts "true" in any letter case,
            // and anything else, null included, clears the box. A change of Checked raises
            // CheckedChanged, which enables or disables tbTimes.
            get { return cbUnlimited.Checked ? "1" : "0"; }
            set { cbUnlimited.Checked = value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase); }
        }

        public string Times
        {
            get { return tbTimes.Text; }
            set { tbTimes.Text = value; }
        }

        public string Price
        {
            get { return tbPrice.Text; }
            set { tbPrice.Text = value; }
        }

        public string SrvName
        {
            // Gives "" when nothing is selected; otherwise it gives the Text of the selected
            // lookup item.
            get { return cmbSrv.SelectedItem == null ? "" : ((ILookupDTO)cmbSrv.SelectedItem).Text; }
            // Selects the service by its name only when the ID found none (a renamed or removed
            // service keeps its stored name).
            set
            {
                // Because the setter returns when an item is already selected, SrvName only takes
                // effect after SrvID has left the selection empty. The first item whose Text
                // matches exactly is chosen, and no match changes nothing.
                IList<ILookupDTO> items = cmbSrv.DataSource as IList<ILookupDTO>;
                if (cmbSrv.SelectedItem != null || items == null)
                {
                    return;
                }
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].Text == value)
                    {
                        cmbSrv.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        public string SrvID
        {
            // Gives "" when nothing is selected, the same empty-string rule SrvName uses.
            get { return cmbSrv.SelectedValue == null ? "" : cmbSrv.SelectedValue.ToString(); }
            set { cmbSrv.SelectedValue = value ?? ""; }
        }

        private void cbUnlimited_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking "不限次" only locks the times box; its text is kept, and Times still returns
            // it.
            tbTimes.Enabled = !cbUnlimited.Checked;
        }

        private void tbNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both number boxes share this KeyPress filter; StringHelper decides which keys are
            // cancelled.
            StringHelper.OnlyNumber4Validating(e);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Item1 tells whether the save succeeded; Item2 carries the message shown when it did
            // not.
            Tuple<bool, string> result = m_eEditType == EditTypeEnum.ADD ? presenter.Add() : presenter.Update();
            if (!result.Item1)
            {
                MessageBox.Show(this, result.Item2, "提示");
                return;
            }
            // Setting DialogResult closes the modal dialog, and OK makes CountListForm reload its
            // list.
            this.DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Closes without saving, so the list form does not reload.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
