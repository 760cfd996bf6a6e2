/*
 * Holds the program's shared constants as static readonly fields, with no methods and no state
 * beyond them. It covers relative resource paths, receipt page sizes, edit-mode codes, database
 * flag codes, INI section and key names, and two web addresses. The fields are read directly by
 * name. Their values must match the files on disk, the stored database values and the INI file, or
 * lookups will fail.
 */
namespace WelteLor.Common
{
    public class StaticValue
    {
        /// <summary>
        /// Each path starts with a backslash, so it is meant to be appended to a base directory
        /// string. Path.Combine would treat such a second argument as rooted and drop the base.
        /// </summary>
        public static readonly string PATH_IMAGE_LOGIN_DEFAULT = "\\Images\\login_default.jpg";
        public static readonly string PATH_IMAGE_LOGIN = "\\Images\\login.jpg";
        public static readonly string PATH_IMAGE_ICON = "\\main.ico";
        /// <summary>
        /// Each report comes in three layouts (58, 76 and A4), which line up with the
        /// SIZE_WIDTH_58, SIZE_WIDTH_76 and SIZE_WIDTH_A4 widths below. For example, Save_76.rdlc
        /// goes with width 390.
        /// </summary>
        public static readonly string PATH_RPT_SAVE_58 = "\\Report\\Save_58.rdlc";
        public static readonly string PATH_RPT_SAVE_76 = "\\Report\\Save_76.rdlc";
        public static readonly string PATH_RPT_SAVE_A4 = "\\Report\\Save_A4.rdlc";
        public static readonly string PATH_RPT_CASHIER_58 = "\\Report\\Cashier_58.rdlc";
        public static readonly string PATH_RPT_CASHIER_76 = "\\Report\\Cashier_76.rdlc";
        public static readonly string PATH_RPT_CASHIER_A4 = "\\Report\\Cashier_A4.rdlc";
        public static readonly string PATH_RPT_REPAYMENT_58 = "\\Report\\Repayment_58.rdlc";
        public static readonly string PATH_RPT_REPAYMENT_76 = "\\Report\\Repayment_76.rdlc";
        public static readonly string PATH_RPT_REPAYMENT_A4 = "\\Report\\Repayment_A4.rdlc";

        /// <summary>
        /// These fields use the PRT prefix instead of RPT, but they point into the same Report
        /// folder as the templates above.
        /// </summary>
        public static readonly string PATH_PRT_PACKAGE_58 = "\\Report\\Package_58.rdlc";
        public static readonly string PATH_PRT_PACKAGE_76 = "\\Report\\Package_76.rdlc";
        public static readonly string PATH_PRT_PACKAGE_A4 = "\\Report\\Package_A4.rdlc";

        /// <summary>
        /// Unlike the single-file paths, these two folder paths end with a backslash, so a file
        /// name can be appended with no separator.
        /// </summary>
        public static readonly string PATH_RPT_TEMPLET = "\\TemplateReport\\";
        public static readonly string PATH_RPT_DYNAMICALLY = "\\DynamiclyReport\\";
        public static readonly string PATH_ICCARD_DLL_IC = "\\FPCard_32.dll";
        public static readonly string PATH_ICCARD_DLL_M1 = "\\WiegandCard_32.dll";
        public static readonly string PATH_LOG_ERROR = "\\ErrLog.txt";

        /// <summary>
        /// All three widths share this one height; only the width changes between paper sizes.
        /// </summary>
        public static readonly int SIZE_HEIGHT = 1000;
        public static readonly int SIZE_WIDTH_58 = 250;
        public static readonly int SIZE_WIDTH_76 = 390;
        public static readonly int SIZE_WIDTH_A4 = 850;

        /// <summary>
        /// Edit modes are compared as strings, so callers must use these exact upper-case values.
        /// </summary>
        public static readonly string EDIT_TYPE_ADD = "ADD";
        public static readonly string EDIT_TYPE_UPDATE = "UPDATE";
        public static readonly string EDIT_TYPE_DEL = "DEL";
        public static readonly string EDIT_TYPE_NONE = "NONE";

