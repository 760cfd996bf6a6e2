/*
 * Hair records (发型档案): the members' bills of the cashier (jxc_dan type TLT with a card, not
 * voided) as the hairstyle list shows them, one row a bill with its items and what was paid each
 * way, by card number and period or all of one card; and a bill's perm and colour records
 * (KH_HAIR_RECORD, one of each kind a bill).
 */
using System;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.DAL
{
    /// <summary>
    /// The bill list comes from the cashier's tables, while the records themselves are kept one per
    /// bill and REC_TYPE.
    /// </summary>
    public interface IKh_HairDAL
    {
        /// <summary>
        /// 会员的单据:cardNo 不为空时为该卡的全部单据,否则为时间段内卡号含 key 的单据;按日期倒序
        /// </summary>
        DataTable GetDnoList(string cardNo, string key, DateTime? begin, DateTime? end);
        HairRecordDTO GetRecord(string dno, string recType);
        bool SaveRecord(HairRecordDTO dto);
    }

    /// <summary>
    /// 发型档案
    /// </summary>
    public class Kh_HairDAL : BaseDAL, IKh_HairDAL
    {
        protected override string TableName
        {
            get { return "KH_HAIR_RECORD"; }
        }

        /// <summary>
        /// Builds a subquery that sums the bill's pay rows of one type with STATE 1, giving 0 when
        /// there are none. It refers to alias d, so it only works inside GetDnoList's query.
        /// payType is put into the SQL as literal text.
        /// </summary>
        private static string Paid(string payType)
        {
            return "(SELECT ISNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p WHERE p.DNO = d.dno AND p.STATE = 1 AND p.PAY_TYPE = '" + payType + "')";
        }

        public DataTable GetDnoList(string cardNo, string key, DateTime? begin, DateTime? end)
        {
            // A flag of 'Y' shows as settled, and any other flag except 'T' shows as unsettled;
            // 'T' bills are left out. MONEY is the total minus the discount: 200 and 20 give 180.
            // XS_CPS joins the bill's item names with commas in PX order.
            string sql = @"SELECT d.dno AS DNO, CASE d.flag WHEN 'Y' THEN '已结' ELSE '未结' END AS DPOS_ACCOUNTS, d.shipping_no AS SDNO,
                    ISNULL(c.Name, '') AS KH_TYPE, k.CARDNO, k.ID AS KH, k.NAME AS KH_NAME, k.MOB AS KH_TEL,
                    (SELECT GROUP_CONCAT(i.ITEM_NAME ORDER BY i.PX SEPARATOR ',') FROM Jxc_Cps i WHERE i.DNO = d.dno) AS XS_CPS,
                    ISNULL(d.qty, 0) AS SUM, d.sum_money AS M_HJ, d.free_money AS M_CHJ, d.sum_money - d.free_money AS MONEY,
                    " + Paid("XJ") + " AS SXJ, " + Paid("YL") + " AS SXY, " + Paid("DJQ") + " AS SDJ, " + Paid("KY") + @" AS SCZ,
                    " + Paid("ZS") + " AS SZS, " + Paid("QK") + @" AS SQK, d.date AS MDATE
                FROM jxc_dan d JOIN Base_kh k ON k.ID = d.card_id LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE
                WHERE d.type = 'TLT' AND d.flag <> 'T' AND "
                + (string.IsNullOrEmpty(cardNo) ? "d.date >= @begin AND d.date < @end AND (@key = '' OR k.CARDNO LIKE @like)" : "k.CARDNO = @cardNo")
                + " ORDER BY d.date DESC, d.dno DESC";
            // Trimming happens before the parameters are built, so a null or blank key becomes ''
            // and matches every card.
            key = (key ?? "").Trim();
            DataTable dt = new DataTable("HairstyleDnoList");
            // Uses a connection opened from helper rather than conn. The connection and reader are
            // disposed once Load has copied the rows. A missing begin or end defaults to today,
            // and the end bound moves to the next midnight.
            using (var c = helper.OpenConnection())
            using (IDataReader reader = c.ExecuteReader(sql, new
            {
                cardNo, key, like = "%" + key + "%",
                begin = (begin ?? DateTime.Today).Date, end = (end ?? DateTime.Today).Date.AddDays(1)
            }))
            {
                dt.Load(reader);
            }
            return dt;
        }

        /// <summary>
        /// Returns null when the bill has no record of this type.
        /// </summary>
        public HairRecordDTO GetRecord(string dno, string recType)
        {
            return conn.Query<HairRecordDTO>(@"SELECT ID, DNO, REC_TYPE, KH_ID, HAIR_STATE, PRODUCT, SPEC, MIX, MINUTES, YG_ID, MEMO
                FROM KH_HAIR_RECORD WHERE DNO = @dno AND REC_TYPE = @recType", new { dno, recType }).FirstOrDefault();
        }

        /// <summary>
        /// Tries an update first and inserts only when no row matched, so a bill keeps at most one
        /// record of each type. An update leaves KH_ID and the creation fields unchanged.
        /// </summary>
        public bool SaveRecord(HairRecordDTO dto)
        {
            object args = new
            {
                dto.DNO, dto.REC_TYPE, dto.HAIR_STATE, dto.PRODUCT, dto.SPEC, dto.MIX, dto.MINUTES, dto.YG_ID, dto.MEMO,
                user = LoginUserInfo.UserName, now = ModifyDate
            };
            if (conn.Execute(@"UPDATE KH_HAIR_RECORD SET HAIR_STATE = @HAIR_STATE, PRODUCT = @PRODUCT, SPEC = @SPEC, MIX = @MIX,
                    MINUTES = @MINUTES, YG_ID = @YG_ID, MEMO = @MEMO WHERE DNO = @DNO AND REC_TYPE = @REC_TYPE", args) > 0)
                return true;
            // The insert takes KH_ID from the bill's card_id. When the bill number does not exist,
            // the SELECT yields no row, nothing is inserted and the method returns false.
            return conn.Execute(@"INSERT INTO KH_HAIR_RECORD (DNO, REC_TYPE, KH_ID, HAIR_STATE, PRODUCT, SPEC, MIX, MINUTES, YG_ID, MEMO, CREATE_BY, CREATE_TIME)
                SELECT @DNO, @REC_TYPE, d.card_id, @HAIR_STATE, @PRODUCT, @SPEC, @MIX, @MINUTES, @YG_ID, @MEMO, @user, @now
                FROM jxc_dan d WHERE d.dno = @DNO", args) > 0;
        }
    }
}
