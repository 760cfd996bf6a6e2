/*
 * The other program's public helpers of the member card (DwPubClass, ClientInfo, MemberServerProxy)
 * that HyCardTransferForm calls, joined to this program's data. The member data's account (HYID) is
 * the store; the cards are Base_kh rows, read through the views XSKH, XSKHLX, ZHGL and
 * V_CARDSAVESTATUSEND (schema.sql); the card rules are the store's MEMBER settings (SYS_STORE_CONFIG);
 * the rights are the logged-in user's. The account's time limit (the vendor's rental) is asked of the
 * licence service (stubs/SoftAuthorize.cs), which refuses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using WelteLor.Controls;
using WelteLor.DAL;
using WelteLor.DB.Proxy;

namespace QualeTra
{
    /// <summary>
    /// 会员数据(租用账户)
    /// </summary>
    public class HyData
    {
        /// <summary>
        /// The store of the logged-in user, as GetHyData fills it from LoginUserInfo.Ufd;
        /// TBDistinct's methods take it but their queries do not use it.
        /// </summary>
        public string m_strHYID;
        /// <summary>
        /// GetHyData sets this to the name of the LoginUserInfo.SoftType enum value, and
        /// m_strSFSJLX to the licence's charge time type; CheckLimitTime is given all three
        /// together.
        /// </summary>
        public string m_strType;
        public string m_strSFSJLX;
    }

    /// <summary>
    /// 会员卡规则
    /// </summary>
    public class MemberCardRules
    {
        /// <summary>
        /// These initial values stay whenever the MEMBER settings lack the key, because
        /// GetMemberCardRules overwrites only the keys it finds.
        /// </summary>
        public string m_strIgnoreCard = "";
        public bool m_blTransferMoney = true;
        public bool m_blTransferMF = true;
        public int m_iDefaultAvailModifyTimes = 0;
        public string m_strDefaultType = "";
    }

    /// <summary>
    /// 按卡号查表
    /// </summary>
    public class TBDistinct
    {
        /// <summary>
        /// 卡号在表中不止一行(不唯一)
        /// </summary>
        public bool GetTableByTable(string strHYID, string strTable, string strCardNo)
        {
            // Counts the rows whose XSKH equals the card number and answers true only at two or
            // more, so a missing card and a single row both give false.
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM " + strTable + " WHERE XSKH = @strCardNo", new { strCardNo }) > 1;
            }
        }

        /// <summary>
        /// 表中该卡号的行
        /// </summary>
        public DataTable GetTableByXSKH(string strHYID, string strTable, string strCardNo)
        {
            // The table takes the queried table's name; a card with no rows gives a table with no
            // rows.
            DataTable dt = new DataTable(strTable);
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDataReader reader = conn.ExecuteReader("SELECT * FROM " + strTable + " WHERE XSKH = @strCardNo", new { strCardNo }))
            {
                dt.Load(reader);
            }
            return dt;
        }
    }

    public static class DwPubClass
    {
        public static HyData GetHyData()
        {
            return new HyData { m_strHYID = LoginUserInfo.Ufd, m_strType = LoginUserInfo.SoftType.ToString(), m_strSFSJLX = SoftAuthorize.ChargeTimeType };
        }

        /// <summary>
        /// 账户使用期限(授权服务):不在期限内时提示并返回原因
        /// </summary>
        public static string CheckLimitTime(string strHYID, string strType, string strSFSJLX, DateTime dtServerTime)
        {
            string strRet = SoftAuthorize.CheckLimitTime(strHYID, strType, strSFSJLX, dtServerTime);
            // Any answer other than exactly "OK" is shown to the user as an error before it is
            // returned, so the caller gets the reason after it has been displayed.
            if (strRet != "OK") JYMessageBox.ShowError(strRet);
            return strRet;
        }

        /// <summary>
        /// 能否写入数据库:连得上为 "OK",否则为原因
        /// </summary>
        public static string CheckIsTransferToDB()
        {
            try
            {
                // Opening the connection and disposing it at once is the whole test; an exception
                // becomes the returned reason instead of leaving the method.
                using (new DALHelper().OpenConnection()) { }
                return "OK";
            }
            catch (Exception ex)
            {
                return "数据库连接失败：" + ex.Message;
            }
        }

        /// <summary>
        /// 门店的会员卡规则(门店设置 MEMBER 节)
        /// </summary>
        public static MemberCardRules GetMemberCardRules()
        {
            IDictionary<string, string> set = new Hy_CardDAL().GetSettings();
            MemberCardRules rules = new MemberCardRules();
            string value;
            int i;
            if (set.TryGetValue("IgnoreCard", out value)) rules.m_strIgnoreCard = value ?? "";
            // Only the exact value "0" turns money transfer off: "1", "" or "no" leave it on.
            if (set.TryGetValue("TransferMoney", out value)) rules.m_blTransferMoney = value != "0";
            if (set.TryGetValue("TransferMF", out value)) rules.m_blTransferMF = value != "0";
            // A value that is not an integer, such as "3.5", leaves the default of 0.
            if (set.TryGetValue("AvailModifyTimes", out value) && int.TryParse(value, out i)) rules.m_iDefaultAvailModifyTimes = i;
            if (set.TryGetValue("DefaultCardType", out value)) rules.m_strDefaultType = value ?? "";
            return rules;
        }

        /// <summary>
        /// 门店是否允许会员卡转账(MEMBER 节 CardTransfer,未设置时允许)
        /// </summary>
        public static string CheckIsEnableCardTrans()
        {
            string value;
            // Transfer is refused only when CardTransfer is exactly "0"; a missing key or any
            // other value gives "OK".
            return new Hy_CardDAL().GetSettings().TryGetValue("CardTransfer", out value) && value == "0" ? "系统配置设定不允许会员卡转账" : "OK";
        }

        /// <summary>
        /// 卡的一列(或表达式)的值
        /// </summary>
        public static object GetCardItemByCell(string strCardNo, string strCell)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                // The first column of the first row is returned, so a card number with no row
                // gives null.
                return conn.ExecuteScalar("SELECT " + strCell + " FROM XSKH WHERE XSKH = @strCardNo", new { strCardNo });
            }
        }

        /// <summary>
        /// 卡的记账余额
        /// </summary>
        public static decimal GetCardBalanceByJZJE(string strCardNo, string strCardType)
        {
            // ISNULL turns a null balance into 0, and the ?? covers a card with no row, so both
            // cases give 0.
            return Convert.ToDecimal(GetCardItemByCell(strCardNo, "ISNULL(BALANCE,0)") ?? 0m);
        }

        /// <summary>
        /// 会员卡读卡功能:设置了读卡器的串口
        /// </summary>
        public static bool IsEnableHYKBasicFun()
        {
            // The card reader counts as enabled exactly when a card port is set in Setting.
            return !string.IsNullOrEmpty(QualeTra.Base.Setting.m_strCardPort);
        }

        /// <summary>
        /// 操作权限:登录的用户可操作
        /// </summary>
        public static string CheckToRMA()
        {
            // With an empty field and value the answer rests only on whether someone is logged in.
            return CheckRMAByField("", "");
        }

        /// <summary>
        /// 字段的操作权限:登录的用户可操作
        /// </summary>
        public static string CheckRMAByField(string strField, string strValue)
        {
            // The field and value are not looked at; a missing user id gives "请先登录", anything else
            // "OK".
            return string.IsNullOrEmpty(LoginUserInfo.UserID) ? "请先登录" : "OK";
        }

        public static TBDistinct GetTBDistinct1()
        {
            // Each call gives a new instance, and TBDistinct holds no state.
            return new TBDistinct();
        }
    }

    /// <summary>
    /// 客户端会话:门店、登录用户、服务器时间,以及卡类和客户等级的储值限额(本程序不限:0)
    /// </summary>
    public static class ClientInfo
    {
        public static string sysDateTime
        {
            // Each read asks the server again and formats its time to the second.
            get { return new Hy_CardOptDAL().GetServerTime().ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        public static string shopGUID
        {
            get { return LoginUserInfo.Ufd; }
        }

        public static string loginAccountID
        {
            get { return LoginUserInfo.UserID; }
        }

        /// <summary>
        /// 卡类(HYID)的单卡储值金额和次数限额
        /// </summary>
        public static DataTable dtHYZ
        {
            get { return Limits("HYID"); }
        }

        /// <summary>
        /// 客户等级(CUSTGRADEID)的单卡储值金额和次数限额;'' 为没有等级
        /// </summary>
        public static DataTable dtHYZCUST
        {
            get { return Limits("CUSTGRADEID"); }
        }

        /// <summary>
        /// Shared by dtHYZ and dtHYZCUST; strKey becomes the name of the first column.
        /// </summary>
        private static DataTable Limits(string strKey)
        {
            DataTable dt = new DataTable();
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDataReader reader = conn.ExecuteReader("SELECT '' AS " + strKey + ", 0 AS AGAINMONEYLIMITCOUNT, 0 AS MONEYLIMIT UNION ALL SELECT CardID, 0, 0 FROM Base_Card"))
            {
                dt.Load(reader);
            }
            return dt;
        }
    }

    /// <summary>
    /// 会员服务
    /// </summary>
    public static class MemberServerProxy
    {
        public static HyServer GetHYData(string strHYID)
        {
            // The account is not used; each call returns a new server object.
            return new HyServer();
        }
    }

    public class HyServer
    {
        /// <summary>
        /// 卡号对应的卡 ID
        /// </summary>
        public string GetXSKHGUIDByXSKH(string strCardNo)
        {
            // Convert.ToString turns a null result into an empty string, so a card number with no
            // row gives "".
            return Convert.ToString(DwPubClass.GetCardItemByCell(strCardNo, "XSKHGUID"));
        }
    }
}
