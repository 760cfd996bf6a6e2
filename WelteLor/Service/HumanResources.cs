/*
 * The human-resources services RewardAndPunishmentSetForm (员工奖惩) calls, over the store's data:
 * the working employees (SUPPLIER_ClientService; the form keeps them under the supplier key), the
 * store rules it registers by (SYS_RewardAndPunishmentItemClientService), and the registrations
 * themselves (RewardAndPunishmentClientService: one by id, the list of a period, add, update,
 * delete). Entries travel as name-value collections keyed by the ConstObject.TradingObject names;
 * a failure returns null or false with the reason in strError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Globalization;
using WelteLor.Api;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.Service.HumanResources
{
    /// <summary>
    /// 员工(往来对象)
    /// </summary>
    public class SUPPLIER_ClientService
    {
        /// <summary>
        /// 门店在职员工：SUPPLIER_ID 为工号
        /// </summary>
        public ArrayListEx GetListById(ref string strError)
        {
            // Builds one entry per employee of LoginUserInfo.Ufd, in the order Base_YgDAL returns
            // them. strError is never set here.
            ArrayListEx al = new ArrayListEx();
            foreach (ILookupDTO emp in new Base_YgDAL().GetYGWithIdAndBmName(LoginUserInfo.Ufd))
            {
                JYNameValueCollection item = new JYNameValueCollection();
                item.Set(ConstObject.TradingObject.SUPPLIER_ID, emp.Value);
                // The value is the employee number, and the display joins number and text with a
                // space: Value "007" and Text "X" show as "007 X".
                item.Set(JYNameValueCollection.DisplayKey, emp.Value + " " + emp.Text);
                al.Add(item);
            }
            return al;
        }
    }

    /// <summary>
    /// 奖惩项目(门店规制)
    /// </summary>
    public class SYS_RewardAndPunishmentItemClientService
    {
        public ArrayListEx GetListById(ref string strError)
        {
            ArrayListEx al = new ArrayListEx();
            foreach (StoreRuleDTO rule in new Yg_RewardDAL().GetRules(LoginUserInfo.Ufd))
            {
                JYNameValueCollection item = new JYNameValueCollection();
                item.Set(ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID, rule.ID.ToString());
                // The stored money uses invariant "0.##": 12.50 becomes "12.5" and 100 becomes
                // "100". The display text below uses the current culture, so its decimal separator
                // can differ.
                item.Set(ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY, rule.MONEY.ToString("0.##", CultureInfo.InvariantCulture));
                // Display form is TypeName, full-width colon, NAME, then the money in brackets.
                item.Set(JYNameValueCollection.DisplayKey, rule.TypeName + "：" + rule.NAME + "(" + rule.MONEY.ToString("0.##") + ")");
                al.Add(item);
            }
            return al;
        }
    }

    /// <summary>
    /// 员工奖惩登记
    /// </summary>
    public class RewardAndPunishmentClientService
    {
        private readonly IYg_RewardDAL m_dal = new Yg_RewardDAL();

        /// <summary>
        /// 一条登记，列名为 EMPLOYEE_REWARD_PUNISH_* 与 SUPPLIER_ID、奖惩项目ID；没有时为空表
        /// </summary>
        public DataTable GetInfoById(string strID, ref string strError)
        {
            // The column layout is returned even when nothing is found, so callers can still read
            // the columns. A non-numeric id never reaches the DAL.
            DataTable dt = Table();
            int id;
            RewardPunishDTO dto = int.TryParse(strID, out id) ? m_dal.Get(id) : null;
            if (dto == null)
            {
                strError = "奖惩记录不存在";
                return dt;
            }
            // Values are added in Table's column order, with ID and ITEM_ID as strings.
            dt.Rows.Add(dto.ID.ToString(), dto.EMPLOYEE_ID, dto.ITEM_ID.ToString(), dto.TYPE, dto.RQ, dto.MONEY, dto.DESC);
            return dt;
        }

        /// <summary>
        /// 一段时间的登记
        /// </summary>
        public List<RewardPunishDTO> GetList(DateTime begin, DateTime end, ref string strError)
        {
            return m_dal.GetList(begin, end, LoginUserInfo.Ufd);
        }

        public bool Add(NameValueCollection inObj, ref string strError)
        {
            RewardPunishDTO dto = ToDto(inObj, ref strError);
            // A ToDto failure leaves its message in strError. A false from the DAL returns false
            // with strError untouched.
            return dto != null && m_dal.Add(dto);
        }

        public bool Update(NameValueCollection inObj, ref string strError)
        {
            RewardPunishDTO dto = ToDto(inObj, ref strError);
            if (dto == null) return false;
            // Any false from the DAL's Update is reported as a missing record.
            if (!m_dal.Update(dto))
            {
                strError = "奖惩记录不存在";
                return false;
            }
            return true;
        }

        public bool Delete(string strID, ref string strError)
        {
            int id;
            // A non-numeric id returns false without calling the DAL and without setting strError.
            return int.TryParse(strID, out id) && m_dal.Delete(id);
        }

        private static DataTable Table()
        {
            // The column names are the same keys that ToDto reads from the name-value collection.
            DataTable dt = new DataTable("EMPLOYEE_REWARD_PUNISH");
            dt.Columns.Add("EMPLOYEE_REWARD_PUNISH_ID", typeof(string));
            dt.Columns.Add(ConstObject.TradingObject.SUPPLIER_ID, typeof(string));
            dt.Columns.Add(ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID, typeof(string));
            dt.Columns.Add("EMPLOYEE_REWARD_PUNISH_TYPE", typeof(int));
            dt.Columns.Add("EMPLOYEE_REWARD_PUNISH_DATE", typeof(DateTime));
            dt.Columns.Add("EMPLOYEE_REWARD_PUNISH_MONEY", typeof(decimal));
            dt.Columns.Add("EMPLOYEE_REWARD_PUNISH_DESC", typeof(string));
            return dt;
        }

        /// <summary>
        /// 金额须为数字；员工须选
        /// </summary>
        private static RewardPunishDTO ToDto(NameValueCollection inObj, ref string strError)
        {
            decimal money;
            int id, itemID;
            // The employee is checked before the money, so strError holds only the first failure.
            if (string.IsNullOrEmpty(inObj[ConstObject.TradingObject.SUPPLIER_ID]))
            {
                strError = "请选择员工";
                return null;
            }
            // Money is parsed with NumberStyles.Number in the invariant culture: "1,234.5" gives
            // 1234.5, while "1.234,5" fails with 金额不对.
            if (!decimal.TryParse(inObj["EMPLOYEE_REWARD_PUNISH_MONEY"], NumberStyles.Number, CultureInfo.InvariantCulture, out money))
            {
                strError = "金额不对";
                return null;
            }
            // A missing or non-numeric ID or item ID leaves 0, because TryParse outputs 0 on
            // failure. A new entry without an ID therefore carries ID 0.
            int.TryParse(inObj["EMPLOYEE_REWARD_PUNISH_ID"], out id);
            int.TryParse(inObj[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID], out itemID);
            // A missing TYPE defaults to "0", but TYPE and the date are read with Parse, so text
            // that does not parse throws instead of setting strError.
            return new RewardPunishDTO
            {
                ID = id,
                EMPLOYEE_ID = inObj[ConstObject.TradingObject.SUPPLIER_ID],
                ITEM_ID = itemID,
                TYPE = int.Parse(inObj["EMPLOYEE_REWARD_PUNISH_TYPE"] ?? "0"),
                RQ = DateTime.Parse(inObj["EMPLOYEE_REWARD_PUNISH_DATE"], CultureInfo.InvariantCulture),
                MONEY = money,
                DESC = inObj["EMPLOYEE_REWARD_PUNISH_DESC"]
            };
        }
    }
}
