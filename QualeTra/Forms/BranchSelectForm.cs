/*
 * Loads every store into a checked list, all ticked, and returns the ticked store codes through
 * StrBranchList when the user confirms with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public partial class BranchSelectForm : Form
    {
        /// <summary>
        /// 列表，用于返回选中的门店
        /// </summary>
        private List<string> m_strBranchList = new List<string>();
        /// <summary>
        /// Filled only by the OK handler, so it stays empty when the dialog is cancelled.
        /// </summary>
        public List<string> StrBranchList
        {
            get { return m_strBranchList; }
        }

        public BranchSelectForm()
        {
            InitializeComponent();

            DataInit();
        }

        /// <summary>
        /// 初始化数据，
        /// </summary>
        void DataInit()
        {
            clbStores.Items.Clear();
            DataTable dt = JYData.Data.GetBranch(false);
            // Clearing the list first keeps i equal to the index of the item just added, so each
            // new store is ticked, matching the select-all box's initial ticked state.
            int i = 0;
            foreach (DataRow r in dt.Rows)
            {
                clbStores.Items.Add(r["code"] + ":" + r["name"]);
                clbStores.SetItemChecked(i, true);
                i++;
            }

        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }


        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // With nothing ticked, the warning is shown and no store code is collected.
            if (clbStores.CheckedItems.Count == 0)
            {
                WelteLor.Controls.cMsg.Show("请选择要操作的门店。", "提示", taskDialogButton: WelteLor.Controls.cAlertButton.OK,
                    taskDialogIcon: Properties.Resources.MsgIcoError, IsOpenSound: false);
            }
            else
            {
                foreach (var item in clbStores.CheckedItems)
                {
                    // Keeps the code of "code:name", so "A00001:East" yields "A00001".
                    m_strBranchList.Add(item.ToString().Split(':')[0]);
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void cbCheckAllStores_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the box's new state to every store, ticking or clearing them all.
            for (int i = 0; i < clbStores.Items.Count; i++)
            {
                clbStores.SetItemChecked(i, cbCheckAllStores.Checked);
            }
        }
    }
}
