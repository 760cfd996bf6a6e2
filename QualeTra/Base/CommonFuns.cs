/*
 * The other program's card-service helpers (CommonFuns, ClassCardInfo, CRUtils, WareHouseCls) that
 * HyCardPwdForm calls, joined to this program's data: a card is a Base_kh row read through the views
 * MembershipCard and MembershipCard_logon (schema.sql), the store parameters are the store's MEMBER
 * settings, a branch is a Base_Branch row. The card service keeps its card numbers worked out with
 * the licence key (SoftAuthorize.Authorize): with no key there is no number (null), so no card is
 * found. The cashier session is the logged-in user's.
 */
using System;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DB.Proxy;

namespace QualeTra
{
    /// <summary>
    /// 会员卡资料
    /// </summary>
    public class ClassCardInfo
    {
        public string ErrMessage = "";
        public string CardID = "";
        public string MemberName = "";
        public string MemberTel = "";
        public int MemberSex;
        public decimal CurAccBalance;
        public decimal CurPoint;
        public string CardNextLock = "";
        public string CardNextLock2 = "";
        public decimal SerDiscount;
        public decimal ProDiscount;
        public int DecimalNum;
        public string BranchID = "";
        public string ParamSetID = "";
        public string LastTranID = "";
    }

    /// <summary>
    /// 收银班次
    /// </summary>
    public class CashierInfo
    {
        public string CashierID = "";
        public string CashierTranNo = "";
    }

    public static class CommonFuns
    {
        public static CashierInfo CurCashier = new CashierInfo();

        public static SoftTypeEnum SoftType
        {
            get { return LoginUserInfo.SoftType; }
        }

        public static DataTable GetDataTable(string strSql)
        {
            return new DataAccessProxy().GetDataSet(strSql).Tables[0];
        }

        public static bool RunSql(string strSql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                return conn.Execute(strSql) > 0;
            }
        }

        /// <summary>
        /// 门店参数(门店设置 MEMBER 节),未设置时为空
        /// </summary>
        public static string GetStoreParameterByType(string strType)
        {
            string value;
            return new Hy_CardDAL().GetSettings().TryGetValue(strType, out value) ? value ?? "" : "";
        }

        /// <summary>
        /// 卡号在卡服务中的形式(3 存储、2 显示),由授权密钥算出;没有密钥时为 null
        /// </summary>
        public static string UnionPayTransferJY(string strCardNo, string strKey, int iMode)
        {
            if (string.IsNullOrEmpty(strKey)) return null;
            return strCardNo;
        }

        /// <summary>
        /// 卡服务的卡资料;找不到时 ErrMessage 为原因
        /// </summary>
        public static ClassCardInfo GetCardInfoByCardID(string strCardID)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                ClassCardInfo info = conn.Query<ClassCardInfo>(@"SELECT CardID, MemberName, MemberTel, MemberSex, CurAccBalance, CurPoint,
                    SerDiscount, ProDiscount, BranchID, ParamSetID FROM MembershipCard WHERE CardID = @strCardID", new { strCardID }).FirstOrDefault();
                return info ?? new ClassCardInfo { ErrMessage = "无此卡资料" };
            }
        }

        public static DataTable GetCardInfoByCardNo(string strCardNo)
        {
            DataTable dt = new DataTable();
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDataReader reader = conn.ExecuteReader("SELECT * FROM MembershipCard WHERE CardID = @strCardNo",
                new { strCardNo = UnionPayTransferJY(strCardNo, SoftAuthorize.Authorize, 3) }))
            {
                dt.Load(reader);
            }
            return dt;
        }

        /// <summary>
        /// 卡服务的密钥(LO 锁定金额、PO 锁定积分):授权密钥给出,没有时为空
        /// </summary>
        public static string GetKey(string strType)
        {
            return SoftAuthorize.Authorize ?? "";
        }

        public static decimal Round(decimal d, int iDecimals)
        {
            return Math.Round(d, iDecimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 开收银班次:登录的用户
        /// </summary>
        public static bool OpenCashier()
        {
            if (string.IsNullOrEmpty(LoginUserInfo.UserID)) return false;
            CurCashier = new CashierInfo { CashierID = LoginUserInfo.UserID, CashierTranNo = WelteLor.Tools.ConvertTools.GeneratePropertyID() };
            return true;
        }
    }

    public static class CRUtils
    {
        /// <summary>
        /// 卡上以二进制位记的数(锁定的金额):没有密钥或没有锁定时为 0
        /// </summary>
        public static decimal Bit2Dec(string strKey, string strBits, int iLength)
        {
            if (string.IsNullOrEmpty(strKey) || string.IsNullOrEmpty(strBits)) return 0m;
            return Convert.ToInt64(strBits.PadLeft(iLength, '0'), 2);
        }
    }

    /// <summary>
    /// 门店(分店)
    /// </summary>
    public class WareHouseCls
    {
        public class House
        {
            public string HouseID = "";
            public string HouseName = "";
        }

        public House GetByHouseID(string strHouseID)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                return new House { HouseID = strHouseID, HouseName = conn.ExecuteScalar<string>("SELECT DepName FROM Base_Branch WHERE ufd = @strHouseID", new { strHouseID }) ?? "" };
            }
        }
    }
}
