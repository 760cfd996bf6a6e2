/*
 * The program-wide values the repayment dialog (HyRepaymentSetForm) reads: the settings file
 * (m_iniConfigFile, read through IniReader), the logged-in user's name, the database server's time,
 * the slip printer's paper size (Setting.ini [PRINT] Width, High) and CardPrintOut, which shows a
 * slip's one-row table in the report window (ReportDataCommon), printable from there.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 程序的配置文件(Setting.ini)
    /// </summary>
    public class IniConfigFile
    {
        public string ReadString(string strSection, string strKey, string strDefault)
        {
            return IniReader.Read(strSection, strKey, strDefault);
        }
    }

    static partial class Program
    {
        public static readonly IniConfigFile m_iniConfigFile = new IniConfigFile();
        public static readonly int m_iPrinterWidth = IniReader.Read("PRINT", "Width", "80").BDbToInt(80);
        public static readonly int m_iPrinterHigh = IniReader.Read("PRINT", "High", "0").BDbToInt(0);

        public static string m_strUserName
        {
            get { return LoginUserInfo.UserName; }
        }

        /// <summary>
        /// 数据库服务器的当前时间;取不到时提示并返回 false
        /// </summary>
        public static bool GetSysCurTime(out DateTime dtTime, FormWindowState state)
        {
            try
            {
                dtTime = MyPubDAL.GetSystemDate();
                return true;
            }
            catch (Exception ex)
            {
                dtTime = DateTime.Now;
                CommFunction.ShowErr(ex.Message, state);
                return false;
            }
        }

        /// <summary>
        /// 打印小票:在报表窗口显示(可打印)
        /// </summary>
        public static void CardPrintOut(DataTable dt, string strLayout, int iWidth, int iHigh, string strInvoice, string strTitle)
        {
            ReportDataCommon data = new ReportDataCommon
            {
                StrTitle = strTitle,
                StrDateTime = ClientFuns.GetDataBaseTime(),
                StrOpt = m_strUserName,
                DtData = dt
            };
            new ReportOpt(PrintersTypeEnum.Common, data, true).PrintOrShow();
        }
    }
}
