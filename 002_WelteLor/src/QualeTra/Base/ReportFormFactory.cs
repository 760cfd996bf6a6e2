/*
 * Pairs a report name with the Windows Forms window that shows it, and offers a factory that maps
 * a report type to such a pair. The switch in Create holds only a default branch, so every report
 * type yields null, and callers must check for null before using the result.
 */
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Base
{
    public class ReportFormFactory
    {
        public static ReportFormInfo Create(ReportTypeEnum reportType)
        {
            ReportFormInfo rfTemp = null;
            switch (reportType)
            {
                default:
                    break;
            }
            return rfTemp;
        }
    }

    public class ReportFormInfo
    {
        #region 变量
        private string m_strName;
        private Form m_fReportForm;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_strName;
            }
        }

        /// <summary>
        /// 报表窗口界面
        /// </summary>
        public Form ReportForm
        {
            get
            {
                return this.m_fReportForm;
            }
        }
        #endregion

        public ReportFormInfo(string name, Form reportForm)
        {
            m_strName = name;
            m_fReportForm = reportForm;
        }
    }
}