        /// <summary>
        /// Joins or splits ID lists. For example, "3,7,12" splits into three IDs.
        /// </summary>
        public static readonly char SPLITER_ID = ',';
        /// <summary>
        /// The verbatim empty prefix adds nothing, so the value is just CR followed by LF.
        /// </summary>
        public static readonly string NEWLINE_DAL = @"" + "\r\n";  //定义统一的换行符
        /// <summary>
        /// Deletion flags are stored as the strings "1" and "0", not as bool or int, so comparisons
        /// must be string comparisons.
        /// </summary>
        public static readonly string DB_ISDEL_TURE = "1";
        public static readonly string DB_ISDEL_FALSE = "0";
        /// <summary>
        /// Each code has a matching _DES field that holds its display text.
        /// </summary>
        public static readonly string DB_BASE_LB_FTYPE_1 = "1";
        public static readonly string DB_BASE_LB_FTYPE_1_DES = "帐套";
        public static readonly string DB_BASE_LB_FTYPE_2 = "2";
        public static readonly string DB_BASE_LB_FTYPE_2_DES = "机构";
        /// <summary>
        /// Codes "100" and "0" carry identical description strings, so the text alone cannot tell
        /// them apart.
        /// </summary>
        public static readonly string DB_BASE_LB_FL_100 = "100"; //业务类型
        public static readonly string DB_BASE_LB_FL_100_DES = "系统";
        public static readonly string DB_BASE_LB_FL_0 = "0"; //业务类型
        public static readonly string DB_BASE_LB_FL_0_DES = "系统";
        public static readonly string DB_BASE_LB_FL_1 = "1"; //业务类型
        public static readonly string DB_BASE_LB_FL_1_DES = "工序";
        
        //ini
        public static readonly string INI_SECTION_SYS = "SysConfig";
        /// <summary>
        /// Under the SysConfig section, DBType holds either "Local" or "Lan".
        /// </summary>
        public static readonly string INI_KEY_DBTYPE = "DBType";
        public static readonly string INI_VALUE_DBTYPE_LOCAL = "Local";
        public static readonly string INI_VALUE_DBTYPE_LAN = "Lan";
        /// <summary>
        /// The plain and _1 variants are separate keys and are read independently.
        /// </summary>
        public static readonly string INI_KEY_DB = "DB";
        public static readonly string INI_KEY_DB_1 = "DB_1";
        public static readonly string INI_KEY_DB_LOCAL = "DBLocal";
        public static readonly string INI_KEY_DB_LOCAL_1 = "DBLocal_1";
        public static readonly string INI_KEY_ISSAVELOGINNAME = "ISSAVELOGINNAME";
        public static readonly string INI_KEY_ISSAVELOGINNAME_BACKGROUND = "ISSAVELOGINNAME_BACKGROUND";
        public static readonly string INI_KEY_LOGINNAME = "LOGINNAME";
        public static readonly string INI_KEY_LOGINNAME_BACKGROUND = "LOGINNAME_BACKGROUND";
        public static readonly string INI_KEY_USEFINGER = "USE_FINGER";
        public static readonly string INI_KEY_CARNO = "CARNOTYPE";
        public static readonly string INI_KEY_USESPEECH = "USE_SPEECH";
        public static readonly string INI_KEY_IPR = "IPRTYPE";
        public static readonly string INI_KEY_BNO = "BNOTYPE";
        public static readonly string INI_KEY_USEDATATRANSFER = "USE_DATATRANSFER";
        public static readonly string INI_KEY_DATATRANSFERTIME = "DATATRANSFERTIME";
        public static readonly string INI_KEY_DOWNLISTS = "DOWNLISTS";
        public static readonly string INI_KEY_WXPAYTYPE = "WXPAYTYPE";
        public static readonly string INI_KEY_EMAIL_USE = "DBEMAIL_USE";
        public static readonly string INI_KEY_EMAIL_NAME = "DBEMAIL_NAME";
        public static readonly string INI_KEY_EMAIL_CODE = "DBEMAIL_CODE";
        public static readonly string INI_KEY_UNSMS = "UNSMS";
        /// <summary>
        /// These three keys store the time of the last successful run of each task.
        /// </summary>
        public static readonly string INI_KEY_DBTRANSFER_SUCCESS_TIME="DBTRANSFER_SUCCESS_TIME";
        public static readonly string INI_KEY_DBEMAIL_SUCCESS_TIME = "DBEMAIL_SUCCESS_TIME";
        public static readonly string INI_KEY_DBBACK_SUCCESS_TIME = "DBBACK_SUCCESS_TIME";
        /// <summary>
        /// The stored key text has a double underscore, so reads and writes must go through this
        /// constant.
        /// </summary>
        public static readonly string INI_KEY_EXIT_DBSET = "EXIT__DB_SETTING";
        /// <summary>
        /// This field has no readonly modifier, so code can reassign this address at runtime.
        /// </summary>
        public static string Url_WEBMSG = "http://smsportal.example/";
        /// <summary>
        /// The address is fixed and cannot be reassigned at runtime.
        /// </summary>
        public static readonly string URL_VOUCHAR = "https://op.juhe.cn/onebox/stock/query";
    }
}
