/*
 * Declares a Windows Forms dialog that implements IBranchSrvView and holds a presenter, a grid
 * with two sets of column fields, shop and type combo boxes, a check-all box, a page-turn control
 * and two buttons. The view's write-only properties take values and keep none of them, and its
 * getters return null or zero on every read. No state passes between the form and its callers
 * through them. The event handlers and helper methods all have empty bodies, so showing the form,
 * changing a filter, clicking a cell or turning a page runs no code here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Presenter.Branch;
using WelteLor.DTO.Branch;
using WelteLor.DTO;
using WelteLor.Common;

namespace QualeTra.Forms
{
    public class BranchSrvForm : Form,IBranchSrvView
    {

        private BranchSrvPresenter presenter;
        private System.ComponentModel.IContainer components;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private FlowLayoutPanel flowLayoutPanel1;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private WelteLor.Controls.JYComboBox cmbStores;
        private WelteLor.Controls.JYCheckBox cbCheckAll;
        private WelteLor.Controls.JYLable label1;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
        private WelteLor.Controls.JY1Button btnOK;
        private FlowLayoutPanel flowLayoutPanel2;
        private WelteLor.Controls.JY1Button btnAll;
        private WelteLor.Controls.JYComboBox cmbType;
        private WelteLor.Controls.JYLable label2;
        private WelteLor.Controls.JYLable label3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        /// <summary>
        /// cID through cISDEL make up one grid layout: an ID text column, a check-box column, five
        /// text columns, edit and delete link columns, and a closing text column, in the order
        /// declared.
        /// </summary>
        private DataGridViewTextBoxColumn cID;
        private DataGridViewCheckBoxColumn cChecked;
        private DataGridViewTextBoxColumn cBM;
        private DataGridViewTextBoxColumn cNAME;
        private DataGridViewTextBoxColumn cLB;
        private DataGridViewTextBoxColumn cFJG;
        private DataGridViewTextBoxColumn cDZ;
        private DataGridViewTextBoxColumn cJF;
        private DataGridViewLinkColumn cEDIT;
        private DataGridViewLinkColumn cDEL;
        private DataGridViewTextBoxColumn cISDEL;
        /// <summary>
        /// The value is dropped, so any list, including null, is accepted and changes nothing on
        /// the form.
        /// </summary>
        public IList<ILookupDTO> Branchs
        {
            set { 
            
            }
        }

        public IList<ILookupDTO> LBTypes
        {
            set { 
            
            }
        }

        /// <summary>
        /// Every read returns null, whatever is selected in cmbType.
        /// </summary>
        public string SelectedTypeID
        {
            get { return null; }
        }

        public string SelectedUFD
        {
            get { return null; }
        }

        /// <summary>
        /// Reads always return zero, whatever the page-turn control shows.
        /// </summary>
        public int PageSize
        {
            get { return 0; }
        }

        public int PageNum
        {
            get
            {
                return 0;
            }
            // The assigned value is discarded, so setting 3 and then reading PageNum still gives
            // zero.
            set
            {
                
            }
        }

        /// <summary>
        /// A page of BranchSrvDTO rows set here is not bound to dgDatas and is not kept.
        /// </summary>
        public WelteLor.Common.IDataForPage<WelteLor.DTO.Branch.BranchSrvDTO> Srvs
        {
            set { 
            
            }
        }

        /// <summary>
        /// The constructor does not call InitializeComponent, so the control and column fields stay
        /// null after construction.
        /// </summary>
        public BranchSrvForm()
        {
        }

        private void BranchSrvForm_Shown(object sender, EventArgs e)
        {
        }

        private void DataInit(int iPageNum)
        {
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmbStores_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ControlManager()
        {
        }

        private void dgDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
        }

        private void SrvDel(int iRowIndex)
        {
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
