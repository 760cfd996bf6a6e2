/*
 * Soft-deletes every Yg_Tc_Set row of one commission id by setting TF_DEL to T, with the table
 * name from TableName formatted into the statement; rows already deleted are matched again. The
 * commission settings of a scheme: each item of a kind with its setting (fl_code the item's ID,
 * value the percentage or sum, tc_rule 0 percentage, 1 fixed sum), and saving them: the scheme's
 * Yg_Tc row is kept, a changed setting is deleted (TF_DEL T) and written again, one without a
 * value only deleted. The commission of each employee credited with a bill's line (Xs_Yg.TC)
 * follows the setting of the line's item in the employee's position's scheme: a percentage of the
 * employee's amount, or the fixed sum times the line's quantity, rounded to cents; 0 without one.
 * The cashier's save computes it for its bill, 提成重算 for the bills of a period, by one statement;
 * the card records' employees (KH_CARD_LOG_YG.TC) likewise, by the card type's setting (开卡, 充值)
 * or the package's (充次), the fixed sum once per record.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dapper;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.DTO;


namespace WelteLor.DAL
{
    public class Yg_Tc_SetDAL : BaseDAL, IYg_Tc_SetDAL
    {
        protected override string TableName
        {
            get { return "Yg_Tc_Set"; }
        }

        public void DeleteForCardType(string cardTypeID)
        {
            const string sql = @"UPDATE {0} SET TF_DEL='T' WHERE TC_ID=@cardTypeID";
            conn.Execute(string.Format(sql, this.TableName), new { cardTypeID });
        }

        private static string ItemSelect(CommissionKind kind)
        {
            switch (kind)
            {
                case CommissionKind.Product:
                    return "SELECT ID, BM, NAME, ISNULL(FJG, 0) AS PRICE FROM Base_Cp WHERE DeleteTag = 0";
                case CommissionKind.Card:
                    return "SELECT CardID AS ID, CardID AS BM, Name AS NAME, ISNULL(CardCost, 0) AS PRICE FROM Base_Card WHERE DeleteTag = 0";
                case CommissionKind.Package:
                    return "SELECT ID, TBM AS BM, NAME, ISNULL(TJG, 0) AS PRICE FROM Base_Th WHERE DeleteTag = 0";
                default:
                    return "SELECT ID, BM, MC AS NAME, ISNULL(DJ, 0) AS PRICE FROM Base_Fw WHERE DOWNFLAG = 0";
            }
        }

        public List<CommissionSetDTO> GetSettings(string tcID, CommissionKind kind)
        {
            return conn.Query(@"SELECT i.ID, i.BM, i.NAME, i.PRICE, s.value, s.tc_rule FROM (" + ItemSelect(kind) + @") i
                LEFT JOIN Yg_Tc_Set s ON s.tc_id = @tcID AND s.fl_code = i.ID AND s.TF_DEL <> 'T' ORDER BY i.BM", new { tcID })
                .Select(r => new CommissionSetDTO
                {
                    FL_CODE = (string)r.ID,
                    ITEM_BM = System.Convert.ToString(r.BM),
                    ITEM_NAME = (string)r.NAME,
                    PRICE = System.Convert.ToDecimal(r.PRICE),
                    TC_RULE = r.tc_rule == null ? 0 : System.Convert.ToInt32(r.tc_rule),
                    VALUE = ParseValue((string)r.value)
                }).ToList();
        }

        public Dictionary<string, CommissionSetDTO> GetSettings(string tcID)
        {
            Dictionary<string, CommissionSetDTO> settings = new Dictionary<string, CommissionSetDTO>();
            foreach (var r in conn.Query("SELECT fl_code, value, tc_rule FROM Yg_Tc_Set WHERE tc_id = @tcID AND TF_DEL <> 'T'", new { tcID }))
            {
                decimal? value = ParseValue((string)r.value);
                if (value.HasValue && r.fl_code != null)
                    settings[(string)r.fl_code] = new CommissionSetDTO { FL_CODE = (string)r.fl_code, VALUE = value, TC_RULE = r.tc_rule == null ? 0 : System.Convert.ToInt32(r.tc_rule) };
            }
            return settings;
        }

        private static decimal? ParseValue(string value)
        {
            decimal d;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : (decimal?)null;
        }

        public void SaveSettings(string tcID, string tcName, List<CommissionSetDTO> rows)
        {
            DALQuery.InTrans(conn, null, t =>
            {
                if (t.Connection.Execute("UPDATE Yg_Tc SET name = @tcName WHERE tc_id = @tcID AND TF_DEL <> 'T'", new { tcID, tcName }, t) == 0)
                    t.Connection.Execute(@"INSERT INTO Yg_Tc (tc_id, name, TF_DEL, TF_UPD, TF_UPP, TF_PRINT, USER_ID_OPT, DATET_OPT)
                        VALUES (@tcID, @tcName, 'V', 'V', 'V', 'V', @user, GETDATE())", new { tcID, tcName, user = LoginUserInfo.UserName }, t);
                foreach (CommissionSetDTO row in rows)
                {
                    t.Connection.Execute(@"UPDATE Yg_Tc_Set SET TF_DEL = 'T', DEL_DATE = GETDATE(), USER_ID_OPTD = @user
                        WHERE tc_id = @tcID AND fl_code = @code AND TF_DEL <> 'T'", new { tcID, code = row.FL_CODE, user = LoginUserInfo.UserName }, t);
                    if (!row.VALUE.HasValue) continue;
                    t.Connection.Execute(@"INSERT INTO Yg_Tc_Set (tc_id, fl_code, value, yj_rule, tc_rule, TF_DEL, TF_UPD, TF_UPP, TF_PRINT, USER_ID_OPT, DATET_OPT)
                        VALUES (@tcID, @code, @value, 0, @rule, 'V', 'V', 'V', 'V', @user, GETDATE())",
                        new { tcID, code = row.FL_CODE, value = row.VALUE.Value.ToString(CultureInfo.InvariantCulture), rule = row.TC_RULE, user = LoginUserInfo.UserName }, t);
                }
                return true;
            });
        }

        /// <summary>
        /// 员工业绩行的提成：所在职位方案中该项目的设置
        /// </summary>
        private const string CommissionUpdate = @"UPDATE Xs_Yg SET TC = ISNULL((SELECT CASE WHEN s.tc_rule = 1
                    THEN ROUND(CAST(s.value AS DECIMAL(18,4)) * c.QTY, 2) ELSE ROUND(Xs_Yg.AMOUNT * CAST(s.value AS DECIMAL(18,4)) / 100, 2) END
                FROM Jxc_Cps c INNER JOIN base_yg y ON y.ID = Xs_Yg.YgID
                INNER JOIN Yg_Tc_Set s ON s.tc_id = CONCAT('POST', ISNULL(y.PostID, '')) AND s.fl_code = c.ProID AND s.TF_DEL <> 'T'
                WHERE c.DNO = Xs_Yg.DNO AND c.PX = Xs_Yg.PX), 0) ";

        /// <summary>
        /// 会员卡记录记到员工的提成：开卡、充值按卡类，充次按项目包；固定额每条记录一次
        /// </summary>
        private const string CardCommissionUpdate = @"UPDATE KH_CARD_LOG_YG SET TC = ISNULL((SELECT CASE WHEN s.tc_rule = 1
                    THEN ROUND(CAST(s.value AS DECIMAL(18,4)), 2) ELSE ROUND(KH_CARD_LOG_YG.Share * CAST(s.value AS DECIMAL(18,4)) / 100, 2) END
                FROM KH_CARD_LOG l INNER JOIN base_yg y ON y.ID = KH_CARD_LOG_YG.YgID
                INNER JOIN Yg_Tc_Set s ON s.tc_id = CONCAT('POST', ISNULL(y.PostID, '')) AND s.TF_DEL <> 'T'
                    AND s.fl_code = CASE WHEN l.LogType = '充次' THEN l.PackageID ELSE l.CardTypeID END
                WHERE l.LogID = KH_CARD_LOG_YG.LogID), 0) ";

        /// <summary>
        /// 一张收银单的员工提成(在收银单的事务中)
        /// </summary>
        public static int ComputeCommissions(string dno, System.Data.IDbTransaction trans)
        {
            return trans.Connection.Execute(CommissionUpdate + "WHERE DNO = @dno", new { dno }, trans);
        }

        /// <summary>
        /// 一条会员卡记录的员工提成(在卡记录的事务中)
        /// </summary>
        public static int ComputeCardCommissions(string logID, System.Data.IDbTransaction trans)
        {
            return trans.Connection.Execute(CardCommissionUpdate + "WHERE LogID = @logID", new { logID }, trans);
        }

        public int ComputeCommissions(System.DateTime begin, System.DateTime end)
        {
            var period = new { begin = begin.Date, end = end.Date.AddDays(1) };
            return conn.Execute(CommissionUpdate + @"WHERE DNO IN (SELECT d.dno FROM jxc_dan d WHERE d.type = 'TLT' AND d.flag <> 'T'
                AND d.date >= @begin AND d.date < @end)", period)
                + conn.Execute(CardCommissionUpdate + @"WHERE LogID IN (SELECT l.LogID FROM KH_CARD_LOG l WHERE l.IsCancel = 0
                AND l.OptTime >= @begin AND l.OptTime < @end)", period);
        }
    }
}
