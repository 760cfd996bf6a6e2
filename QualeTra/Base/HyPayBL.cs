/*
 * What the repayment dialog (HyRepaymentSetForm) calls: HyPayBL reads a debt document's unpaid part
 * and repays it through the member BLL (MembershipDebtAndRepayEditSetBLL.Repay: never more than the
 * card's debt), records the ways paid and the employees' shares (HyDebtAndRepayRewardSet); its
 * answers are JYErrorTable (nRetCode -1 with the message, or the repayment's ledger LogID).
 * StringTable is the program's text table (the texts are Chinese already), CommFunction the
 * dialog's employee boxes and error messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using WelteLor.BLL.MembershipManagement;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace QualeTra
{
    /// <summary>
    /// 一次还款(金额、各支付方式、最多四个员工及其分成比例)
    /// </summary>
    public class HyRepayment
    {
        /// <summary>
        /// ID of the debt document; PayForRepayment looks it up with GetSaleDebt and fails with the
        /// not-found message when no row comes back.
        /// </summary>
        public string m_strSaleID;
        public double m_dMoneySQ;
        /// <summary>
        /// 还款后单据尚欠的金额
        /// </summary>
        public double m_dMoney;
        public double m_dbank;
        /// <summary>
        /// The WeChat, Alipay and other amounts are converted to decimal and stored by SetPayWays
        /// against the new repayment's LogID.
        /// </summary>
        public double m_dWx;
        public double m_dZfb;
        public double m_dqita;
        /// <summary>
        /// An empty or null ID leaves that slot unused: its drawing is "0", its performance 0 and
        /// its ID is written as "".
        /// </summary>
        public string m_strEmployeeID1;
        public string m_strEmployeeID2;
        public string m_strEmployeeID3;
        public string m_strEmployeeID4;
        /// <summary>
        /// Share rates are fractions, not percentages: rate 0.3 becomes Drawing "30", and on a 300
        /// repayment it becomes Performance 90.00.
        /// </summary>
        public double m_dShareRate1;
        public double m_dShareRate2;
        public double m_dShareRate3;
        public double m_dShareRate4;
        public string m_strWXDID;
        public string m_strZFBDID;
        public string m_strSQBDID;
        public DateTime m_dtPayTime;
    }

    /// <summary>
    /// 操作结果：nRetCode 为 -1 时失败, m_strRetInfo 为信息
    /// </summary>
    public class JYErrorTable
    {
        /// <summary>
        /// Left at 0 for success; only Error sets -1.
        /// </summary>
        public int nRetCode;
        public string m_strRetInfo = "";

        public static JYErrorTable Error(string strInfo)
        {
            return new JYErrorTable { nRetCode = -1, m_strRetInfo = strInfo };
        }
    }

    public static class HyPayBL
    {
        /// <summary>
        /// 单据尚欠的金额
        /// </summary>
        public static JYErrorTable GetMoneyPayedSum(string strSaleID, out double dbMoneySum)
        {
            DataRow row = new Hy_RepaymentDAL().GetSaleDebt(strSaleID);
            // The out value must be set on every path, so a missing document gives 0 together with
            // the error.
            dbMoneySum = row == null ? 0 : Convert.ToDouble(row["Unpaid"]);
            return row == null ? JYErrorTable.Error(StringTable.GetString("没有找到该欠款单据：") + strSaleID) : new JYErrorTable();
        }

        /// <summary>
        /// 还款：单据的欠款还到 m_dMoney,记下各支付方式和员工分成;成功时 m_strRetInfo 为还款记录的 LogID
        /// </summary>
        public static JYErrorTable PayForRepayment(HyRepayment repayment)
        {
            Hy_RepaymentDAL dal = new Hy_RepaymentDAL();
            DataRow row = dal.GetSaleDebt(repayment.m_strSaleID);
            if (row == null) return JYErrorTable.Error(StringTable.GetString("没有找到该欠款单据：") + repayment.m_strSaleID);
            // The amount repaid now is the unpaid sum minus what should still be owed afterwards:
            // Unpaid 500 and m_dMoney 200 give a repayment of 300.
            decimal amount = Convert.ToDecimal(row["Unpaid"]) - (decimal)repayment.m_dMoney;
            IMembershipRepaymentSetBLL bll = new MembershipRepaymentSetBLLClient();
            // The card comes from the document's own VIPCardNo, not from the dialog.
            HyCardDTO card = bll.GetCard(Convert.ToString(row["VIPCardNo"]));
            // The method is fixed to "现金" with an empty last argument. Item1 is the success flag;
            // Item2 is the failure message, or on success the new ledger LogID that every later
            // step keys on.
            Tuple<bool, string> result = bll.Repay(card, Convert.ToString(row["LogID"]), amount, "现金", "");
            if (!result.Item1) return JYErrorTable.Error(result.Item2);

            // This runs only after Repay succeeds, because it needs the LogID that Repay returns.
            dal.SetPayWays(result.Item2, (decimal)repayment.m_dWx, (decimal)repayment.m_dZfb, (decimal)repayment.m_dqita);
            // The two arrays are parallel: employee i takes rate i.
            string[] ids = { repayment.m_strEmployeeID1, repayment.m_strEmployeeID2, repayment.m_strEmployeeID3, repayment.m_strEmployeeID4 };
            double[] rates = { repayment.m_dShareRate1, repayment.m_dShareRate2, repayment.m_dShareRate3, repayment.m_dShareRate4 };
            // The reward row is written only when at least one of the four IDs is set; otherwise
            // the repayment has no reward record.
            if (Array.Exists(ids, id => !string.IsNullOrEmpty(id)))
            {
                // Invariant culture keeps '.' as the decimal point, and "0.##" drops trailing
                // zeros: rate 0.125 gives "12.5", rate 0.5 gives "50".
                Func<int, string> drawing = i => string.IsNullOrEmpty(ids[i]) ? "0" : (rates[i] * 100).ToString("0.##", CultureInfo.InvariantCulture);
                // Each share is rounded on its own to two places, so the shares need not add up
                // exactly to the amount. With 100 split at 1/3 each, every share is 33.33 and the
                // total is 99.99.
                Func<int, decimal> performance = i => string.IsNullOrEmpty(ids[i]) ? 0m : Math.Round(amount * (decimal)rates[i], 2);
                // AllowDelegator is "Y" only when the second or third employee is set; the first
                // and fourth do not affect it.
                dal.AddReward(new HyDebtAndRepayReward
                {
                    LogID = result.Item2,
                    AllowDelegator = string.IsNullOrEmpty(ids[1]) && string.IsNullOrEmpty(ids[2]) ? "N" : "Y",
                    EmployeeID1 = ids[0] ?? "", EmployeeID2 = ids[1] ?? "", EmployeeID3 = ids[2] ?? "", EmployeeID4 = ids[3] ?? "",
                    Drawing1 = drawing(0), Drawing2 = drawing(1), Drawing3 = drawing(2), Drawing4 = drawing(3),
                    Performance1 = performance(0), Performance2 = performance(1), Performance3 = performance(2), Performance4 = performance(3)
                });
            }
            // On success nRetCode stays 0, and the info carries the LogID instead of a message.
            return new JYErrorTable { m_strRetInfo = result.Item2 };
        }

        /// <summary>
        /// 员工所分的业绩与提成：给定业绩比例时为该比例,否则按分成比例(百分数)分金额
        /// </summary>
        public static JYErrorTable GetEmployeePerformance(string strEmployeeID, string strCheckType, double dMoneySum, string strShare,
            double dPerformance, out string strPerformance, out string strReward)
        {
            double dShare;
            // An unparsable share still returns a success result, but both outputs are "-1", so
            // callers must check the texts themselves.
            if (!double.TryParse(strShare, out dShare))
            {
                strPerformance = "-1";
                strReward = "-1";
                return new JYErrorTable();
            }
            // Share is a percentage here: 300 with "20" gives 60.00.
            double dByShare = dMoneySum * dShare / 100;
            // A positive dPerformance replaces the computed share for performance only; the reward
            // is always the computed share.
            strPerformance = (dPerformance > 0 ? dPerformance : dByShare).ToString("0.00");
            strReward = dByShare.ToString("0.00");
            return new JYErrorTable();
        }
    }

    /// <summary>
    /// 程序的文字表(界面文字即中文原文)
    /// </summary>
    public static class StringTable
    {
        /// <summary>
        /// 员工业绩的业务类型：还款
        /// </summary>
        public const string CheckType = "还款";

        public static string GetString(string strText)
        {
            // Texts are returned unchanged.
            return strText;
        }

        public static string MD5String(string strText)
        {
            // Null is hashed as the empty string.
            return WelteLor.Common.StaticMethod.MD5(strText ?? "");
        }
    }

    public static class CommFunction
    {
        /// <summary>
        /// 员工下拉框：列出门店在职员工的姓名,输入或选中的员工的工号放在 Tag(没有时为空)
        /// </summary>
        public static void SetMctCombo(object[] combos, string strType)
        {
            DataTable dt = EmployeeData.Employees;
            Dictionary<string, string> ids = new Dictionary<string, string>();
            foreach (DataRow row in dt.Rows)
            {
                // Both a name and an ID map to the ID, so typing either one resolves. With
                // duplicate names, or a name equal to another row's ID, the later row wins.
                ids[Convert.ToString(row["EmpName"])] = Convert.ToString(row["EmployeeID"]);
                ids[Convert.ToString(row["EmployeeID"])] = Convert.ToString(row["EmployeeID"]);
            }
            // Each entry is cast to ComboBox, so any other object throws InvalidCastException.
            foreach (ComboBox combo in combos)
            {
                combo.Items.Clear();
                foreach (DataRow row in dt.Rows)
                    combo.Items.Add(Convert.ToString(row["EmpName"]));
                // Tag starts empty until the text matches a name or ID.
                combo.Tag = "";
                combo.TextChanged += delegate
                {
                    string id;
                    // The match uses the trimmed text and is case-sensitive (the default string
                    // comparer); unknown text clears the Tag.
                    combo.Tag = ids.TryGetValue(combo.Text.Trim(), out id) ? id : "";
                };
            }
        }

        public static void ShowErr(string strErr, FormWindowState state)
        {
            // The window state is not used; the box always shows an error icon under the title
            // "提示".
            MessageBox.Show(strErr, StringTable.GetString("提示"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowErr(JYErrorTable err, FormWindowState state)
        {
            ShowErr(err.m_strRetInfo, state);
        }

        public static double StrToDouble(string strValue)
        {
            double d;
            // Unparsable or null text gives 0; parsing uses the current culture.
            return double.TryParse(strValue, out d) ? d : 0;
        }
    }
}
