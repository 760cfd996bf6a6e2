/*
 * Static helper shared by the point-of-sale screens. It serves settings from the tSystemParm
 * table, queried afresh on every call, and from encrypted entries in the Set section of set.ini;
 * InitSetIni loads those entries into private string fields, and the Bool and Int properties
 * convert them on each read. Product and service lookups retry the DAO read, then apply promotions
 * for the member card. The payment methods share one path: check the amount in a TextBox, call a
 * remote payment client, store the returned payment text through a stored procedure, then add a
 * bill row through UP_ADD_PAY with a delimited key/value string. Other members back up and restore
 * the database, drive a serial customer display, register the fingerprint OCX and run SQL through
 * GlobalManager._wdb, returning result codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WelteLor.Controls;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.RegularExpressions;
using QualeTra.Base;
using WelteLor.Common;
using System.ServiceProcess;
using System.Diagnostics;
using System.Speech.Synthesis;
using System.ServiceModel;
using LitJson;

namespace QualeTra
{
    /// <summary>
    /// Every member is static, so this state lives for the whole process and every caller shares
    /// it. The database members all go through GlobalManager._wdb, which must be set up before any
    /// of them is used.
    /// </summary>
    public class ConstManager
    {

        #region 系统常量集合

        /// <summary>
        /// 系统版本
        /// </summary>
        private static string m_strVer;

        /// <summary>
        /// Backing field of StrSMS4; it starts as empty text and only the setter changes it.
        /// </summary>
        private static string m_strSMS4 = string.Empty;

        /// <summary>
        /// Backing field of DbKeepConnect. It stays null until a caller assigns a connection, and
        /// nothing in this class opens or closes that connection.
        /// </summary>
        private static wdb m_dbKeepConnect = null;

        /// <summary>
        /// The single WaitingForm handed out by Waitting; it is created on the first read and
        /// reused after that.
        /// </summary>
        private static WaitingForm m_wForm = null;

        /// <summary>
        /// The m_strIs fields hold the text that InitSetIni stores after decrypting set.ini, which
        /// is "True" or "False". They stay empty until InitSetIni has run.
        /// </summary>
        private static string m_strIsUseDBTransfer = "";

        private static string m_strIsUseDownLoadWX = "";

        private static string m_strIsUseDBEmail = "";

        /// <summary>
        /// Read by IDBEmailHour, and the minute field below by IDBEmailMinute. Empty text gives 0;
        /// any other text goes through Convert.ToInt32 and throws if it is not a whole number.
        /// </summary>
        private static string m_strDBEmailHour = "";

        private static string m_strDBEmailMinute = "";

        /// <summary>
        /// Source of IDataMsgSendTime, and the next field of IBirthdayMsgSendTime, with the same
        /// rule that empty text gives 0.
        /// </summary>
        private static string m_strDataMsgSendTime = "";

        private static string m_strBirthdayMsgSendTime = "";

        private static string m_strIsUseSendBirthdayMsg = "";

        private static string m_strIsUseSendReportMsg = "";

        /// <summary>
        /// InitSetIni fills this from the DataBaseName key in set.ini; the StrDataBaseName setter
        /// can replace it later.
        /// </summary>
        private static string m_strDataBaseName = "";

        /// <summary>
        /// Binds to the standard COM self-registration export of biokey.ocx; the int result is an
        /// HRESULT, where zero means success. The library is loaded only on the first call, so a
        /// missing file shows up then as a DllNotFoundException.
        /// </summary>
        [DllImport("biokey.ocx", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer();

        /// <summary>
        /// Counterpart of DllRegisterServer that removes the same registration; it is bound to the
        /// same file and returns the same kind of HRESULT.
        /// </summary>
        [DllImport("biokey.ocx", EntryPoint = "DllUnregisterServer")]
        public static extern int DllUnregisterServer();

        /// <summary>
        /// 系统名称(经营系统或者用户系统)
        /// </summary>
        public static string StrSMS4
        {
            get { return ConstManager.m_strSMS4; }
            set { ConstManager.m_strSMS4 = value; }
        }

        public static string StrUSMS { get; set; }

        public static string StrOEM { get; set; }

        public static string StrVer
        {
            get { return ConstManager.m_strVer; }
            set { ConstManager.m_strVer = value; }
        }

        public static double StrVerNo
        {
            get
            {
                // Parses StrVer with the current culture, so "3.5" gives 3.5 where the decimal
                // separator is a dot. A null StrVer gives 0, and text that is not a number throws
                // FormatException.
                return Convert.ToDouble(StrVer);
            }
        }

        public static string StrLSNO
        {
            get
            {
                // Queried on every read, so each access costs one round trip; isnull turns a null
                // Machine into empty text.
                return GlobalManager._wdb.ExecuteScalar(@"SELECT isnull(Machine,'') FROM sosoft")
                    .ToString();
            }
        }

        public static string StrUFD
        {
            get
            {
                // Reads StrLSNO first, so one read of StrUFD costs two queries. Doubling single
                // quotes keeps the machine text inside the SQL literal.
                string MID = StrLSNO;
                return GlobalManager._wdb.ExecuteScalar(@"SELECT FD FROM UserMID WHERE MID='" + MID.Replace("'", "''") + @"'")
                    .ToString();
            }
        }

        /// <summary>
        /// 收银员名字
        /// </summary>
        public static string StrLoginName
        {
            get
            {
                // A null StrUQX is treated as empty text, and doubled quotes keep the login code
                // inside the literal; the tUser row is matched on its BM column.
                return GlobalManager._wdb.ExecuteScalar(@"SELECT UserName FROM tUser WHERE '" + (StrUQX ?? "").Replace("'", "''") + @"'=BM")
                    .ToString();
            }
        }

        /// <summary>
        /// 收银员所有权限
        /// </summary>
        public static List<string> StrPowerList { get; set; }

        /// <summary>
        /// 登录账号
        /// </summary>
        public static string StrUQX { get; set; }

        /// <summary>
        /// 图片路径
        /// </summary>
        public static string StrImagePath
        {
            get
            {
                // The path is joined inside SQL by plain concatenation. With SystemParmGlobalPath
                // "D:\Data\" and SHZ "001" it becomes "D:\Data\001\Img", so the stored global path
                // must carry its own trailing separator. Only the first returned row is used.
                string strPath = GlobalManager._wdb.GetDataSet("SELECT A.SystemParmGlobalPath+B.SHZ+'\\Img' AS Path FROM tSystemParmGlobal A,tShopInfo B WHERE CAST(A.SelectFlag AS FLOAT)=1 AND CAST(B.SelectFlag AS FLOAT)=1", 0).Tables[0].Rows[0]["Path"].ToString();
                // Because the folder is created here, a caller can save an image to the returned
                // path straight away.
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }
                return strPath;
            }
        }

        /// <summary>
        /// D系列打印机打印像素点间距
        /// </summary>
        public static int StrIntDImageLine { get; set; }

        public static SoftIndustryTypeEnum EmSoftIndustryType
        {
            get
            {
                return SoftIndustryHelper.CurrentSoftIndustryType;
            }
        }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public static string StrSrvAddress { get; set; }

        /// <summary>
        /// 长连接
        /// </summary>
        public static wdb DbKeepConnect
        {
            get { return ConstManager.m_dbKeepConnect; }
            set { ConstManager.m_dbKeepConnect = value; }
        }

        /// <summary>
        /// 等待框体
        /// </summary>
        public static WaitingForm Waitting
        {
            get
            {
                // Created lazily, and after that the same WaitingForm instance goes to every
                // caller for the rest of the process.
                if (m_wForm == null)
                {
                    m_wForm = new WaitingForm();
                }
                return m_wForm;
            }
        }

        /// <summary>
        /// 云商用数据库传输开关
        /// </summary>
        public static bool BIsDBTransfer
        {
            get
            {
                // The flag is worked out again on every read from the text InitSetIni stored;
                // before InitSetIni runs, that text is empty.
                return m_strIsUseDBTransfer.ProtectToBool();
            }
        }

        /// <summary>
        /// 云商用微信照片下载开关
        /// </summary>
        public static bool BIsDownLoadWX
        {
            get
            {
                return m_strIsUseDownLoadWX.ProtectToBool();
            }
        }

        /// <summary>
        /// 每日Mail发报表开关
        /// </summary>
        public static bool BIsDBEmail
        {
            get
            {
                return m_strIsUseDBEmail.ProtectToBool();
            }
        }

        /// <summary>
        /// 是否使用指纹
        /// </summary>
        public static bool BIsUseFinger { get; } = true;

        /// <summary>
        /// 每日Mail发报表时间Hour
        /// </summary>
        public static int IDBEmailHour
        {
            get
            {
                // The number is worked out on every read; for example, stored text "8" gives 8.
                return string.IsNullOrEmpty(m_strDBEmailHour) ? 0 : Convert.ToInt32(m_strDBEmailHour);
            }
        }

        /// <summary>
        /// 每日Mail发报表时间Minute
        /// </summary>
        public static int IDBEmailMinute
        {
            get
            {
                return string.IsNullOrEmpty(m_strDBEmailMinute) ? 0 : Convert.ToInt32(m_strDBEmailMinute);
            }
        }

        /// <summary>
        /// 配送管理 使用生日祝福
        /// </summary>
        public static bool BIsUseSendBirthdayMsg
        {
            get
            {
                return m_strIsUseSendBirthdayMsg.ProtectToBool();
            }
        }

        /// <summary>
        /// 自动发送报表
        /// </summary>
        public static bool BIsUseSendReportMsg
        {
            get
            {
                return m_strIsUseSendReportMsg.ProtectToBool();
            }
        }

        /// <summary>
        /// 配送管理 销售信息提示消息发送时间
        /// </summary>
        public static int IDataMsgSendTime
        {
            get
            {
                return string.IsNullOrEmpty(m_strDataMsgSendTime) ? 0 : Convert.ToInt32(m_strDataMsgSendTime);
            }
        }

        /// <summary>
        /// 配送管理 每日生日祝福消息发送时间
        /// </summary>
        public static int IBirthdayMsgSendTime
        {
            get
            {
                return string.IsNullOrEmpty(m_strBirthdayMsgSendTime) ? 0 : Convert.ToInt32(m_strBirthdayMsgSendTime);
            }
        }

        /// <summary>
        /// 数据库传输成功消息提示
        /// </summary>
        public static string StrTimeDBTransferSuccess
        {
            get
            {
                string strValue = string.Empty;
                // Each read goes back to set.ini and decrypts the TimeDBTransferSuccess value; the
                // local strValue only serves as the ref buffer.
                return GetIniValueString("TimeDBTransferSuccess", string.Empty, ref strValue);
            }
        }

        /// <summary>
        /// Email账单完成消息提示
        /// </summary>
        public static string StrTimeDBEmailSuccess
        {
            get
            {
                string strValue = string.Empty;
                // Same per-read lookup and decryption as StrTimeDBTransferSuccess, here for the
                // TimeDBEmailSuccess key.
                return GetIniValueString("TimeDBEmailSuccess", string.Empty, ref strValue);
            }
        }

        /// <summary>
        /// 数据库备份成功消息提示
        /// </summary>
        public static string StrTimeDBBackupSuccess
        {
            get
            {
                string strValue = string.Empty;
                // Same per-read lookup and decryption, here for the TimeDBBackupSuccess key.
                return GetIniValueString("TimeDBBackupSuccess", string.Empty, ref strValue);
            }
        }

        /// <summary>
        /// 系统程序路径
        /// </summary>
        public static string StrStartupPath { get; set; }

        /// <summary>
        /// 数据库名
        /// </summary>
        public static string StrDataBaseName
        {
            get { return ConstManager.m_strDataBaseName; }
            set { ConstManager.m_strDataBaseName = value; }
        }
        #endregion

        #region 通过商品编码获取商品信息

        /// <summary>
        /// 通过商品编码获取商品信息
        /// </summary>
        /// <param name="strProBm">商品编码</param>
        /// <param name="strHyCardID">会员卡号</param>
        /// <returns>实体类:商品收银视图</returns>
        public static TProInfoCashiDTO GetProductInfo(string strProBm, string strHyCardID, SqlConnection conn = null)
        {
            int i = 0;
            while (true)
            {
                // The DAO is read up to six times. i counts failed reads, and each failure is
                // followed by a 100 ms sleep on the calling thread; when the sixth read also
                // returns null (i is already 5), the busy message is shown and null is returned.
                // An unknown code therefore costs about half a second.
                TProInfoCashiDTO dto = ProductInfoCashiDao.GetByID(strProBm, conn);
                if (dto == null)
                {
                    if (i > 4)
                    {
                        MessageBox.Show("系统繁忙，稍后再试！");
                        return null;
                    }
                    System.Threading.Thread.Sleep(100);
                    i++;
                    continue;
                }
                // Only a found product reaches this call. It hands the product and the member card
                // number to PPromotionDAO.UpdateByProduct, then returns the same object.
                PPromotionDAO.UpdateByProduct(dto, strHyCardID);
                return dto;
            }
        }
        #endregion

        #region 通过服务编码获取服务信息

        /// <summary>
        /// 通过服务编码获取服务信息
        /// </summary>
        /// <param name="strSrvBm">服务编码</param>
        /// <param name="strHyCardID">会员卡号</param>
        /// <returns>实体类:服务收银视图</returns>
        public static TSrvInfoCashiDTO GetSrvInfo(string strSrvBm, string strHyCardID, SqlConnection conn = null)
        {
            int i = 0;
            while (true)
            {
                // Same retry pattern as GetProductInfo: at most six reads with five 100 ms pauses,
                // and null after the last failure.
                TSrvInfoCashiDTO dto = ServiceInfoCashiDao.GetByID(strSrvBm, conn);
                if (dto == null)
                {
                    if (i > 4)
                    {
                        MessageBox.Show("系统繁忙，稍后再试！");
                        return null;
                    }
                    System.Threading.Thread.Sleep(100);
                    i++;
                    continue;
                }
                // A found service and the card number go to PPromotionDAO.UpdateBySrv before the
                // object is returned.
                PPromotionDAO.UpdateBySrv(dto, strHyCardID);
                return dto;
            }
        }
        #endregion

        #region 获取系统参数

        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="strParmName">系统参数名称</param>
        /// <returns>系统参数值</returns>
        public static string GetSystemParm(string strParmName, bool bIsShow = false)
        {
            string strParmValue = string.Empty;
            // Every call queries the whole selected tSystemParm row again, so reading several
            // settings costs one query each. An unknown name throws ArgumentException from the
            // DataRow indexer, and a table with no selected row throws IndexOutOfRangeException.
            strParmValue = GetSystemParm_All(bIsShow)[Convert.ToString(strParmName)].ToString();
            return strParmValue;
        }

        /// <summary>
        /// 整合支付方式
        /// </summary>
        /// <returns>0:无</returns>
        /// <returns>1:有微信</returns>
        /// <returns>2:有支付宝</returns>
        /// <returns>3:有微信、支付宝</returns>
        public static int IntegerationPaymentType()
        {
            // Each flag is compared with the text "是", so any other value, including empty text,
            // counts as off. For example, BIsUseSQBPay "是" with a blank SQBApiAddress returns 0
            // whatever the other two flags say; with SQB off, WX "是" and ALIPAY "否" give 1.
            string strUseWX = GetSystemParm("BIsUseWXPay");
            string strUseAliPay = GetSystemParm("BIsUseALIPAYPay");
            string strUseJDFPay = GetSystemParm("BIsUseSQBPay");
            //先检查金蝶
            if (strUseJDFPay == "是")
            {
                string strAPIData = GetSystemParm("SQBApiAddress").Trim();
                if (string.IsNullOrEmpty(strAPIData))
                {
                    return 0;
                }
            }

            // Together the three checks cover every on/off pair of the WX and ALIPAY flags, so 0
            // is reached here only when both are off.
            if (strUseWX == "是" && strUseAliPay == "是")
            {
                return 3;
            }
            if (strUseWX == "是" && strUseAliPay != "是")
            {
                return 1;
            }
            if (strUseWX != "是" && strUseAliPay == "是")
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// 获取指定系统参数
        /// </summary>
        /// <param name="db"></param>
        /// <param name="strParmName"></param>
        /// <returns></returns>
        public static string GetSystemParm(wdb db, string strParmName)
        {
            string strParmValue = string.Empty;
            // Same lookup as the one-argument overload but on the wdb passed in. A missing column
            // or an empty result throws in the same way.
            strParmValue = db.GetDataSet(@"SELECT * FROM tSystemParm WHERE SelectFlag='1'", 0).Tables[0].Rows[0][Convert.ToString(strParmName)].ToString();
            return strParmValue;
        }

        /// <summary>
        /// 获取系统参数集
        /// </summary>
        /// <returns>系统参数集</returns>
        public static DataRow GetSystemParm_All(bool bIsShow = false)
        {
            string strSql = @"SELECT * FROM tSystemParm WHERE SelectFlag='1'";

            // Returns the first selected row. The query has no ORDER BY, so if several rows carry
            // SelectFlag '1', the server decides which one comes first.
            return GlobalManager._wdb.GetDataSet(strSql, 0).Tables[0].Rows[0];
        }
        #endregion

        #region 人民币金额转换

        /// <summary>
        /// 人民币金额转换【保留4位小数四舍五入】
        /// </summary>
        /// <param name="dValue">值</param>
        /// <returns>字符金额</returns>
        public static string MoneyConvertToString(double dValue, string strI4)
        {
            // Convert.ToDecimal(double) keeps at most 15 significant digits before the value is
            // formatted.
            return MoneyConvertToString(Convert.ToDecimal(dValue), strI4);
        }

        /// <summary>
        /// 人民币金额转换【保留4位小数四舍五入】
        /// </summary>
        /// <param name="dValue">值</param>
        /// <param name="strI4">是否显示4位小数</param>
        /// <returns>字符金额</returns>
        public static string MoneyConvertToString(decimal dValue, string strI4)
        {
            // The "N" format rounds to strI4 decimals and adds group separators from the current
            // culture. Under a culture that uses commas, 1234.5 gives "1,234.50" with "2" and
            // "1,234.5000" with "4". strI4 must be digits, or ToString throws FormatException.
            return dValue.ToString(@"N" + strI4);
        }

        /// <summary>
        /// 人民币金额转换【默认2位小数】
        /// </summary>
        /// <param name="dValue">值</param>
        /// <returns>字符金额</returns>
        public static string MoneyConvertToString(double dValue)
        {
            // Same formatting with two decimals, so 0.1 gives "0.10".
            return MoneyConvertToString(Convert.ToDecimal(dValue), "2");
        }

        /// <summary>
        /// 人民币金额转换【默认2位小数】
        /// </summary>
        /// <param name="dValue">字符值</param>
        /// <returns>字符金额</returns>
        public static string MoneyConvertToString(string strValue)
        {
            // Convert.ToDecimal returns 0 for a null string, so null is formatted as "0.00"; empty
            // or non-numeric text throws FormatException.
            return Convert.ToDecimal(strValue).ToString("N2");
        }

        #endregion

        #region 公历和农历互转
        /// <summary>
        /// 公历转农历
        /// </summary>
        /// <param name="solarDateTime"></param>
        /// <returns></returns>
        public static string SolarToChineseLunisolarDate(DateTime solarDateTime)
        {
            // KnownChineseLunisolarCalendar is built for the given date, and its year, month and
            // day go into the 年/月/日 pattern as plain numbers.
            KnownChineseLunisolarCalendar calendar =
                new KnownChineseLunisolarCalendar(solarDateTime);
            return string.Format(
                "{0}年{1}月{2}日",
                calendar.GetYear(),
                calendar.GetMonth(),
                calendar.GetDayOfMonth());
        }

        #endregion

        #region 权限检测

        /// <summary>
        /// 权限检测
        /// </summary>
        /// <param name="checkForm">权限窗体</param>
        /// <returns>检测结果</returns>
        public static string PowerCheck(IPowerCheck checkForm)
        {
            // The result is "y" when UserLoginDAO.IsNotTimeout reports that the login is still
            // valid and the form's own PowerCheck lets the user in. Otherwise the DAO's last error,
            // or Messages.POWER_CHECK_FAIL, is shown and also returned, so callers must test for
            // "y" rather than for empty text.
            UserLoginDAO dao = new UserLoginDAO();
            bool bNow = dao.IsNotTimeout();
            if (!bNow)
            {
                JYMessageBox.Show(dao.StrLastErrorMessage);
                return dao.StrLastErrorMessage;
            }
            if (!checkForm.PowerCheck())
            {
                JYMessageBox.Show(Messages.POWER_CHECK_FAIL);
                return Messages.POWER_CHECK_FAIL;
            }
            return "y";
        }

        /// <summary>
        /// 报表权限检测
        /// </summary>
        /// <param name="reportType">报表类型</param>
        /// <returns>检测结果</returns>
        public static string PowerCheckForReport(ReportTypeEnum reportType)
        {
            // Same timeout check and the same "y"-or-message result as PowerCheck.
            UserLoginDAO dao = new UserLoginDAO();
            bool bNow = dao.IsNotTimeout();
            if (!bNow)
            {
                JYMessageBox.Show(dao.StrLastErrorMessage);
                return dao.StrLastErrorMessage;
            }
            return "y";
        }
        #endregion

        #region 获取本机所有打印机名称

        /// <summary>
        /// 获取本机所有打印机名称
        /// </summary>
        /// <returns></returns>
        public static List<string> GetPrinterList()
        {
            List<string> lstPrinter = new List<string>();

            // The list always starts with empty text, so index 0 never names a printer; installed
            // printers follow in the order the system lists them.
            lstPrinter.Add("");
            foreach (string i in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                lstPrinter.Add(i);
            }
            return lstPrinter;
        }
        #endregion

        #region Text转语音

        /// <summary>
        /// Text转语音
        /// </summary>
        /// <param name="strText"></param>
        public static void TextToSpeech(string strText)
        {
            // Speak is synchronous, so the caller blocks until the whole text has been spoken. A
            // new synthesizer with the default voice is built on every call.
            SpeechSynthesizer synth = new SpeechSynthesizer();
            synth.Speak(strText);
        }
        #endregion

        #region 字符串转路径

        /// <summary>
        /// 字符串转路径
        /// </summary>
        /// <param name="strPath">路径</param>
        /// <returns></returns>
        public static string ConvertToFolder(string strPath)
        {
            // "D:\Bak" becomes "D:\Bak\", and "D:\Bak\" comes back unchanged; a null path throws
            // NullReferenceException.
            if (strPath.EndsWith("\\"))
            {
                return strPath;
            }
            else
            {
                return strPath + "\\";
            }
        }
        #endregion

        #region 备份数据库

        /// <summary>
        /// 备份数据库 :数据库名以当前时间命名 文件名.bak
        /// </summary>
        /// <param name="strPath">备份路径</param>
        /// <returns>True:成功，False:失败</returns>
        public static bool DBBackup(string strPath, bool bIsShowProgress = true)
        {
            try
            {
                QualeTra.Base.WaitingForm waitingForm = new QualeTra.Base.WaitingForm(
                    "正在备份数据库......", true, bIsShowProgress);

                // The date text is appended directly to strPath, so strPath must end with a
                // separator (ConvertToFolder gives one). The file is named by yyyyMMdd plus
                // ".bak", so every backup made on the same day uses the same file.
                string strDataBasePath = strPath
                                       + DateTime.Now.ToString("yyyyMMdd") + @".bak";
                // Square brackets around the database name and doubled quotes in the path keep
                // both inside the BACKUP statement. Without WITH INIT, SQL Server adds the new
                // backup set to an existing file of the same name.
                string strSQL = @"backup database [" + GlobalManager._wdb.DataBase + @"]" +
                                @" to DISK = '" + strDataBasePath.Replace("'", "''") + @"'";
                // The statement runs on a new wdb built from jyxt_CommandData.SVRNAME, not on
                // GlobalManager._wdb. A statement the server refuses leaves its message in
                // StrLastWdbMessage, which is shown, and the backup returns false.
                wdb dbBackup = new wdb(jyxt_CommandData.SVRNAME);
                dbBackup.ExecuteNonQuery(strSQL);
                waitingForm.Close();
                if (dbBackup.StrLastWdbMessage != string.Empty)
                {
                    JYMessageBox.Show(dbBackup.StrLastWdbMessage);
                    return false;
                }
                try
                {
                    // The status goes into the StatusDBBackup section of set.ini as plain text,
                    // apart from the encrypted Set section that the Get helpers read. Errors here
                    // are swallowed, so a finished backup still returns true.
                    WritePrivateProfileString("StatusDBBackup", "DBBackupTime", DateTime.Now.ToString(), GetPathSetIni());
                    WritePrivateProfileString("StatusDBBackup", "DBBackupSize", new FileInfo(strDataBasePath).Length.ToString(), GetPathSetIni());
                }
                catch { }
            }
            catch (Exception sos)
            {
                JYMessageBox.Show(sos.Message);
                return false;
            }
            return true;
        }
        #endregion

        #region 恢复数据库

        /// <summary>
        /// 恢复数据库 exec RestoreDataBase 'E:\\备份\\BackUpDataBase'
        /// </summary>
        public static void DBRestore_JY()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "备份文件(*.BAK)|*.BAK";
            dialog.ShowDialog();
            // A cancelled dialog leaves FileName empty, which ends the method before anything is
            // changed.
            if (dialog.FileName == null
                || dialog.FileName == "")
            {
                return;
            }
            DialogResult result = MessageBox.Show("数据爱无价！ \r\n 你确定要对现有数据使用[" + dialog.FileName + "]文件来覆盖恢复吗？", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                #region 恢复数据库
                // Stopping the service and starting it again drops every open connection before
                // the database is detached.
                ServiceController sc = new ServiceController("MSSQLSERVER");
                // The service and the file rights are Windows's; elsewhere (the stand-in over
                // MariaDB) there is no SQL Server service to stop and no ACL to grant.
                bool bIsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
                bool bIsRestored = false;
                try
                {
                    QualeTra.Base.WaitingForm waitingForm = new QualeTra.Base.WaitingForm(
                                          "正在恢复数据库......", true);
                    //停止数据库服务
                    if (bIsWindows && sc.Status == ServiceControllerStatus.Running)
                    {
                        // WaitForStatus blocks until the service reports Stopped, so Start is
                        // never called on a service that is still stopping.
                        sc.Stop();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped);

                    }
                    if (bIsWindows)
                    {
                    //设为手动访问数据库
                    sc.Start();
                    //部分系统的必须服务停止了改为手动，就再也开不了服务了
                    ServiceHelper.Change("MSSQLSERVER", ServiceStartMode.Manual);

                    //让文件具备完全控制的权限
                    // 获取或设置 Everyone 安全标识符。
                    SecurityIdentifier securityIdentifier = new SecurityIdentifier("S-1-1-0"); ;
                    FileSecurity fsecurity = File.GetAccessControl(dialog.FileName);
                    fsecurity.AddAccessRule(new FileSystemAccessRule(securityIdentifier,
                        FileSystemRights.FullControl, AccessControlType.Allow));
                    File.SetAccessControl(dialog.FileName, fsecurity);
                    }
                    // The chosen file is always copied to Program_Info\database\cc.bak,
                    // overwriting any earlier copy, and the attach statement below points at that
                    // fixed name.
                    File.Copy(dialog.FileName, jyxt_CommandData.Program_Info + "\\database\\cc.bak", true);

                    //覆盖恢复sqlserver数据库
                    string strSql = @" USE master  " +
                                    @" if exists(select * from sysdatabases where name='" + jyxt_CommandData.DATABASE + @"')
                                       EXEC sp_detach_db '" + jyxt_CommandData.DATABASE + @"';
                                  --EXEC sp_detach sql08 '" + jyxt_CommandData.DATABASE + @",' 'true' " + Environment.NewLine +
                                    @" EXEC sp_attach_db @dbname = '" + jyxt_CommandData.DATABASE + @"',
                                    @filename1 = '" + jyxt_CommandData.Program_Info + @"\database\cc.bak'";

                    // The script switches to master, detaches jyxt_CommandData.DATABASE if it
                    // exists and attaches it again from cc.bak. The double-dash line is an SQL
                    // comment inside the string and does not run; the attach starts a line of its
                    // own, or the comment would take it in.
                    // A failed statement leaves its message in StrLastWdbMessage; it is raised to
                    // the catch below, as an exception from the restore is.
                    wdb dbRestore = new wdb(jyxt_CommandData.SVRNAME);
                    dbRestore.ExecuteNonQuery(strSql);
                    if (dbRestore.StrLastWdbMessage != string.Empty) throw new Exception(dbRestore.StrLastWdbMessage);
                    bIsRestored = true;
                    waitingForm.Close();
                }
                catch (Exception sos)
                {
                    // The user chooses whether to see the full exception text; the finally block
                    // below runs either way.
                    DialogResult dr = MessageBox.Show("发生错误，是否需要查看报错？", "操作提示", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        MessageBox.Show(sos.ToString());
                    }
                }
                finally
                {
                    //恢复服务停止状态
                    if (bIsWindows && sc.Status == ServiceControllerStatus.Running)
                    {
                        // This block runs after both success and failure: the service is stopped
                        // again if it is running, and its start mode is set back to Automatic.
                        sc.Stop();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped);
                    }
                    //恢复服务自动状态
                    if (bIsWindows) ServiceHelper.Change(jyxt_CommandData.SVRNAME, ServiceStartMode.Automatic);
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    if (bIsRestored) MessageBox.Show(@"覆盖恢复数据库成功,请稍等服务重新启动再试！", @"操作提示", buttons);
                    // Kill ends the process at once on either path, so no code after DBRestore_JY
                    // runs and no form receives its closing events.
                    Process.GetCurrentProcess().Kill();
                }
                #endregion
            }
        }
        #endregion

        #region 图片格式转换
        /// <summary>
        /// 图片格式转换
        /// </summary>
        /// <param name="bmp">要转的图片</param>
        /// <returns>图片对象</returns>
        public static Image ResizeImage(Image bmp, PictureBox picBox)
        {
            //使用位图作为图片
            int areaWidth = picBox.Width;//设置显示区域宽度
            int areaHeight = picBox.Height;//设置显示区域高度

            // The image is fitted to the PictureBox along its longer side. A 400x300 image in a
            // 200x100 box gives scale 2, width 200 and height 150, and the loop then fits it to
            // the height, 133x100. A 300x600 image in the same box gives scale 6, width 50 and
            // height 100, and the loop does not run.
            double scaleResult;
            int newHeight = bmp.Height;
            int newWidth = bmp.Width;
            if (bmp.Width >= bmp.Height)//图片宽大于高
            {
                scaleResult = bmp.Width / (double)areaWidth;//确定缩放比例
                newWidth = areaWidth;//设置缩小后的宽度
                newHeight = (int)(bmp.Height / scaleResult);//确定缩放后的高度

                //保证长宽在区域内
                while (newHeight > areaHeight)
                {
                    // Fitted to the height instead, the width kept in proportion, so this loop
                    // body runs at most once.
                    newWidth = (int)(bmp.Width * areaHeight / (double)bmp.Height);
                    newHeight = areaHeight;
                }
            }
            else//如果是高大于等于宽
            {
                scaleResult = bmp.Height / (double)areaHeight;
                newWidth = (int)(bmp.Width / scaleResult);
                newHeight = areaHeight;

                while (newWidth > areaWidth)
                {
                    // Mirror of the wide case: one pass fits the image to the width.
                    newHeight = (int)(bmp.Height * areaWidth / (double)bmp.Width);
                    newWidth = areaWidth;
                }
            }

            //根据处理后的图片大小处理原来的图片
            Bitmap newBitmap = new Bitmap(bmp, newWidth, newHeight);
            Graphics g = Graphics.FromImage(newBitmap);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(newBitmap, new Rectangle(0, 0, newWidth, newHeight),
                new Rectangle(0, 0, newBitmap.Width, newBitmap.Height), GraphicsUnit.Pixel);
            g.Dispose();
            return newBitmap;
        }
        #endregion

        #region 微信支付
        /// <summary>
        /// 微信支付
        /// </summary>
        /// <param name="tbMoney">支付金额</param>
        /// <param name="btnPay">支付button</param>
        /// <param name="strDes">说明</param>
        /// <param name="strWXDID">微信单ID</param>
        /// <returns></returns>
        public static bool WXPay(TextBox tbMoney,
            JY1Button btnPay,
            string strDes,
            out string strWXDID)
        {
            strWXDID = "";
            // The API address is read from WXApiAddress, and "wx/getinfo" is appended directly, so
            // the stored address must end with its own slash. The method shows whatever
            // alipay_test returns, returns true and leaves strWXDID empty.
            string strSrvAddress = GetSystemParm("WXApiAddress").Trim();

            if (string.IsNullOrEmpty(strSrvAddress))
            {
                JYMessageBox.ShowError("读取微信API地址失败");
                return false;
            }
            strSrvAddress += @"wx/getinfo";
            WxSrvClient client = new WxSrvClient(strSrvAddress);
            string strRet = client.alipay_test();
            JYMessageBox.Show(strRet);
            return true;
        }
        #endregion

        #region 支付宝支付
        /// <summary>
        /// 支付宝支付
        /// </summary>
        /// <param name="tbMoney">支付金额</param>
        /// <param name="btnPay">支付button</param>
        /// <param name="strDes">说明</param>
        /// <param name="strZFBID">支付宝单ID</param>
        /// <returns></returns>
        public static bool ZFBPay(TextBox tbMoney,
            JY1Button btnPay,
            string strDes,
            out string strZFBID)
        {
            strZFBID = "";
            string strMessage = string.Empty;
            string strWXPayMinMoney = GetSystemParm("ZFBPayMinMoney");

            if (tbMoney.Text == "")
            {
                JYMessageBox.ShowError("请输入付款金额后再试!");
                return false;
            }
            double dPaylMoney = Convert.ToDouble(tbMoney.Text);

            // For example, with a minimum of "1", an amount of 0.5 is refused and the message
            // names the minimum.
            if (dPaylMoney < Convert.ToDouble(strWXPayMinMoney))
            {
                strMessage = "支付宝的最低收款金额为" + strWXPayMinMoney + "元";

                JYMessageBox.ShowError(strMessage);
                return false;
            }

            // This payment also reads WXApiAddress, and passes it to WxApiClient unchanged.
            string strSrvAddress = GetSystemParm("WXApiAddress").Trim();

            if (string.IsNullOrEmpty(strSrvAddress))
            {
                JYMessageBox.ShowError("读取支付宝API地址失败");
                return false;
            }

            string strPayment;

            WxApiClient client = new WxApiClient(strSrvAddress);

            // The order number is the current time to the millisecond (yyyyMMddHHmmssfff), so a
            // second payment on the same day is a new order. strPayment receives the payment text
            // that is stored and parsed below.
            string strPayResult = client.PayForCash(
                DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                dPaylMoney,
                "扫描支付",
                "JYXT0",
                "12345678",
                "",
                out strPayment);

            // An empty result means the call itself failed, and the client's LastErrorMessage is
            // shown. Any other text except "SUCCESS" returns false with no message.
            if (string.IsNullOrEmpty(strPayResult))
            {
                JYMessageBox.ShowError(client.LastErrorMessage);
                return false;
            }

            if (strPayResult != "SUCCESS")
            {
                return false;
            }

            // The payment text is stored first, with its quotes doubled, and the procedure's
            // scalar is the detail id. "-1" means failure, with the reason in StrLastWdbMessage.
            object objZfbDId = GlobalManager._wdb.ExecuteScalar(@"exec [dbo].[UP_INSERT_ZFB_DETAIL] @usrmake='用户系统',@parmsData='" + (strPayment ?? "").Replace("'", "''") + "'");

            if (objZfbDId.ToString() == @"-1")
            {
                JYMessageBox.ShowError(GlobalManager._wdb.StrLastWdbMessage);
                return false;
            }

            APIAlipayData apiModel = null;
            try
            {
                // Parsing happens after the detail row is stored, so a JSON error returns false
                // with that row already written.
                apiModel = JsonMapper.ToObject<APIAlipayData>(strPayment);
            }
            catch (Exception ex)
            {
                JYMessageBox.Show(ex.Message);
                return false;
            }

            //加入账单
            string strCashChange, strCashMax, strCash;

            // Change is always zero, and both cash fields equal the amount paid: paying 25 gives
            // ZLCash "0.00", Cash "25.00" and ZLMaxCash "25.00".
            strCashChange = MoneyConvertToString(dPaylMoney - dPaylMoney);
            strCashMax = MoneyConvertToString(dPaylMoney);
            strCash = MoneyConvertToString(dPaylMoney);
            // Each pair is written as key, char 1, value, char 2. UP_ADD_PAY receives the whole
            // string as @parmsData, and the ZLYInvoiceCode entry carries the payment time as text.
            string strParmValue =
                   "zfbDID" + '\x1' + objZfbDId.ToString() + '\x2' + "djbh" + '\x1' + apiModel.order_no + '\x2' +
                   "Method" + '\x1' + "扫码支付" + '\x2' + "CusName" + '\x1' + "" + '\x2' + "ZLCash" + '\x1' +
                   strCashChange + '\x2' + "Cash" + '\x1' + strCash + '\x2' + "ZLMaxCash" + '\x1' + strCashMax + '\x2' +
                   "ZLYInvoiceCode" + '\x1' + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + '\x2';
            //加入账单ID
            object objID = GlobalManager._wdb.ExecuteScalar(
                    @"exec UP_ADD_PAY 
                            @parmsData='" + strParmValue.Replace("'", "''") + "'");
            //检查接口
            if (objID.ToString() == @"-1")
            {
                // A "-1" from UP_ADD_PAY returns false with no message shown.
                return false;
            }

            // The out id is set only after both procedures have succeeded, so callers see empty
            // text whenever the result is false.
            strZFBID = objZfbDId.ToString();
            // The confirmation shows label_no, trade_time and total_fee from the parsed payment
            // text.
            JYMessageBox.Show("付款账号：" + apiModel.label_no + "\r\n" +
                                             "付款时间：" + apiModel.trade_time + "\r\n" +
                                             "付款金额：" + apiModel.total_fee + "\r\n");
            return true;
        }
        #endregion

        #region 优惠券支付
        /// <summary>
        /// 优惠券支付
        /// </summary>
        /// <param name="tbMoney">支付金额</param>
        /// <param name="btnPay">支付button</param>
        /// <returns></returns>
        public static bool VoucherPay(TextBox tbMoney, JY1Button btnPay)
        {
            string strMessage = string.Empty;
            // Voucher payment goes ahead only when BIsUseYHQPay is "是". When it is off, the
            // message is the button text followed by strMessage, which is still empty here.
            bool BIsUseWXPay = (GetSystemParm("BIsUseYHQPay") == "是" ? true : false);
            string strDef = GetSystemParm("DefYHQYue");
            if (!BIsUseWXPay)
            {
                JYMessageBox.Show(btnPay.Text + strMessage);
                return false;
            }

            string strVoucher = tbMoney.Text;
            if (string.IsNullOrEmpty(strVoucher))
            {
                JYMessageBox.ShowError("请输入优惠券额度后再试!");
                return false;
            }
            // Zero passes this check, since only negative amounts are refused; text that is not a
            // number throws FormatException here.
            if (Convert.ToDouble(strVoucher) < 0)
            {
                JYMessageBox.ShowError("请输入正确优惠券额度后再试!");
                return false;
            }

            // The wording of the prompt depends on whether the button text is "优惠买单".
            string strMsg = btnPay.Text == "优惠买单" ? "优惠买单" : "优惠卷付款";

            if (JYMessageBox.ShowQuestionYesNo("优惠付款将默认减少" + strVoucher + "元,是否确认进行" + strMsg + "?") != DialogResult.Yes)
            {
                return false;
            }

            // DefYHQYue prefills the input box, and an empty answer stops the payment before any
            // bill is written.
            string strYuE = JYMessageBox.ShowInputBox("优惠券余额",
                "【优惠券余额】请输入要修改到的余额！(仅注册会员支持)", strDef, MessageBoxIcon.Question);
            if (string.IsNullOrEmpty(strYuE))
            {
                return false;
            }
            //加入账单
            double dPaylMoney = Convert.ToDouble(tbMoney.Text);

            string strCashChange, strCashMax, strCash;

            // Same zero-change cash fields as ZFBPay. This string carries no detail id, and its
            // Method value is 优惠券付款.
            strCashChange = MoneyConvertToString(dPaylMoney - dPaylMoney);
            strCashMax = MoneyConvertToString(dPaylMoney);
            strCash = MoneyConvertToString(dPaylMoney);
            string strParmValue =
                   "Method" + '\x1' + "优惠券付款" + '\x2' + "CusName" + '\x1' + "" + '\x2' + "ZLCash" + '\x1' +
                   strCashChange + '\x2' + "Cash" + '\x1' + strCash + '\x2' + "ZLMaxCash" + '\x1' + strCashMax + '\x2' +
                   "ZLYInvoiceCode" + '\x1' + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + '\x2';
            //加入账单ID
            object objID = GlobalManager._wdb.ExecuteScalar(
                    @"exec UP_ADD_PAY 
                            @parmsData='" + strParmValue + "'");
            //检查接口
            if (objID.ToString() == @"-1")
            {
                // A "-1" from UP_ADD_PAY returns false with no message shown.
                return false;
            }

            return true;
        }
        #endregion

        #region 整合支付
        /// <summary>
        /// 整合支付
        /// </summary>
        /// <param name="tbMoney">支付金额</param>
        /// <param name="btnPay">支付button</param>
        /// <returns></returns>
        public static bool IntegerationPay(TextBox tbMoney,
            JY1Button btnPay,
            out string strSQBID)
        {
            strSQBID = "";
            string strMessage = string.Empty;
            if (tbMoney.Text == "")
            {
                JYMessageBox.ShowError("请输入付款金额后再试!");
                return false;
            }
            double dPaylMoney = Convert.ToDouble(tbMoney.Text);

            if (dPaylMoney <= 0)
            {
                JYMessageBox.ShowError("请输入正确付款金额后再试!");
                return false;
            }

            string strSrvAddress = GetSystemParm("SQBApiAddress").Trim();

            if (string.IsNullOrEmpty(strSrvAddress))
            {
                JYMessageBox.ShowError("读取整合支付API地址失败");
                return false;
            }

            string strPayment;

            // The client is built with the configured SQBApiAddress and the fixed tag "ALLXT".
            SQBSrvClient client = new SQBSrvClient(strSrvAddress, "ALLXT");

            // payOnline receives an order number made as in ZFBPay (the time to the millisecond),
            // the amount and "00", and fills strPayment with the payment text.
            string strPayResult = client.payOnline(
                DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                dPaylMoney,
                "00",
                out strPayment);

            // An empty result means the client call failed. Its StrLastErrorMessage is shown
            // together with the question text, and false is returned whatever the user answers.
            if (string.IsNullOrEmpty(strPayResult))
            {
                JYMessageBox.Show(
                    client.StrLastErrorMessage + "，是否保存异常付款记录？",
                    @"操作提示");
                return false;
            }

            // Only the code "00" counts as paid; any other code shows 支付失败 and returns false.
            if (strPayResult != @"00")
            {
                JYMessageBox.ShowError("支付失败！"); return false;
            }

            // The detail id returned here goes into the bill string as sqbDID and, once everything
            // has succeeded, into strSQBID.
            object objSqbDid = GlobalManager._wdb.ExecuteScalar(@"exec UP_INSERT_SQB_DETAIL @parmsData='" + (strPayment ?? "").Replace("'", "''") + "'");

            if (objSqbDid.ToString() == @"-1")
            {
                JYMessageBox.ShowError("插入数据异常！");
                return false;
            }

            //加入账单
            string strCashChange, strCashMax, strCash;

            strCashChange = MoneyConvertToString(dPaylMoney - dPaylMoney);
            strCashMax = MoneyConvertToString(dPaylMoney);
            strCash = MoneyConvertToString(dPaylMoney);
            // Same layout as the ZFBPay bill string, char 1 between key and value and char 2 after
            // each pair, with zero change.
            string strParmValue =
                   "sqbDID" + '\x1' + objSqbDid.ToString() + '\x2' + "Method" + '\x1' + "整合支付" + '\x2' + "CusName" + '\x1' + "" + '\x2' + "ZLCash" + '\x1' +
                   strCashChange + '\x2' + "Cash" + '\x1' + strCash + '\x2' + "ZLMaxCash" + '\x1' + strCashMax + '\x2' +
                   "ZLYInvoiceCode" + '\x1' + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + '\x2';
            //加入账单ID
            object objID = GlobalManager._wdb.ExecuteScalar(
                    @"exec UP_ADD_PAY 
                            @parmsData='" + strParmValue + "'");
            //检查接口
            if (objID.ToString() == @"-1")
            {
                JYMessageBox.ShowError("插入账单数据异常！");
                return false;
            }

            // Set only after both procedures have succeeded, so strSQBID stays empty on every
            // false result.
            strSQBID = objSqbDid.ToString();

            return true;
        }
        #endregion

        #region 注册dll
        /// <summary>
        /// 注册ocx指令
        /// </summary>
        /// <returns></returns>
        public static bool OCXRegister()
        {
            OperatingSystem osInfo = Environment.OSVersion;

            // strOSVer is built from the platform name, "_" and the major version, and is then
            // compared with the fixed text "WIN32NT5" to pick the folder under C:\chichi\OCXReg.
            string strOSVer = osInfo.Platform.ToString() + "_"
                + osInfo.Version.Major.ToString();

            string tPath = "";

            // SystemMaxDBCSCharSize is 2 on systems with a double-byte code page and 1 otherwise.
            // A value of 2 picks Biokey.ocx and 1 picks ZKFPEngX.ocx, and the same value later
            // decides which file is looked for in the system directory.
            int i = Marshal.SystemMaxDBCSCharSize;
            if (i == 2)
            {
                if (strOSVer.ToUpper() == "WIN32NT5")
                {
                    tPath = @"C:\chichi\OCXReg\win32nt5\Biokey.ocx";
                }
                else
                {
                    tPath = @"C:\chichi\OCXReg\win32nt7\Biokey.ocx";
                }
            }
            else
            {
                if (strOSVer.ToUpper() == "WIN32NT5")
                {
                    tPath = @"C:\chichi\OCXReg\win32nt5\ZKFPEngX.ocx";
                }
                else
                {
                    tPath = @"C:\chichi\OCXReg\win32nt7\ZKFPEngX.ocx";
                }
            }

            // regsvr32 is taken from the system directory and receives the OCX path as its only
            // argument.
            string strOCXReg = System.Environment.SystemDirectory + @"\regsvr32.exe";
            string strSystemPath = "";
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = strOCXReg;
            psi.Arguments = tPath;
            try
            {
                // A missing source file shows an error and returns false.
                if (!File.Exists(psi.Arguments))
                {
                    JYMessageBox.ShowError("指定注册文件:" + tPath + "，不存在，无法注册指纹设备的ocx驱动");
                    return false;
                }
                else
                {
                    bool bIsOpenSuccess = false;
                    // regsvr32 registers the OCX where it lies (it copies nothing), so its exit
                    // code, awaited here, tells success; an OCX already in the system directory
                    // also counts as installed.
                    Process pReg = Process.Start(psi);
                    pReg.WaitForExit();
                    bIsOpenSuccess = pReg.ExitCode == 0;
                    if (i == 2)
                    {
                        strSystemPath = System.Environment.SystemDirectory + @"\biokey.ocx";

                        if (File.Exists(strSystemPath))
                        {
                            bIsOpenSuccess = true;
                        }
                    }
                    else
                    {
                        strSystemPath = System.Environment.SystemDirectory + @"\ZKFPEngX.ocx";

                        if (File.Exists(strSystemPath))
                        {
                            bIsOpenSuccess = true;
                        }
                    }

                    if (!bIsOpenSuccess)
                    {
                        JYMessageBox.ShowError("ocx指纹设备驱动安装失败！");
                        return false;
                    }
                    else
                    {
                        JYMessageBox.ShowOkAlert("注册指纹设备的ocx驱动已完成！");
                    }
                }
            }
            catch (Exception ex)
            {
                JYMessageBox.ShowError("注册指纹设备的ocx驱动失败：" + ex.Message);
                return false;
            }
            return true;
        }
        #endregion

        #region 读取sql脚本整体内容
        public static List<string> GetSqlFromSQLScript(string strFilePath)
        {
            // Returns null for an empty path or a file that does not exist, so callers must check
            // for null before using the list.
            if (string.IsNullOrEmpty(strFilePath) || !File.Exists(strFilePath))
            {
                return null;
            }
            // The multiline, case-insensitive pattern splits the text at lines that hold only GO,
            // with optional whitespace around it. A script "a", GO, "b" on three lines yields the
            // batch before GO and the batch after it, and pieces that are only whitespace are
            // dropped.
            Regex regex = new Regex(@"^[\s]*?go[\s]*$(?<=^.*?[\r\n])", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            List<string> lstQueries = regex.Split(File.ReadAllText(strFilePath)).Where(query => !string.IsNullOrWhiteSpace(query)).ToList();
            return lstQueries;
        }
        #endregion

        #region 尾灯操作

        /// <summary>
        /// 向串口写入一个字节
        /// </summary>
        private static void SendByte(SerialPort sp, int iValue)
        {
            // Only the low 8 bits of iValue are sent, so a value above 255 is cut down to its
            // lowest byte.
            sp.Write(new byte[] { (byte)iValue }, 0, 1);
        }

        /// <summary>
        /// 向串口写入字符串
        /// </summary>
        private static void SendByte(SerialPort sp, string strValue)
        {
            // SerialPort.Write(string) encodes the text with sp.Encoding, which ShowDisplay sets
            // to the system's default code page.
            sp.Write(strValue);
        }

        /// <summary>
        /// 执行显示动作
        /// </summary>
        /// <param name="strComName">所连接的串口名</param>
        /// <param name="strRate">波特率</param>
        /// <param name="strType">要显示的类型（显示金钱输入0，显示金钱找恰1）</param>
        /// <param name="strValue">值</param>
        public static void ShowDisplay(string strComName, string strRate, string strType, string strValue)
        {
            try
            {
                SerialPort sp = new SerialPort();
                // The port comes from CloseSpObj.GetSp for the given name and baud rate, and it
                // replaces the SerialPort created on the line above. strRate must be numeric, or
                // Convert.ToInt32 throws.
                sp = CloseSpObj.GetSp(strComName, Convert.ToInt32(strRate));

                // DTR and RTS are raised before anything is written.
                sp.DtrEnable = true;
                sp.RtsEnable = true;

                sp.Encoding = System.Text.Encoding.GetEncoding(0);

                // The fixed control bytes below are sent in exactly this order. strType "0"
                // selects the amount sequences, and any other value selects the change sequences.
                SendByte(sp, 0x1B);
                SendByte(sp, 0x40);

                SendByte(sp, 0x1B);
                SendByte(sp, 0x61);
                SendByte(sp, 0);

                SendByte(sp, AsciiToStr(12));
                SendByte(sp, AsciiToStr(1));

                SendByte(sp, AsciiToStr(26));
                SendByte(sp, 888);

                if (strType == "0")
                {
                    SendByte(sp, AsciiToStr(27));
                    SendByte(sp, AsciiToStr(20));
                    SendByte(sp, strValue);
                }
                else
                {
                    SendByte(sp, AsciiToStr(27));
                    SendByte(sp, AsciiToStr(36));
                    SendByte(sp, strValue);
                }

                SendByte(sp, 0x10);
                SendByte(sp, 0x05);

                if (strType == "0")
                {
                    SendByte(sp, 0x01);
                    SendByte(sp, 0x14);
                    SendByte(sp, 0x10);
                    SendByte(sp, 0x52);
                    // The amount branch sends the value text with a trailing space, while the
                    // change branch sends the fixed text "CHANGE " instead of the value.
                    SendByte(sp, strValue + " ");
                }
                else
                {
                    SendByte(sp, 0x02);
                    SendByte(sp, 0x24);
                    SendByte(sp, 0x10);
                    SendByte(sp, 0x52);
                    SendByte(sp, "CHANGE ");
                }

                if (strType == "0")
                {
                    // The value is sent again as a 32-bit number with its dots removed, high byte
                    // first: "12.50" becomes 1250 and goes out as 0, 0, 4 and 226. Text that does
                    // not parse as an integer throws, and the empty catch below then ends the
                    // output silently at that point.
                    SendByte(sp, Convert.ToInt32(strValue.Trim().Replace(".", "")) >> 24);
                    SendByte(sp, Convert.ToInt32(strValue.Trim().Replace(".", "")) >> 16);
                    SendByte(sp, Convert.ToInt32(strValue.Trim().Replace(".", "")) >> 8);
                    SendByte(sp, Convert.ToInt32(strValue.Trim().Replace(".", "")));
                }
                else
                {
                    SendByte(sp, Convert.ToInt32(strValue.Trim().Replace(".", "")) >> 24);
                    SendByte(sp, Convert.ToInt32(strValue.Trim().Replace(".", "")) >> 16);
                    SendByte(sp, Convert.ToInt32(strValue.Trim().Replace(".", "")) >> 8);
                    SendByte(sp, Convert.ToInt32(strValue.Trim().Replace(".", "")));
                }
                if (strType == "0")
                {
                    SendByte(sp, 0x01);
                }
                else
                {
                    SendByte(sp, 0x02);
                }
            }
            catch { }
        }
        #endregion

        #region 把ASCII码转换成字符串
        /// <summary>
        /// 把ASCII码转换成字符串
        /// </summary>
        /// <param name="asciiCode"></param>
        /// <returns></returns>
        public static string AsciiToStr(int asciiCode)
        {
            string strCharacter = "";

            //把整型强制转换成字符型
            byte b = Convert.ToByte(asciiCode);
            //确保这个键值在字符集之内
            if (b >= char.MinValue && b <= char.MaxValue)
            {
                char character = (char)b;
                strCharacter = Convert.ToString(character);
            }
            return strCharacter;
        }
        #endregion

        #region 授权
        /// <summary>
        /// 软件注册
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public static bool Empower(IWin32Window owner = null)
        {
            // Shows the fixed text held in sl as an error and returns false on every call.
            string sl = "M2whW";
            JYMessageBox.ShowError(sl);
            return false;
        }
        #endregion

        #region 插入库

        /// <summary>
        /// 插入库
        /// </summary>
        public static int DBEdit(string strSQL, ref string strErrormsg)
        {
            // The overloads chain together, setting bCanReturn0 to false and bShowWaitForm to true
            // by default.
            return DBEdit(strSQL, ref strErrormsg, false);
        }
        public static int DBEdit(string strSQL, ref string strErrormsg, bool bCanReturn0)
        {
            return DBEdit(strSQL, ref strErrormsg, bCanReturn0, true);
        }
        public static int DBEdit(string strSQL, ref string strErrorMsg, bool bCanReturn0, bool bShowWaitForm)
        {
            // The wait form is shown only when bShowWaitForm is true, and it is closed once, just
            // before the return.
            WaitingForm waitingForm = new WaitingForm("", true, bShowWaitForm);
            int i = 0;
            int j = 0;
            while (true)
            {
                object objRow = GlobalManager._wdb.ExecuteScalar(strSQL);
                // The first pass always leaves the loop, so the statement runs once. For example,
                // a scalar of 7 returns 7, while a scalar of 0 returns -3 unless bCanReturn0 is
                // true.
                if (i == 0)
                {
                    // The wdb message is checked before the value, so an error text gives -2 even
                    // when a number came back; strErrorMsg then carries that text.
                    if (GlobalManager._wdb.StrLastWdbMessage != string.Empty)
                    {
                        j = -2;
                        strErrorMsg = GlobalManager._wdb.StrLastWdbMessage;
                        break;
                    }
                    // A negative scalar gives -1 with empty error text, and a disallowed zero
                    // gives -3 with error text "0", so callers can tell the three failures apart.
                    if (objRow.ReqInt() < 0)
                    {
                        j = -1;
                        strErrorMsg = "";
                        break;
                    }
                    if (!bCanReturn0 && objRow.ReqInt() == 0)
                    {
                        j = -3;
                        strErrorMsg = "0";
                        break;
                    }
                    j = objRow.ReqInt();
                    break;
                }
                System.Threading.Thread.Sleep(100);
                i++;
            }
            waitingForm.Close();
            return j;
        }

        /// <summary>
        /// 插入库
        /// </summary>
        /// <param name="strSQL1s">语句1</param>
        /// <param name="strSQL2s">语句2</param>
        /// <param name="strErrorMsg">错误信息</param>
        /// <param name="bShowWaitForm">是否显示等待框</param>
        /// <returns>执行结果</returns>
        public static int DBEdit(
            List<string> strSQL1s,
            List<string> strSQL2s,
            ref string strErrorMsg,
            bool bShowWaitForm = true)
        {
            int iRetOFChild = 0;

            WaitingForm waitingForm = new WaitingForm("", true, bShowWaitForm);
            int i = 0;
            while (true)
            {
                // Both statement lists go to one wdb.ExecuteScalar call, which also fills
                // iRetOFChild; as in the other overload, the first pass always returns.
                object objRow = GlobalManager._wdb.ExecuteScalar(strSQL1s, strSQL2s, out iRetOFChild);
                if (i == 0)
                {
                    if (GlobalManager._wdb.StrLastWdbMessage != string.Empty)
                    {
                        strErrorMsg = GlobalManager._wdb.StrLastWdbMessage;
                        waitingForm.Close();
                        return -2;
                    }

                    // Same -2 and -1 codes as the single-statement overload, but zero comes back
                    // as 0, with no -3 case; the wait form is closed before each return.
                    if (objRow.ReqInt() < 0)
                    {
                        strErrorMsg = "";
                        waitingForm.Close();
                        return -1;
                    }

                    waitingForm.Close();
                    return objRow.ReqInt();
                }
                System.Threading.Thread.Sleep(100);
                i++;
            }
        }
        #endregion

        #region 更新颜色库存
        /// <summary>
        /// 更新颜色库存
        /// </summary>
        public static void StockClear()
        {
            try
            {
                // Selects products whose sort has kuaijie 服装 and whose clearflag is 1. readpast
                // skips rows that other sessions hold locked.
                DataTable dtClearGoods = GlobalManager._wdb.GetDataSet(
                    @"select bm,clearflag,finalcleartime from tProduct with (readpast) WHERE PSortBM in(select BM FROM TSort WHERE kuaijie='服装') and clearflag=1"
                    , 1).Tables[0];

                // Only the first row's finalcleartime decides. With no matching products, Rows[0]
                // throws and the empty catch ends the method with nothing changed.
                DateTime timeClear = JYMethodManager.StrToDateTime(dtClearGoods.Rows[0]["finalcleartime"]);

                // Only calendar dates are compared, so the reset runs at most once a day. The
                // second update stamps the current time on every product of those sorts, and a
                // later call on the same day sees today's date and skips the reset.
                if (timeClear.Date < DateTime.Now.Date)
                {
                    // Counts are zeroed before the time stamp moves; if the stamp update fails,
                    // the next call zeroes the counts again.
                    GlobalManager._wdb.ExecuteNonQuery("UPDATE TProClear set num=0 WHERE Product in(select BM FROM TProduct with (readpast) WHERE PSortBM in(select BM FROM TSort WHERE kuaijie='服装'))");
                    GlobalManager._wdb.ExecuteNonQuery("update tProduct set FinalClearTime=getdate() WHERE PSortBM in(select BM FROM TSort WHERE kuaijie='服装')");
                }
                dtClearGoods.Dispose();
            }
            catch { }
        }
        #endregion

        #region 配置文件操作

        #region Ini操作相关api
        #region 读配置文件
        /// <summary>
        /// 读配置文件项字符串
        /// </summary>
        /// <param name="lpApplicationName">段落名</param>
        /// <param name="lpKeyName">节名</param>
        /// <param name="lpDefault">如果在配置文件中没找到返回的默认值</param>
        /// <returns>返回节对应的值</returns>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName,
            string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
        #endregion

        #region 写配置文件
        /// <summary>
        /// Creates the file, section or key when it is missing. It is used here only by DBBackup,
        /// which writes plain text values.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string lpApplicationName, string lpKeyName,
            string lpDefault, string lpFileName);
        #endregion
        #endregion

        /// <summary>
        /// 获取Set.ini路径
        /// </summary>
        /// <returns></returns>
        public static string GetPathSetIni()
        {
            // set.ini always comes from Application.StartupPath, whatever StrStartupPath holds.
            string dirPath = Application.StartupPath + "\\set.ini";
            return dirPath;
        }

        /// <summary>
        /// 设置系统参数 Comm , Mail, Account , Tim 机器类型
        /// </summary>
        public static void InitSetIni()
        {
            #region 系统参数

            // Must run before the BIs flags, the mail and message times, StrSrvAddress and
            // StrDataBaseName return configured values. Each key is read from the Set section
            // and decrypted.
            GetIniValueString("DataBaseName", string.Empty, ref m_strDataBaseName);

            #region 读Mail参数
            GetIniValueBool("UseDBEmail", ref m_strIsUseDBEmail);
            GetIniValueString("DBEmailHour", string.Empty, ref m_strDBEmailHour);
            GetIniValueString("DBEmailMinute", string.Empty, ref m_strDBEmailMinute);
            #endregion

            #region 读数据库传输参数
            GetIniValueBool("UseDBTransfer", ref m_strIsUseDBTransfer);
            #endregion

            #region 读微信图片下载参数
            GetIniValueBool("UseDownLoadWX", ref m_strIsUseDownLoadWX);
            #endregion

            #region 读Tim参数
            string strSrvAddress = string.Empty;
            // The decrypted SrvAddress is stored in StrSrvAddress; the local strSrvAddress only
            // serves as the ref buffer.
            ConstManager.StrSrvAddress = GetIniValueString("SrvAddress", string.Empty, ref strSrvAddress);
            //自动发送报表设置读取
            GetIniValueBool("BIsUseSendReportMsg", ref m_strIsUseSendReportMsg);
            //消息发送时间与生日祝福设置读取
            GetIniValueString("DataMsgSendTime", string.Empty, ref m_strDataMsgSendTime);
            GetIniValueString("BirthdayMsgSendTime", string.Empty, ref m_strBirthdayMsgSendTime);
            GetIniValueBool("BIsUseSendBirthdayMsg", ref m_strIsUseSendBirthdayMsg);
            #endregion
            #endregion
        }

        private static bool GetIniValueBool(object strKey, ref string strValue)
        {
            // The current field text is passed as the default, so a missing key sends the old
            // value through decryption. The decrypted text is turned into a bool by ProtectToBool
            // and stored back as "True" or "False", which Convert.ToBoolean then parses.
            StringBuilder sbValue = new StringBuilder(1024);
            GetPrivateProfileString("Set", strKey.ProtectToStr(), strValue, sbValue, sbValue.Capacity, GetPathSetIni());
            strValue = StringCiphertext.StrDecypherAES(sbValue.ToString()).ProtectToBool().ToString();
            return Convert.ToBoolean(strValue);
        }

        private static string GetIniValueString(object strKey, object strDefValue, ref string strValue)
        {
            StringBuilder sbValue = new StringBuilder(1024);
            // With this buffer GetPrivateProfileString returns at most 1023 characters. The raw
            // text is decrypted by StringCiphertext.StrDecypherAES, written to strValue and also
            // returned.
            GetPrivateProfileString("Set", strKey.ProtectToStr(), strDefValue.ProtectToStr(), sbValue, sbValue.Capacity, GetPathSetIni());
            strValue = StringCiphertext.StrDecypherAES(sbValue.ToString());
            return strValue;
        }
        #endregion

        /// <summary>
        /// 获取字典类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDictType()
        {
            // Returns the BM and Name columns of every DictType row, in whatever order the server
            // gives them.
            DataTable dtRet = GlobalManager._wdb.GetDataSet(
                @"SELECT BM BM, Name Name FROM DictType",
                0).Tables[0];

            return dtRet;
        }

    }
}
