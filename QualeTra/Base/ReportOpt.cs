/*
 * Shows a membership top-up receipt in a report viewer window, and holds the pieces for printing
 * it page by page from rendered images. PrintOrShow loads the receipt template, binds the receipt
 * data and parameters, and opens the viewer. Export renders the report to EMF pages through
 * CreateStream, which saves each page as a file and keeps its stream in m_streams. PrintPage then
 * draws those streams in order, advancing m_currentPageIndex, so Export must run first and the
 * index must start at zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace QualeTra.Base
{
    public class ReportOpt
    {
        //当前页面
        private int m_currentPageIndex;
        //流集合
        private List<Stream> m_streams;

        //打印类型
        private PrintersTypeEnum m_emReportType;
        //数据集
        private ReportDataBase m_rdsData;
        //是否预览
        private bool m_bIsReview;

        private ReportDataEmployee m_rdsEmployee;

        private System.Windows.Forms.TreeNodeCollection m_tnHeaderTree;


        public ReportOpt(PrintersTypeEnum PrintersTypeEnum, ReportDataBase reportData, bool bIsReview, ReportDataEmployee rdsEmployee = null,
                            TreeNodeCollection tnHeaderTree = null)
        {
            m_emReportType = PrintersTypeEnum;
            m_rdsData = reportData;
            m_bIsReview = bIsReview;
            m_rdsEmployee = rdsEmployee;
            m_tnHeaderTree = tnHeaderTree;
        }
        //打印方式
        public void PrintOrShow()
        {
            LocalReport report = new LocalReport();
            report.ReportPath = Application.StartupPath + "\\Report\\ReportSaveMoney.rdlc";
            

            QualeTra.Forms.ReportViewForm perForm = new QualeTra.Forms.ReportViewForm(report, m_bIsReview);

            // The receipt data is bound by the print type; the employee slip, when one is given,
            // follows it in the same viewer.
            {
                BindReportData(perForm.reportViewer1.LocalReport);

                if (m_rdsEmployee != null)
                {
                    perForm.reportViewer1.LocalReport.DataSources.Add(m_rdsEmployee.GetDataSource_CountItemfo());
                    perForm.reportViewer1.LocalReport.SetParameters(m_rdsEmployee.GetParametersList());
                }

                if (MdiHelper.StrReportTemplateLandscape == "0")
                {
                    perForm.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);//该属性只能在纵向打印时使用，横向打印时无效
                }

                perForm.reportViewer1.ZoomMode = ZoomMode.PageWidth;

                perForm.reportViewer1.RefreshReport();

                // Over a dialog the slip is a dialog too: under Mono a window shown modeless from a
                // dialog stays disabled once that dialog closes, and can then be neither used nor closed.
                if (Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                    perForm.ShowDialog();
                else
                    perForm.Show();
            }
  
        }

        /// <summary>
        /// 按打印类型放入单据的数据源和参数
        /// </summary>
        private void BindReportData(LocalReport report)
        {
            switch (m_emReportType)
            {
                case PrintersTypeEnum.SaveMoney:
                    report.DataSources.Add(((ReportDataSaveMoney)m_rdsData).GetDataSource_SaleInfo());

                    report.SetParameters(((ReportDataSaveMoney)m_rdsData).GetParametersList());
                    break;
                case PrintersTypeEnum.Cashier:
                    report.DataSources.Add(((ReportDataCasher)m_rdsData).GetDataSource_CountItemfo());
                    report.DataSources.Add(((ReportDataCasher)m_rdsData).GetDataSource_ConsumeItemInfo());
                    report.SetParameters(((ReportDataCasher)m_rdsData).GetParametersList());
                    break;
                case PrintersTypeEnum.Repayment:
                    report.SetParameters(((ReportDataRepaymentMoney)m_rdsData).GetParametersList());
                    break;
                case PrintersTypeEnum.Package:
                    report.DataSources.Add(((ReportDataPackage)m_rdsData).GetDataSource_SaleInfo());
                    report.SetParameters(((ReportDataPackage)m_rdsData).GetParametersList());
                    break;
                case PrintersTypeEnum.Common:
                    report.DataSources.Add(((ReportDataCommon)m_rdsData).GetDataSource());
                    report.SetParameters(((ReportDataCommon)m_rdsData).GetParametersList());
                    break;
                case PrintersTypeEnum.Statement:
                    // The parameters first: GetParametersList computes the statement, pay list included.
                    report.SetParameters(((ReportDataStatement)m_rdsData).GetParametersList());
                    report.DataSources.Add(((ReportDataStatement)m_rdsData).GetDataSource_SaleInfo());
                    break;
            }
        }

        //导出为图像流
        private void Export(LocalReport report)
        {
            string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
            Warning[] warnings;
            m_streams = new List<Stream>();
            report.Render("Image", deviceInfo, CreateStream, out warnings);
            foreach (Stream stream in m_streams)
            {
                // Rendering leaves each stream positioned at its end; rewinding to zero lets the
                // Metafile in PrintPage read the page from its start.
                stream.Position = 0;
            }
        }

        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new FileStream(Application.StartupPath + "\\" + name + "." + fileNameExtension, FileMode.Create);
            m_streams.Add(stream);
            return stream;
        }

        //打印操作
        private void Print()
        {
            VerifyFormLoad ver = new VerifyFormLoad();
            ver.StrFormName = "打印操作";
            ver.RunMode = 0;
            ver.ShowDialog();
        }

        //打印每一页
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            Metafile pageImage = new
               Metafile(m_streams[m_currentPageIndex]);

            ev.Graphics.DrawImage(pageImage, ev.PageBounds);

            m_currentPageIndex++;
            // With three rendered pages the event runs three times, drawing indexes 0, 1 and 2;
            // after the third the index is 3, HasMorePages becomes false and printing stops.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
    }
}
