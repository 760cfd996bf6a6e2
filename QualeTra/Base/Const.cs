/*
 * Holds the program's fixed settings as static read-only fields: file paths under the program
 * folder, paper widths, edit-state and flag codes, configuration-file key names and service paths.
 * Nothing here is computed after startup. The path fields join Application.StartupPath, which has
 * no trailing backslash, with a relative part that starts with one. Every field is set once, when
 * the class is first used. After that, callers only read the values and compare them with their
 * own.
 */
using System.Windows.Forms;

namespace QualeTra.Base
{
    public class Const
    {
        #region 路径
        //登录背景
        public readonly static string PATH_IMAGE_LOGIN_DEFAULT = Application.StartupPath + @"\Resources\Images\Login.jpg";
        /// <summary>
        /// This path uses the same file name as the default login image above. The two differ only
        /// by folder: Config here, Resources there.
        /// </summary>
        public readonly static string PATH_IMAGE_LOGIN = Application.StartupPath + @"\Config\Images\Login.jpg";
        //Form Icon
        public readonly static string PATH_IMAGE_ICON = Application.StartupPath + @"\Resources\icon.ico";
        //打印文件路径
        //打印单据58
        public readonly static string PATH_RPT_SAVE_58 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-1.frx";
        /// <summary>
        /// Each receipt kind comes as a set of three templates, one for each paper size. The 58 and
        /// 76 suffixes and A4 match the SIZE_WIDTH fields below.
        /// </summary>
        public readonly static string PATH_RPT_SAVE_76 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-2.frx";
        public readonly static string PATH_RPT_SAVE_A4 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-3.frx";

        /// <summary>
        /// This is the three-template set for the SK-named cashier receipt.
        /// </summary>
        public readonly static string PATH_RPT_CASHIER_58 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-SK58.frx";
        public readonly static string PATH_RPT_CASHIER_76 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-SK76.frx";
        public readonly static string PATH_RPT_CASHIER_A4 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-SKA4.frx";

        /// <summary>
        /// This is the three-template set for the HK-named repayment receipt.
        /// </summary>
        public readonly static string PATH_RPT_REPAYMENT_58 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-HK58.frx";
        public readonly static string PATH_RPT_REPAYMENT_76 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-HK76.frx";
        public readonly static string PATH_RPT_REPAYMENT_A4 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-HKA4.frx";

        /// <summary>
        /// This is the three-template set for the BH-named package slip. The prefix here is PRT, as
        /// the name stands.
        /// </summary>
        public readonly static string PATH_PRT_PACKAGE_58 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-BH58.frx";
        public readonly static string PATH_PRT_PACKAGE_76 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-BH76.frx";
        public readonly static string PATH_PRT_PACKAGE_A4 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-BHA4.frx";

        /// <summary>
        /// These two templates have no paper-size variants.
        /// </summary>
        public readonly static string PATH_RPT_TEMPLET = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-MB.frx";
        public readonly static string PATH_RPT_DYNAMICALLY = Application.StartupPath + @"\Resources\PrintModels\ReportModels.frx";
        /// <summary>
        /// Only a 58 variant exists for the statement template, so no size choice is possible here.
        /// </summary>
        public readonly static string PATH_RPT_STATEMENT_58 = Application.StartupPath + @"\Resources\PrintModels\JALTEVIK-DZ.frx";

        //IC卡打印端口
        public readonly static string PATH_ICCARD_DLL_IC = Application.StartupPath + @"\QualeTra.Devices.IC.dll";
        /// <summary>
        /// Both card-reader assemblies sit in the program folder itself, not under Resources.
        /// </summary>
        public readonly static string PATH_ICCARD_DLL_M1 = Application.StartupPath + @"\QualeTra.Devices.M1.dll";
       
