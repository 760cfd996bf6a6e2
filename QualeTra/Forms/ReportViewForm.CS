using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using QualeTra.Base;
using Microsoft.Reporting.WinForms;

namespace QualeTra.Forms
{
    /// <summary>
    /// 리포트 폼
    /// </summary>
    public class ReportViewForm : Form
    {
        /// <summary>
        /// 리포트 폼
        /// </summary>
        public ReportViewForm(ReportDataBase data, TreeNodeCollection headerTree = null)
        {
            InitializeComponent();
            this.m_rdsData = data;
            this.m_tnHeaderTree = headerTree;
        }

        QualeTra.Base.ReportDataBase m_rdsData = null;  //자료집합
        TreeNodeCollection m_tnHeaderTree = null;   //쿼리트리(머리)

        /// <summary>
        /// 打印单据(ReportOpt):单据的参数和数据源由调用方放入 reportViewer1;bIsReview 为预览，
        /// 否则显示后即打印
        /// </summary>
        public ReportViewForm(LocalReport report, bool bIsReview)
        {
            InitializeComponent();
            this.Load -= new EventHandler(this.ReportViewForm_Load);
            this.FormClosing -= new FormClosingEventHandler(this.ReportViewForm_FormClosing);
            this.rvView.LocalReport.ReportPath = report.ReportPath;
            this.Text = "打印预览";
            if (!bIsReview)
            {
                this.Shown += delegate { this.PrintView(); };
            }
        }

        /// <summary>
        /// Esc 关闭(没有标题栏时也能关闭),报表控件的网格取得焦点时也一样
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 报表控件
        /// </summary>
        public ReportViewer reportViewer1
        {
            get { return this.rvView; }
        }

        /// <summary>
        /// 打印报表控件显示的内容
        /// </summary>
        private void PrintView()
        {
            using (System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument())
            {
                if (!doc.PrinterSettings.IsValid)
                {
                    MessageBox.Show(this, "没有可用的打印机。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                doc.PrintPage += delegate(object sender, System.Drawing.Printing.PrintPageEventArgs e)
                {
                    using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(this.rvView.Width, this.rvView.Height))
                    {
                        this.rvView.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
                        e.Graphics.DrawImage(bmp, e.MarginBounds.Location);
                    }
                };
                doc.Print();
            }
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private ReportViewer rvView;

        private void ReportViewForm_Load(object sender, EventArgs e)
        {
            this.rvView.LocalReport.DataSources.Clear();    //자료초기화
            this.rvView.LocalReport.ReportPath = m_rdsData.Base.EntryPath;  //레포트경로 설정
            this.rvView.ProcessingMode = ProcessingMode.Local;
            int i = 0;

            ReportDataBase rpBase = this.m_rdsData.Base;

            if (rpBase.FillRow == rpBase.DrawRow && this.m_rdsData.Base.QueryType == SearchType.Header)
            {
                return;
            }

            foreach (object tagKey in rpBase.TagKeys)
            {
                string strHeaderQuery = string.Empty;
                object[][] DataSource = rpBase[tagKey] as object[][];
                System.Data.DataSet ds = null;

                if (this.m_rdsData.Base.QueryType == SearchType.All)
                {
                    if (i == m_tnHeaderTree.Count)
                    {
                        break;
                    }

                    strHeaderQuery = m_tnHeaderTree[i].Tag as string;

                    this.rvView.LocalReport.SetParameters(DBQueryServer.HeaderPara);

                    ds = DBQueryServer.Instance.FillSingle(strHeaderQuery);
                    if ((ds != null))
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (rpBase.DrawRow != 0 || i == 0)
                            {
                                System.Data.DataTable table = CConvertMethod.ConvertByIList(rpBase.Paras[rpBase.Group.ToString()] as IList);
                                this.rvView.LocalReport.DataSources.Add(new ReportDataSource(rpBase.TableName[i].ToString(), table));
                            }
                        }
                    }
                }
                else
                {
                    System.Data.DataTable table = CConvertMethod.ConvertByIList(DataSource[i] as IList);
                    this.rvView.LocalReport.DataSources.Add(new ReportDataSource(rpBase.TableName[i].ToString(), table));
                }
                i += 1;
            }

            this.rvView.RefreshReport();
        }

        private void ReportViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.m_rdsData.Base.QueryType == SearchType.Header)
            {
                ReportDataCommon rdsData = this.m_rdsData as ReportDataCommon;

                if (rdsData != null)
                {
                    if (rdsData.FillRow == rdsData.DrawRow)
                    {
                        return;
                    }
                }

                this.Owner.Hide();

                this.Owner.BeginInvoke(new MethodInvoker(delegate()
                {
                    (this.Owner as wfrmForm).BeginStateQueryString();
                    (this.Owner as wfrmForm).StateQueryString(SearchType.Next);
                    (this.Owner as wfrmForm).EndStateQueryString();

                    this.Hide();
                    this.Owner.Show();
                }));

                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rvView = new ReportViewer();
            this.SuspendLayout();
            // 
            // rvView
            // 
            this.rvView.Dock = DockStyle.Fill;
            this.rvView.Location = new System.Drawing.Point(0, 0);
            this.rvView.Name = "rvView";
            this.rvView.Size = new System.Drawing.Size(884, 662);
            this.rvView.TabIndex = 0;
            // 
            // ReportViewForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ClientSize = new System.Drawing.Size(884, 662);
            this.Controls.Add(this.rvView);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = false;
            this.Name = "ReportViewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "리포트";
            this.Load += new EventHandler(this.ReportViewForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.ReportViewForm_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
