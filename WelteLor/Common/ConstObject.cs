/*
 * Names and texts the human-resources forms share: the keys of the name-value collections their
 * services exchange (TradingObject) and the messages after a save (Message); the store of the
 * session (UserInfo.CompanyCode, UserInfo.SoftTypeEnum); a list of such collections (ArrayListEx); and the key filters of
 * amount boxes (KeyPressModule).
 */
using System.Collections;
using System.Windows.Forms;
using WelteLor.DAL;

namespace WelteLor.Common
{
    public static class ConstObject
    {
        public static class TradingObject
        {
            public const string CompanyCode = "UFD";
            /// <summary>
            /// 往来对象(员工)的编号
            /// </summary>
            public const string SUPPLIER_ID = "EMPLOYEE_ID";
            public const string CUSTOMER = "CUSTOMER";
            public const string SYS_REWARD_AND_PUNISHMENT_ITEM_ID = "SYS_REWARD_AND_PUNISHMENT_ITEM_ID";
            public const string SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY = "SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY";
        }

        public static class Message
        {
            public const string InsertSuccess = "保存成功";
            public const string UpdateSuccess = "修改成功";
        }
    }

    /// <summary>
    /// 当前会话
    /// </summary>
    public static class UserInfo
    {
        /// <summary>
        /// 门店编码
        /// </summary>
        public static string CompanyCode
        {
            get { return LoginUserInfo.Ufd; }
        }

        /// <summary>
        /// 行业类型:设置文件所写的行业([SYSTEM] SoftIndustry)
        /// </summary>
        public static SoftIndustryTypeEnum SoftTypeEnum
        {
            get { return QualeTra.Base.DXCClientCommon.IndustryType; }
        }
    }

    /// <summary>
    /// 服务返回的列表
    /// </summary>
    public class ArrayListEx : ArrayList
    {
    }

    /// <summary>
    /// 文本框的按键过滤：返回 true 表示丢弃这个键
    /// </summary>
    public static class KeyPressModule
    {
        /// <summary>
        /// 金额：数字、一个小数点、退格
        /// </summary>
        public static bool OnlyReceiveNumber(object sender, char keyChar)
        {
            if (char.IsDigit(keyChar) || keyChar == '\b') return false;
            TextBox tb = sender as TextBox;
            return !(keyChar == '.' && tb != null && tb.Text.IndexOf('.') < 0);
        }

        /// <summary>
        /// 正整数：数字、退格
        /// </summary>
        public static bool OnlyPlusInt(object sender, char keyChar)
        {
            return !(char.IsDigit(keyChar) || keyChar == '\b');
        }
    }
}