        /// <summary>
        /// WEB
        /// </summary>
        public readonly static int SIZE_HEIGHT = 1000;
        /// <summary>
        /// The widths use the same 58, 76 and A4 suffixes as the template sets, and all three share
        /// the single SIZE_HEIGHT above.
        /// </summary>
        public readonly static int SIZE_WIDTH_58 = 250;
        public readonly static int SIZE_WIDTH_76 = 390;
        public readonly static int SIZE_WIDTH_A4 = 850;
        #endregion

        #region 基本信息
        /// <summary>
        /// 增加编辑状态
        /// </summary>
        public readonly static string EDIT_TYPE_ADD = "A";
        /// <summary>
        /// 可编辑
        /// </summary>
        public readonly static string EDIT_TYPE_UPDATE = "E";
        /// <summary>
        /// 已删除
        /// </summary>
        public readonly static string EDIT_TYPE_DEL = "D";
        /// <summary>
        /// The edit-state codes A, E, D and N are all different single letters, so one string
        /// compare is enough to tell the states apart.
        /// </summary>
        public readonly static string EDIT_TYPE_NONE = "N";
        /// <summary>
        /// 短信使用，接受人data分割
        /// </summary>
        public readonly static char SPLITER_ID = ',';

        /// <summary>
        /// 是
        /// </summary>
        public readonly static string DB_ISDEL_TURE = "1";
        /// <summary>
        /// 否
        /// </summary>
        public readonly static string DB_ISDEL_FALSE = "0";
        /// <summary>
        /// 变量类型
        /// </summary>
        public readonly static string DB_BASE_LB_FTYPE_1 = "1";
        /// <summary>
        /// Each code is paired with a _DES field that holds its display text.
        /// </summary>
        public readonly static string DB_BASE_LB_FTYPE_1_DES = "内部变量";
        /// <summary>
        /// Values repeat across groups. For example, "1" is both DB_BASE_LB_FTYPE_1 and
        /// DB_BASE_LB_FL_1, so a value only means something when checked against its own group.
        /// </summary>
        public readonly static string DB_BASE_LB_FTYPE_2 = "2";
        public readonly static string DB_BASE_LB_FTYPE_2_DES = "全局变量";
        /// <summary>
        /// 变量类型 名称
        /// </summary>
        public readonly static string DB_BASE_LB_FL_100 = "100";
        /// <summary>
        /// This field holds the display text for code "100".
        /// </summary>
        public readonly static string DB_BASE_LB_FL_100_DES = "单位";
        /// <summary>
        /// 变量类型 菜单
        /// </summary>
        public readonly static string DB_BASE_LB_FL_0 = "0";
        /// <summary>
        /// This field holds the display text for code "0".
        /// </summary>
        public readonly static string DB_BASE_LB_FL_0_DES = "菜单";
        /// <summary>
        /// 变量类型 数据
        /// </summary>
        public readonly static string DB_BASE_LB_FL_1 = "1";
        /// <summary>
        /// This field holds the display text for code "1".
        /// </summary>
        public readonly static string DB_BASE_LB_FL_1_DES = "数据";
        #endregion

        #region .ini
        /// <summary>
        /// 数据库类型
        /// </summary>
        public readonly static string INI_KEY_DBTYPE = "DBTYPE";
        /// <summary>
        /// These are the two accepted values for the DBTYPE key.
        /// </summary>
        public readonly static string INI_VALUE_DBTYPE_LOCAL = "LOCAL";
        public readonly static string INI_VALUE_DBTYPE_LAN = "LAN";
        /// <summary>
        /// These are key names only, with no values. Each connection key has a second key ending in
        /// 1.
        /// </summary>
        public readonly static string INI_KEY_DB = "DB";
        public readonly static string INI_KEY_DB_1 = "DB1";
        public readonly static string INI_KEY_DB_LOCAL = "DBLOCAL";
        public readonly static string INI_KEY_DB_LOCAL_1 = "DBLOCAL1";

