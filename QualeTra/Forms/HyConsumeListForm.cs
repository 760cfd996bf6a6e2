/*
 * Shows one member's history on tab pages, some of which are dropped by permission checks before
 * anything loads. Each DataInit method follows the same steps: it fetches a DataSet from a server
 * helper keyed by m_strID, binds the first table to its grid, then restyles the rows. Consumption
 * and save lists load at construction. Entering a consumption row loads that bill's items into the
 * lower grid. Points load only on query, one page at a time, and the pager's total comes from a
 * separate summary call.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

 
using WelteLor.Common;

namespace QualeTra.Forms
{
    public partial class HyConsumeListForm : Form
    {
        /// <summary>
        /// Member key given to the constructor; every query below filters by it.
        /// </summary>
        private string m_strID;
        /// <summary>
        /// Total point-record count from the summary query, handed to the pager with the first
        /// page's row count.
        /// </summary>
        private int m_iPageDataCount = 0;
        private int m_iLastRowIndex = -1;
        public HyConsumeListForm(string strID)
        {
            InitializeComponent();
            m_strID = strID;
            // Setting Parent to null detaches the page from the tab control, so the tab
            // disappears. The grid and its loading still run, for example DataInitSave below.
            if (!gClass.m_MyFunction.IsAuth("108010103", SoftFunctionTypeEnum.FUNC_SHOW))
            {
                
                tpSaveDetail.Parent = null;
            }

            if (!gClass.m_MyFunction.IsAuth("108020604", SoftFunctionTypeEnum.FUNC_SHOW))
            {
                tpConsumesDetail.Parent = null;
            }
            if (!gClass.m_MyFunction.IsAuth("108070302", SoftFunctionTypeEnum.FUNC_SHOW))
            {
                tpPointDetail.Parent = null;
            }
            // Both "all records" boxes start checked, so the first loads pass the all flag true
            // while the date pickers are disabled.
            SetCmb();
            DataInitConsume();
            DataInitSave();
        }

        private void SetCmb()
        {
            // The combo shows PO_DNAME and returns PO_ID as SelectedValue. Rows come sorted by
            // PO_SORT, with PO_ID '4' excluded by the extra clause.
            Hashtable mTable = new Hashtable();
            mTable.Add("PO_ID", 1);
            mTable.Add("PO_DNAME", 0);
            mTable.Add("PO_SORT", 2);
            WelteLor.Server.VelteRen.LibInterface.IExecSQLComponent icompo = WelteLor.Server.VelteRen.LibInterface.IObjFactory.CreateExecSQL();
            cmbPointType.DisplayMember = "PO_DNAME";
            cmbPointType.ValueMember = "PO_ID";
            cmbPointType.DataSource = icompo.ExecSQLReturnDataSet(new ParamOperObj("4", "{2CA2A173-2EB9-472c-B58C-B8E1A495FA64}", "V_StoHyPoObjType", mTable, " AND PO_ID<>'4' ORDER BY PO_SORT "));
        }

        private void DataInitConsume()
        {
            // The picker values are passed even when cbAllConsume is checked; the flag goes
            // alongside them.
            DataSet ds = ServComFuncExHyConsume.GetHyConsumesListInfo(m_strID, dtpBeginConsume.Value, dtpEndConsume.Value, cbAllConsume.Checked);
            dgConsume.DataSource = ds.Tables[0];
            // Rows whose own back colour equals Color.White get the shared row and selection colours.
            for (int i = 0; i < dgConsume.Rows.Count; i++)
            {
                if (dgConsume.Rows[i].DefaultCellStyle.BackColor == Color.White)
                {
                    dgConsume.Rows[i].DefaultCellStyle.BackColor = SoftFunc.GetDGVRowBackColor();
                    dgConsume.Rows[i].DefaultCellStyle.SelectionBackColor = SoftFunc.GetDGVRowSelect();
                    dgConsume.Rows[i].DefaultCellStyle.SelectionForeColor = Color.White;
                }
            }
            // Shows the row count, not a money total: 12 rows gives "消费（12）". The label starts
            // hidden in the designer.
            lbConsumeSum.Text = "消费（" + dgConsume.Rows.Count.ToString() + "）";
        }

        private void DataInitConsumeDetail(string strDno)
        {
            // The bill's items are fetched twice, with two type codes. Merge adds the second set's
            // rows into the first table. Copy leaves ds2's own table unchanged.
            DataSet ds = ServComFuncExHyConsume.GetHyConsumeDetailListInfo(strDno, "l");

            DataSet ds2 = ServComFuncExHyConsume.GetHyConsumeDetailListInfo(strDno, "Z");
            
            if (ds2.Tables[0].Rows.Count > 0)
            {
                DataTable dt =  ds2.Tables[0].Copy();
                ds.Tables[0].Merge(dt);
            }
      
            // Rebinding replaces the items of the previously selected bill.
            dgConsumeDetail.DataSource = ds.Tables[0];
            for (int i = 0; i < dgConsumeDetail.Rows.Count; i++)
            {
                if (dgConsumeDetail.Rows[i].DefaultCellStyle.BackColor == Color.White)
                {
                    dgConsumeDetail.Rows[i].DefaultCellStyle.BackColor = SoftFunc.GetDGVRowBackColor();
                    dgConsumeDetail.Rows[i].DefaultCellStyle.SelectionBackColor = SoftFunc.GetDGVRowSelect();
                    dgConsumeDetail.Rows[i].DefaultCellStyle.SelectionForeColor = Color.White;
                }
            }
        }

        private void DataInitSave()
        {
            DataSet ds = ServComFuncExHySave.GetHySaveListInfo(m_strID, dtpBeginSave.Value, dtpEndSave.Value, cbAllSave.Checked);
            dgSave.DataSource = ds.Tables[0];
            for (int i = 0; i < dgSave.Rows.Count; i++)
            {
                if (dgSave.Rows[i].DefaultCellStyle.BackColor == Color.White)
                {
                    dgSave.Rows[i].DefaultCellStyle.BackColor = SoftFunc.GetDGVRowBackColor();
                    dgSave.Rows[i].DefaultCellStyle.SelectionBackColor = SoftFunc.GetDGVRowSelect();
                    dgSave.Rows[i].DefaultCellStyle.SelectionForeColor = Color.White;
                }
            }
        }

        private void DataInitTransfer()
        {
        }

        private void DataInitChangeFee()
        {
            DataSet ds = ServComFuncExHyChangeFee.GetHyChangeFeeListInfo(m_strID);
            dgChangeFee.DataSource = ds.Tables[0];

            for (int i = 0; i < dgChangeFee.Rows.Count; i++)
            {

                if (dgChangeFee.Rows[i].DefaultCellStyle.BackColor == Color.White)
                {
                    dgChangeFee.Rows[i].DefaultCellStyle.BackColor = SoftFunc.GetDGVRowBackColor();
                    dgChangeFee.Rows[i].DefaultCellStyle.SelectionBackColor = SoftFunc.GetDGVRowSelect();
                    dgChangeFee.Rows[i].DefaultCellStyle.SelectionForeColor = Color.White;
                }
            }
        }

        private void DataInitPoint(int iPageNum)
        {
            // Needs cmbPointType to have a selection, since SelectedValue.ToString() is called
            // directly. iPageNum picks which page the server returns.
            DataSet ds = ServComFuncExHyConsume.GetHyPointListInfo(m_strID, dtpPointBegin.Value, dtpPointEnd.Value,cmbPointType.SelectedValue.ToString(), iPageNum);
            dgPoint.DataSource = ds.Tables[0];
            for (int i = 0; i < dgPoint.Rows.Count; i++)
            {
                if (dgPoint.Rows[i].DefaultCellStyle.BackColor == Color.White)
                {
                    dgPoint.Rows[i].DefaultCellStyle.BackColor = SoftFunc.GetDGVRowBackColor();
                    dgPoint.Rows[i].DefaultCellStyle.SelectionBackColor = SoftFunc.GetDGVRowSelect();
                    dgPoint.Rows[i].DefaultCellStyle.SelectionForeColor = Color.White;
                }
            }
        }

        #region  消费明细
        private void btnQryConsume_Click(object sender, EventArgs e)
        {
            DataInitConsume();
        }
        private void cbAllConsume_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking enables the pickers and reloads at once with whatever dates they hold.
            // Checking disables them and reloads everything.
            if (cbAllConsume.Checked)
            {
                dtpBeginConsume.Enabled = false;
                dtpEndConsume.Enabled = false;
            }
            else
            {
                dtpBeginConsume.Enabled = true;
                dtpEndConsume.Enabled = true;
            }
            DataInitConsume();

        }
        #endregion

        #region  储值明细
        private void btnQrySave_Click(object sender, EventArgs e)
        {
            DataInitSave();
        }
        private void cbAllSave_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle-and-reload rule as the consumption tab, applied to the save list.
            if (cbAllSave.Checked)
            {
                dtpBeginSave.Enabled = false;
                dtpEndSave.Enabled = false;
            }
            else
            {
                dtpBeginSave.Enabled = true;
                dtpEndSave.Enabled = true;
            }
            DataInitSave();
        }
        #endregion

        #region 积分明细
        /// <summary>
        /// 消费积分
        /// </summary>
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            // Loads the requested page only outside design mode. e.CurrentPage is converted with
            // FormatInt.
            if (!ClassStaticType.dICompomodel.m_DataSource.IsDesignMode())
            {
                DataInitPoint(SoftFormat.FormatInt(e.CurrentPage));
            }
        }
        private void btnPointQry_Click(object sender, EventArgs e)
        {
            // Page 1 is loaded first so that dgPoint.Rows.Count gives the page size, then the
            // total is fetched. With 45 records and 20 rows shown, the pager gets (45, 20) and is
            // set to page 1.
            DataInitPoint(1);
            m_iPageDataCount = SoftFormat.FormatInt(ServComFuncExHyConsume.GetHyPointListInfoSummary(m_strID, dtpPointBegin.Value, dtpPointEnd.Value, cmbPointType.SelectedValue.ToString()));
            ptPageInfo.DataSource(m_iPageDataCount, dgPoint.Rows.Count);
            ptPageInfo.CurrentPageIndex = 1;
        }
        #endregion

        private void dgConsume_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is skipped. Otherwise the entered row's DNO selects the bill whose items
            // fill dgConsumeDetail.
            if (e.RowIndex >= 0)
            {
                DataRowView drview = dgConsume.Rows[e.RowIndex].DataBoundItem as DataRowView;
                string strDno = drview.Row["DNO"].ToString();
                this.DataInitConsumeDetail(strDno);
            }
        }

    }

}
