/*
 * Builds a selection dialog from server queries and reports the row the user entered back to the
 * caller. The constructor stores the optional key and runs DataInit once, which works in one of
 * two modes. With a key, it loads packages into the main grid. Without one, it walks each group,
 * fetches the group's items and copies them into m_dtCounts, and may also fill the second tab's
 * grid. RowEnter is wired only after loading, so DataInitDetail copies the entered row's ID, name
 * and price into the fields the properties return. OK, double-click and the exit buttons set
 * DialogResult and close the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public partial class PackageSelectForm : Form
    {
        /// <summary>
        /// Package group key. When it is empty, DataInit and DataInitDetail run in group mode,
        /// where the package fields keep their defaults.
        /// </summary>
        private string m_strUFD = "";
        private string m_strPackageID = "";
        /// <summary>
        /// The price stays "0" and the ID and name stay empty until a row is entered in key mode,
        /// so a caller reading them after OK with no entered row gets these defaults.
        /// </summary>
        private string m_strPackageMoney = "0";
        private string m_strPackageName = "";
        /// <summary>
        /// Filled by the group branch of DataInit with one row per item, each carrying that item's
        /// STR_SET_LIST. It stays a table with no columns when a key is given or no group returns
        /// items.
        /// </summary>
        private DataTable m_dtCounts = null;
        private DataTable m_dtProducts = null;
        private int m_iCurrentRowIndex = -1;
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgDatas;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private QualeTra.Controls.TabControlEx.TabControlEx tabControlEx1;
        private TabPage tabPageWelcome;
        private DataGridView dgCountDatas;
        private TabPage tabPage22;
        private DataGridView dgProductDatas;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cNAME;
        private DataGridViewTextBoxColumn cTJG;
        private DataGridViewTextBoxColumn cCountXMID;
        private DataGridViewTextBoxColumn cCountXM;
        private DataGridViewTextBoxColumn cCountXMJG;
        private DataGridViewTextBoxColumn cCountYC;
        private DataGridViewTextBoxColumn cCountBXCS;
        private DataGridViewTextBoxColumn cDonateXM;
        private DataGridViewTextBoxColumn cDonateXMID;
        private DataGridViewTextBoxColumn cDonateXMJG;
        private DataGridViewTextBoxColumn cDonateXMCC;

        public string StrPackageID
        {
            get { return m_strPackageID; }
        }

        public string StrPackageName
        {
            get { return m_strPackageName; }
        }

        public string StrPackageMoney
        {
            get { return m_strPackageMoney; }
        }

        public DataTable DtCounts
        {
            get { return m_dtCounts; }
        }

        public DataTable DtProducItems
        {
            get { return m_dtProducts; }
        }

        /// <summary>
        /// Every server query runs here, before the form is shown, and any exception from them
        /// leaves the constructor.
        /// </summary>
        public PackageSelectForm(string strUFD = "")
        {
            InitializeComponent();
            m_strUFD = strUFD;
            DataInit();
        }

        /// <summary>
        /// Wraps the value in single quotes and doubles any embedded quote; null becomes empty. For
        /// example, a'b becomes 'a''b'.
        /// </summary>
        private static string ToSqlLiteral(string strValue)
        {
            return "'" + (strValue ?? "").Replace("'", "''") + "'";
        }

        private void DataInit()
        {
            m_dtCounts = new DataTable();
            m_dtProducts = new DataTable();

            //加载包类数据
            string strSQL = "SELECT ug.XZ_DATA_ID 'ID', " +
                "ug.XZ_NAME 'NAME', ug.XZ_JG 'TJG' " +
                "FROM JY_UT_ALLXZ ug WHERE ug.XZ_STR_ID = @ID AND ug.XZ_BEISHI > '0' AND ug.XZ_STATUS = '1' " +
                "ORDER BY ug.XZ_PX, ug.XZ_NAME";
            // Group rows have XZ_BEISHI = '0'. Their IDs become the XZ_STR_ID keys for strSQL,
            // which selects the items under a group (XZ_BEISHI > '0'). The UV pair below uses the
            // same split.
            string strSQLGroup = "SELECT ug.XZ_DATA_ID 'ID', " +
                "ug.XZ_NAME 'NAME', ug.XZ_JG 'TJG' " +
                "FROM JY_UT_ALLXZ ug WHERE ug.XZ_STR_ID = @ID AND ug.XZ_BEISHI = '0' AND ug.XZ_STATUS = '1' " +
                "ORDER BY ID,ug.XZ_PX, ug.XZ_NAME";
            string strSQLPackage = "SELECT ug.P_ID 'ID', NAME 'NAME', TJG 'TJG' " +
                "FROM JY_UT_ALLPACKAGES ug WHERE ug.XT_BZ_G_ID = @ID AND ug.STATUS = '1' " +
                "ORDER BY ug.P_PX,ug.NAME ";
            string strSQLUV = "SELECT ug.UV_ID 'ID', " +
                "ug.UV_NAME 'NAME', ug.UV_JG 'TJG' " +
                "FROM JY_UT_ALLUVZ ug WHERE ug.UV_STR_ID = @ID AND ug.UV_BEISHI > '0' AND ug.UV_STATUS = '1' " +
                "ORDER BY ug.UV_PX, ug.UV_NAME";
            string strSQLUVGroup = "SELECT ug.UV_ID 'ID', " +
                "ug.UV_NAME 'NAME', ug.UV_JG 'TJG' " +
                "FROM JY_UT_ALLUVZ ug WHERE ug.UV_STR_ID = @ID AND ug.UV_BEISHI = '0' AND ug.UV_STATUS = '1' " +
                "ORDER BY ID,ug.UV_PX, ug.UV_NAME";

            DataGridViewPainterHelper tools = new DataGridViewPainterHelper();
            dgDatas.RowTemplate.Height = WindowSettings.DGVRowSize;
            dgDatas.ColumnHeadersHeight = WindowSettings.DGVHeaderSize;
            tools.addHeaderDrawMethod(dgDatas);

            // The second tab is hidden by default and shown only in group mode when UVHaveGY
            // equals "0".
            tabControlEx1.Tabs[1].Visible = false;

            if (m_strUFD.Length > 0)
            {
                DataSet dsPackages = WebSvrAPI.WebSvr.GetDataSet("PATINENT", strSQLPackage.Replace("@ID", ToSqlLiteral(m_strUFD)));
                // An empty result leaves the grid unbound, so dgDatas has no rows and nothing is
                // selected below.
                if (dsPackages.Tables[0].Rows.Count > 0)
                {
                    dgDatas.DataSource = dsPackages.Tables[0];
                    // Column 1 is NAME, following the SELECT order ID, NAME, TJG.
                    dgDatas.Columns[1].FillWeight = 60;
                }
            }
            else
            {
                //公益题组装选项
                DataSet dsGroup = WebSvrAPI.WebSvr.GetDataSet("PATINENT", strSQLGroup.Replace("@ID", ToSqlLiteral("UFD")));
                // Each group costs one item query plus one query per item, so the number of server
                // round trips grows with the item count.
                for (int i = 0; i < dsGroup.Tables[0].Rows.Count; i++)
                {
                    string strGroupID = dsGroup.Tables[0].Rows[i]["ID"].ToString();

                    //加载公益题模板
                    string strGroupSQL = strSQL.Replace("@ID", ToSqlLiteral(strGroupID));
                    DataSet ds = WebSvrAPI.WebSvr.GetDataSet("PATINENT", strGroupSQL);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The item query returns only ID, NAME and TJG, so the other listed
                        // columns stay empty in every copied row.
                        string[] strColNames = { "ID", "NAME", "TJG", "COUNTID", "COUNT", "COUNTJG", "COUNTYC", "COUNTBXCS",
                                                     "DY_DATA_ID", "DY_DATA_NAME", "DY_DATA_JG", "DY_DATA_CC"};
                        foreach (string strName in strColNames)
                        {
                            // The Contains checks stop columns from being added twice, since this
                            // block runs once for every group that has items.
                            if (!m_dtCounts.Columns.Contains(strName))
                            {
                                m_dtCounts.Columns.Add(strName, typeof(string));
                            }
                        }
                        if (!m_dtCounts.Columns.Contains("STR_SET_LIST"))
                        {
                            m_dtCounts.Columns.Add("STR_SET_LIST", typeof(string));
                        }

                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            string strXZID = ds.Tables[0].Rows[j]["ID"].ToString();
                            string strSQLNoSet = "select ug.STR_SET_LIST from JY_UT_NOSTRSET ug where ug.STR_ID = " + ToSqlLiteral(strXZID);
                            DataSet dsNoSet = WebSvrAPI.WebSvr.GetDataSet("PATINENT", strSQLNoSet);

                            //加载组中固定材料
                            ds.Tables[0].Rows[j]["NAME"] = ds.Tables[0].Rows[j]["NAME"].ToString().PadRight(18, '　');
                            // NAME was padded on the line above, before this copy, so m_dtCounts
                            // gets the padded value. PadRight with a full-width space fills names
                            // shorter than 18 characters (a 5-character name gains 13) and leaves
                            // longer names unchanged.
                            DataRow drRow = m_dtCounts.NewRow();
                            foreach (string strName in strColNames)
                            {
                                if (ds.Tables[0].Columns.Contains(strName))
                                {
                                    drRow[strName] = ds.Tables[0].Rows[j][strName];
                                }
                            }
                            // Only the first STR_SET_LIST row is used. If there is no row, the
                            // column gets an empty string.
                            drRow["STR_SET_LIST"] = dsNoSet.Tables[0].Rows.Count > 0 ? dsNoSet.Tables[0].Rows[0]["STR_SET_LIST"].ToString() : "";
                            m_dtCounts.Rows.Add(drRow);
                        }
                    }
                }

                //加载UV分组数据
                if (LogonInfo.UVHaveGY == "0")
                {
                    tabControlEx1.Tabs[1].Visible = true;
                    string strUVGroupID = "";
                    DataSet dsUVGroup = WebSvrAPI.WebSvr.GetDataSet("PATINENT", strSQLUVGroup.Replace("@ID", ToSqlLiteral("UV")));
                    // Only the first group's ID is kept, because the empty check skips every later
                    // row. With no rows the ID stays empty.
                    for (int i = 0; i < dsUVGroup.Tables[0].Rows.Count; i++)
                    {
                        if (strUVGroupID == "")
                        {
                            strUVGroupID = dsUVGroup.Tables[0].Rows[i]["ID"].ToString();
                        }
                    }
                    DataSet dsUVPackages = WebSvrAPI.WebSvr.GetDataSet("PATINENT", strSQLUV.Replace("@ID", ToSqlLiteral(strUVGroupID)));
                    if (dsUVPackages.Tables[0].Rows.Count>0)
                    {
                        dgProductDatas.DataSource = dsUVPackages.Tables[0];
                        dgProductDatas.Columns[1].FillWeight = 60;
                    }
                }
            }

            //注册包类数据DGV事件
            dgDatas.RowEnter += dgDatas_RowEnter;
            // RowEnter is attached after binding so that it handles the rows the user enters.
            // Setting Selected only highlights row 0 and does not call DataInitDetail here.
            if (dgDatas.Rows.Count > 0)
            {
                dgDatas.Rows[0].Selected = true;
            }
        }
        /// <summary>
        /// A double-click confirms like OK, returning whatever the last entered row stored.
        /// </summary>
        private void dgDatas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            gbtnOK_Click(sender, e);
        }
        /// <summary>
        /// Behaves the same as gbExit_Click: the form closes with Cancel.
        /// </summary>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void dgDatas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataInitDetail(e.RowIndex);
        }

        /// <summary>
        /// Cells 0, 1 and 2 hold ID, NAME and TJG, following the package query's column order. In
        /// group mode nothing is stored, so the properties keep their defaults.
        /// </summary>
        private void DataInitDetail(int iRowIndex)
        {

            if (m_strUFD.Length > 0)
            {
                m_iCurrentRowIndex = iRowIndex;
                m_strPackageID = dgDatas.Rows[iRowIndex].Cells[0].Value.ToString();
                m_strPackageMoney = dgDatas.Rows[iRowIndex].Cells[2].Value.ToString();
                m_strPackageName = dgDatas.Rows[iRowIndex].Cells[1].Value.ToString();
            }
        }

        /// <summary>
        /// OK hands back whatever the fields hold. Nothing checks that a package was actually
        /// chosen.
        /// </summary>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Releases the designer's components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
