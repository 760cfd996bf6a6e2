/*
 * What the repayment reward dialog (HyDebtAndRepayRewardSetForm) calls, over
 * MembershipDebtAndRepayRewardSetBLL: the reward record (HyDebtAndRepayRewardSrvProxy), the member's
 * card type (HyMemberInfoSrvProxy) and its commission ratios (HyCardTypeSrvProxy), the write-off
 * type of a business and the reward's pay request (HyWriteoffTypeSrvProxy, HyPayReqSrv,
 * HyWriteoffUpdater); the store's employees (EmployeeData, ComData.dt_Employee), the cashier
 * parameters (Setting.ini section [CashierParam]), the current user (AppVars), and the
 * conversions BDbToInt/BDbToDouble/BDbToDecimal (the default when a value is empty or no number).
 */
using System;
using System.Data;
using System.Globalization;
using QualeTra.Base;
using WelteLor.BLL.MembershipManagement;
using WelteLor.DAL;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.DTO.Hy;

namespace QualeTra
{
    public static class DbValueExtensions
    {
        public static int BDbToInt(this object value, int def)
        {
            int i;
            // Null gives def. DBNull converts to an empty string, which fails to parse and also
            // gives def. "12.5" is not an int, so it gives def, not 12.
            return value != null && int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out i) ? i : def;
        }