        /// <summary>
        /// 保存登录帐号
        /// </summary>
        public readonly static string INI_KEY_ISSAVELOGINNAME = "ISSAVELOGINNAME";
        /// <summary>
        /// This key holds the saved name that goes with ISSAVELOGINNAME.
        /// </summary>
        public readonly static string INI_KEY_LOGINNAME = "LoginName";
        /// <summary>
        /// 指纹识别
        /// </summary>
        public readonly static string INI_KEY_USEFINGER = "USEFINGER";
        /// <summary>
        /// 自动补位
        /// </summary>
        public readonly static string INI_KEY_BNO = "BNO";
        /// <summary>
        /// 自动补车牌号
        /// </summary>
        public readonly static string INI_KEY_CARNO = "CARNO";
        /// <summary>
        /// 语音播报
        /// </summary>
        public readonly static string INI_KEY_USESPEECH = "USESPEECH";
        /// <summary>
        /// 磅类型报表
        /// </summary>
        public readonly static string INI_KEY_IPR = "IPR";
        /// <summary>
        /// 数据传输
        /// </summary>
        public readonly static string INI_KEY_USEDATATRANSFER = "USEDATATRANSFER";
        /// <summary>
        /// These two key names belong with USEDATATRANSFER above.
        /// </summary>
        public readonly static string INI_KEY_DATATRANSFERTIME = "DATATRANSFERTIME";
        public readonly static string INI_KEY_DATATRANSFERMINUTE = "DATATRANSFERMINUTE";
        /// <summary>
        /// 默认下拉表
        /// </summary>
        public readonly static string INI_KEY_DOWNLISTS = "DOWNLISTS";
        /// <summary>
        /// 微信支付类型
        /// </summary>
        public readonly static string INI_KEY_WXPAYTYPE = "WXPAYTYPE";
        /// <summary>
        /// These are e-mail and SMS key names.
        /// </summary>
        public readonly static string INI_KEY_EMAIL_USE = "EMAIL_USE";
        public readonly static string INI_KEY_EMAIL_NAME = "EMAIL_NAME";
        public readonly static string INI_KEY_EMAIL_CODE = "EMAIL_CODE";
        public readonly static string INI_KEY_UNSMS = "UNSMS";
        /// <summary>
        /// These keys name entries that hold success times for transfer, e-mail and backup.
        /// </summary>
        public readonly static string INI_KEY_DBTRANSFER_SUCCESS_TIME = "DBTRANSFER_SUCCESS_TIME";
        public readonly static string INI_KEY_DBEMAIL_SUCCESS_TIME = "DBEMAIL_SUCCESS_TIME";
        public readonly static string INI_KEY_DBBACK_SUCCESS_TIME = "DBBACK_SUCCESS_TIME";
        /// <summary>
        /// 退出数据库设置
        /// </summary>
        public readonly static string INI_KEY_EXIT_DBSET = "EXIT_DBSET";
        /// <summary>
        /// 转换值
        /// </summary>
        public readonly static string INI_KEY_UN = "UNVALUE";

        /// <summary>
        /// 启用帮助（系统配置使用）
        /// </summary>
        public readonly static string INI_KEY_USE_HELP = "USE_HELP";
        #endregion

        #region 接口
        /// <summary>
        /// These service paths start with "/" and carry no host, so a base address must be put in
        /// front of them before use.
        /// </summary>
        public readonly static string SERVICE_GETMEMBERS = "/Service/QualeTra.Service.asmx/GetMembers";
        public readonly static string SERVICE_LOGIN = "/Service/QualeTra.Service.asmx/Login";
        public readonly static string SERVICE_ZFB = "/Service/QualeTra.Service.asmx/ZFB";

        /// <summary>
        /// 内勤端门岗刷票
        /// </summary>
        public readonly static string URL_VOUCHAR = "http://eweigh.example/html/index.html#/VerificationQRCode/";
        #endregion
    }

}
