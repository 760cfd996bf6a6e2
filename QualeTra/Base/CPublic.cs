/*
 * The other program's framework (CPublic) as SendMsgForm calls it, joined to this program: its
 * command helper runs SQL through the program's data access (DataAccessProxy, DbHelperSQL); its
 * session (Var) is the logged-in user and store (LoginUserInfo, Base_Branch) and the store's SMS
 * settings (SYS_STORE_CONFIG section SMS); its SMS push sends each number through the SMS stand-in
 * (WelteLor.Sms.SmsGateway). Tips are the forms' message box.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WelteLor.DAL;
using WelteLor.DB.Proxy;

namespace CPublic
{
    /// <summary>
    /// 命令类型
    /// </summary>
    public enum CommandType
    {
        Text
    }

    /// <summary>
    /// 等待窗体的位置
    /// </summary>
    public enum WaitFormObject
    {
        Next
    }

    public static class UIControls
    {
        public static void ShowTip(string strText)
        {
            WelteLor.Controls.JYMessageBox.Show(strText);
        }
    }

    /// <summary>
    /// 缓存:按名称取缓存的对象,没有时为 null
    /// </summary>
    public static class CacheControl
    {
        private static readonly ConcurrentDictionary<string, object> s_cache = new ConcurrentDictionary<string, object>();

        public static object GetCache(string strName)
        {
            object value;
            return s_cache.TryGetValue(strName, out value) ? value : null;
        }
    }

    /// <summary>
    /// 单值查询的结果
    /// </summary>
    public class ScalarResult
    {
        public ScalarResult(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public static class CmdHelper
    {
        /// <summary>
        /// 查询;语句为空时为 null
        /// </summary>
        public static DataTable GetDataSet(CommandType type, string strSql)
        {
            if (string.IsNullOrEmpty(strSql))
            {
                return null;
            }
            return new DataAccessProxy().GetDataSet(strSql).Tables[0];
        }

        public static ScalarResult ExecuteScalarEx(CommandType type, string strSql)
        {
            return new ScalarResult(new DbHelperSQL().GetSingle(strSql));
        }

        /// <summary>
        /// 插入一行:每项为 { 列名, 值 }
        /// </summary>
        public static int OpInsert(string strTable, string[][] colValue)
        {
            SqlParameter[] paras = colValue.Select((cv, i) => new SqlParameter("@p" + i, (object)cv[1] ?? DBNull.Value)).ToArray();
            string strSql = "INSERT INTO " + strTable + " (" + string.Join(",", colValue.Select(cv => cv[0]))
                + ") VALUES (" + string.Join(",", paras.Select(p => p.ParameterName)) + ")";
            return new DbHelperSQL().ExecuteSql(strSql, paras);
        }
    }

    /// <summary>
    /// 门店
    /// </summary>
    public class LocalSet
    {
        /// <summary>
        /// 门店号
        /// </summary>
        public string ShopNo
        {
            get { return LoginUserInfo.Ufd; }
        }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string ShopName
        {
            get
            {
                return Convert.ToString(new DbHelperSQL().GetSingle("SELECT DepName FROM Base_Branch WHERE ufd=@ufd",
                    new SqlParameter("@ufd", LoginUserInfo.Ufd)));
            }
        }
    }

    /// <summary>
    /// 门店的短信设置
    /// </summary>
    public class WelcomeSet
    {
        /// <summary>
        /// 短信账户的付费方式(SYS_STORE_CONFIG 的 SMS 节 PayWayPhp,未设置时为空)
        /// </summary>
        public string csPayWayPhp
        {
            get
            {
                string value;
                return new Sys_RightDAL().GetStoreConfig(LoginUserInfo.Ufd, "SMS").TryGetValue("PayWayPhp", out value) ? value ?? "" : "";
            }
        }
    }

    public class LastUser
    {
        public WelcomeSet WelcomeSet { get; } = new WelcomeSet();
    }

    /// <summary>
    /// 会话:登录的用户与门店
    /// </summary>
    public static class Var
    {
        public static string LocalUserID
        {
            get { return LoginUserInfo.UserID; }
        }

        public static LastUser Last_User { get; } = new LastUser();

        public static LocalSet localSet { get; } = new LocalSet();
    }

    public static class EventProcDelegate
    {
        /// <summary>
        /// 进度通知(进度,说明)
        /// </summary>
        public static Action<int, string> PrimitiveConsume = (iProgress, strText) =>
            System.Diagnostics.Trace.WriteLine(strText + " " + iProgress);
    }
}

namespace CPublic.Loon.SxModel.Base.Send
{
    public static class SendSmsMsg
    {
        /// <summary>
        /// 发送短信:每个号码经短信网关发送,iCount 为发出的条数;全部发出时为 true
        /// </summary>
        public static bool i_Sms_Info_push(string strUSMS, List<string> phones, string strMsg, string strTP, string strSendTime,
            string strUFD, string strBM, string strPayWay, int iA, string strLSNO, int iB, int iC, string strD, out int iCount)
        {
            iCount = 0;
            foreach (string phone in phones)
            {
                string error;
                if (WelteLor.Sms.SmsGateway.Send(phone, strMsg, out error))
                {
                    iCount++;
                }
            }
            return iCount == phones.Count;
        }
    }
}