        public static double BDbToDouble(this object value, double def)
        {
            double d;
            // Parsing uses the invariant culture with NumberStyles.Float, so "1.5" gives 1.5,
            // while "1,5" fails and gives def.
            return value != null && double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float,
                CultureInfo.InvariantCulture, out d) ? d : def;
        }

        public static decimal BDbToDecimal(this object value, decimal def)
        {
            decimal d;
            // Same rules as BDbToDouble; the exponent allowed by NumberStyles.Float makes "1e3"
            // give 1000.
            return value != null && decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float,
                CultureInfo.InvariantCulture, out d) ? d : def;
        }
    }

    public static class EmployeeData
    {
        /// <summary>
        /// 门店在职员工(EmployeeID 工号, EmpName 姓名)
        /// </summary>
        public static DataTable Employees
        {
            get
            {
                // A new table is built on every read, so callers may change it without affecting
                // other readers. Each read queries the employees for LoginUserInfo.Ufd.
                DataTable dt = new DataTable();
                dt.Columns.Add("EmployeeID");
                dt.Columns.Add("EmpName");
                foreach (EmployeeInfoDTO emp in new Base_YgDAL().GetEmployees(LoginUserInfo.Ufd, false))
                    dt.Rows.Add(emp.ID, emp.NAME);
                return dt;
            }
        }
    }

    public static class AppVars
    {
        public static string g_strCurUserName
        {
            get { return LoginUserInfo.UserName; }
        }
    }

    public static class ComData
    {
        public class CashierParams
        {
            public string GetParamValueU(string strKey)
            {
                // Passes "" as the default for a key in [CashierParam].
                return IniReader.Read("CashierParam", strKey, "");
            }
        }

        public static readonly CashierParams CashierParam = new CashierParams();

        /// <summary>
        /// 报表数据:还款彩金列表 q_rptHyDebtAndRepayRewardQuery
        /// </summary>
        public static DataSet ds_Report
        {
            get
            {
                DataSet ds = new DataSet();
                // Built fresh on each read, with the BLL's reward list as its only table.
                ds.Tables.Add(HyDebtAndRepayRewardSrvProxy.GetInstance().GetRewards());
                return ds;
            }
        }

        /// <summary>
        /// 员工(EmpID 工号, EmpName 姓名)
        /// </summary>
        public static DataTable dt_Employee
        {
            get
            {
                DataTable dt = EmployeeData.Employees;
                // The rename is applied to the fresh copy from EmployeeData, so that property
                // keeps the column name EmployeeID.
                dt.Columns["EmployeeID"].ColumnName = "EmpID";
                return dt;
            }
        }

        public static string FindFieldValue(DataTable dt, string strKeyField, string strKeyValue, string strField)
        {
            foreach (DataRow row in dt.Rows)
            {
                // Linear scan comparing values as strings. The first matching row wins, and no
                // match gives "".
                if (Convert.ToString(row[strKeyField]) == strKeyValue) return Convert.ToString(row[strField]);
            }
            return "";
        }
    }

    public static class HyDebtAndRepayRewardSrvProxy
    {
        public static IMembershipDebtAndRepayRewardSetBLL GetInstance()
        {
            return new MembershipDebtAndRepayRewardSetBLLClient();
        }
    }

    /// <summary>
    /// 会员(卡类)
    /// </summary>
    public class HyMemberInfo
    {
        public string ID;
        public string HyCardTypeID;
    }

    public class HyMemberInfoSrvProxy
    {
        public static HyMemberInfoSrvProxy GetInstance()
        {
            return new HyMemberInfoSrvProxy();
        }

        public HyMemberInfo ModelHyMemberInfo(string strID)
        {
            string strCardType = HyDebtAndRepayRewardSrvProxy.GetInstance().GetMemberCardType(strID);
            // A null card type from the BLL gives null instead of a member.
            return strCardType == null ? null : new HyMemberInfo { ID = strID, HyCardTypeID = strCardType };
        }
    }

    public class HyCardTypeSrvProxy
    {
        public static HyCardTypeSrvProxy GetInstance()
        {
            return new HyCardTypeSrvProxy();
        }

        public HyCardTypeRatio ModelHyCardType(string strID)
        {
            return HyDebtAndRepayRewardSrvProxy.GetInstance().GetCardTypeRatio(strID);
        }
    }

    public class HyWriteoffType
    {
        public string Business;
        /// <summary>
        /// 核销方案
        /// </summary>
        public string Set;
    }

    public class HyWriteoffTypeSrvProxy
    {
        public static HyWriteoffTypeSrvProxy GetInstance()
        {
            return new HyWriteoffTypeSrvProxy();
        }

        public HyWriteoffType GetModelByBusiness(string strBusiness)
        {
            string strSet = HyDebtAndRepayRewardSrvProxy.GetInstance().GetWriteoffSet(strBusiness);
            // A null scheme for the business gives null instead of a write-off type.
            return strSet == null ? null : new HyWriteoffType { Business = strBusiness, Set = strSet };
        }
    }

    /// <summary>
    /// 还款彩金的付款申请(即该彩金记录)
    /// </summary>
    public class HyPayReq
    {
        public int ID;
    }

    public class HyPayReqSrv
    {
        public static HyPayReqSrv GetInstance()
        {
            return new HyPayReqSrv();
        }

        public HyPayReq ModelHyPayReq(int id)
        {
            // Null when no reward record has this ID; otherwise the request simply carries the
            // same ID.
            return HyDebtAndRepayRewardSrvProxy.GetInstance().ModelHyDebtAndRepayReward(id) == null ? null : new HyPayReq { ID = id };
        }

        public void UpdateStringField(int id, string strField, string strValue)
        {
            HyDebtAndRepayRewardSrvProxy.GetInstance().UpdateRewardText(id, strField, strValue);
        }
    }

    /// <summary>
    /// 核销:把彩金的分成(Drawing)或员工姓名(EmployeeName)以 | 连起来记到其付款申请,并记下核销方案
    /// </summary>
    public class HyWriteoffUpdater
    {
        private string m_strSet;

        public HyWriteoffUpdater(string strSet)
        {
            m_strSet = strSet;
        }

        public HyWriteoffUpdater Updater(HyDebtAndRepayReward reward, string strField)
        {
            string strValue;
            if (strField == "Drawing")
            {
                // For example, shares 10, 20, 0 and 5 give "10|20|0|5".
                strValue = reward.Drawing1 + "|" + reward.Drawing2 + "|" + reward.Drawing3 + "|" + reward.Drawing4;
            }
            else
            {
                DataTable dt = ComData.dt_Employee;
                // Each ID is mapped to a name through dt_Employee. An ID with no matching employee
                // gives an empty segment, so positions stay aligned, as in "name1||name3|".
                strValue = string.Join("|", Array.ConvertAll(new[] { reward.EmployeeID1, reward.EmployeeID2, reward.EmployeeID3, reward.EmployeeID4 },
                    id => ComData.FindFieldValue(dt, "EmpID", id, "EmpName")));
            }
            IMembershipDebtAndRepayRewardSetBLL bll = HyDebtAndRepayRewardSrvProxy.GetInstance();
            // Writes the joined text and then the write-off scheme given to the constructor.
            // Returning this lets the calls for "Drawing" and "EmployeeName" be chained.
            bll.UpdateRewardText(reward.ID, strField, strValue);
            bll.UpdateRewardText(reward.ID, "WriteoffSet", m_strSet);
            return this;
        }
    }
}
