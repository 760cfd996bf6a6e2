/*
 * Cosmetology records (美容档案, KH_COSMETOLOGY) of the store: those of a period (by the member's
 * card number or name), or all of one member, newest first; one record; adding, changing and
 * deleting one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.DAL
{
    /// <summary>
    /// The store comes from the ufd argument in GetRecords, while AddRecord uses the base class's
    /// Ufd.
    /// </summary>
    public interface IKh_CosmetologyDAL
    {
        List<CosmetologyDTO> GetRecords(string ufd, DateTime begin, DateTime end, string key, string khID);
        CosmetologyDTO GetRecord(int id);
        bool AddRecord(CosmetologyDTO dto);
        bool UpdateRecord(CosmetologyDTO dto);
        bool DeleteRecord(int id);
    }

    /// <summary>
    /// 美容档案
    /// </summary>
    public class Kh_CosmetologyDAL : BaseDAL, IKh_CosmetologyDAL
    {
        protected override string TableName
        {
            get { return "KH_COSMETOLOGY"; }
        }

        /// <summary>
        /// The left joins keep a record whose member or employee row is missing: its card number
        /// and name are null, and its employee name is empty. The trailing space lets a WHERE
        /// clause be appended directly.
        /// </summary>
        private const string RecordSelect = @"SELECT r.ID, r.KH_ID, k.CARDNO, k.NAME AS KH_NAME, r.REC_DATE, r.SKIN_TYPE, r.SKIN_STATE, r.CARE,
                r.PRODUCTS, r.ADVICE, r.YG_ID, ISNULL(y.NAME,'') AS YG_NAME
            FROM KH_COSMETOLOGY r LEFT JOIN Base_kh k ON k.ID = r.KH_ID LEFT JOIN base_yg y ON y.ID = r.YG_ID ";

        /// <summary>
        /// khID 不为空时为该会员的全部记录,否则为时间段内卡号或姓名含 key 的记录
        /// </summary>
        public List<CosmetologyDTO> GetRecords(string ufd, DateTime begin, DateTime end, string key, string khID)
        {
            // Turns a null key into an empty one and trims it, so @key = '' switches off the name
            // and card filter.
            key = (key ?? "").Trim();
            // The end bound is the day after end's date, compared with <, so the whole last day is
            // included. With begin 3 May 15:00 and end 5 May, records from 3 May 00:00 up to
            // before 6 May match. When khID is given, ufd, the dates and key are ignored, and the
            // member's records from any store are returned.
            return conn.Query<CosmetologyDTO>(RecordSelect + (string.IsNullOrEmpty(khID)
                    ? "WHERE r.UFD = @ufd AND r.REC_DATE >= @begin AND r.REC_DATE < @end AND (@key = '' OR k.CARDNO LIKE @like OR k.NAME LIKE @like)"
                    : "WHERE r.KH_ID = @khID") + " ORDER BY r.REC_DATE DESC, r.ID DESC",
                new { ufd, begin = begin.Date, end = end.Date.AddDays(1), key, like = "%" + key + "%", khID }).ToList();
        }

        /// <summary>
        /// Returns null when no record has this ID.
        /// </summary>
        public CosmetologyDTO GetRecord(int id)
        {
            return conn.Query<CosmetologyDTO>(RecordSelect + "WHERE r.ID = @id", new { id }).FirstOrDefault();
        }

        /// <summary>
        /// The store, the creator (the logged-in user) and the creation time come from the session,
        /// not from dto. The new ID is not put back into dto.
        /// </summary>
        public bool AddRecord(CosmetologyDTO dto)
        {
            return conn.Execute(@"INSERT INTO KH_COSMETOLOGY (UFD, KH_ID, REC_DATE, SKIN_TYPE, SKIN_STATE, CARE, PRODUCTS, ADVICE, YG_ID, CREATE_BY, CREATE_TIME)
                VALUES (@ufd, @KH_ID, @REC_DATE, @SKIN_TYPE, @SKIN_STATE, @CARE, @PRODUCTS, @ADVICE, @YG_ID, @user, @now)",
                new { ufd = Ufd, dto.KH_ID, dto.REC_DATE, dto.SKIN_TYPE, dto.SKIN_STATE, dto.CARE, dto.PRODUCTS, dto.ADVICE, dto.YG_ID, user = LoginUserInfo.UserName, now = ModifyDate }) > 0;
        }

        /// <summary>
        /// UFD, CREATE_BY and CREATE_TIME are left as they were when the record was added.
        /// </summary>
        public bool UpdateRecord(CosmetologyDTO dto)
        {
            return conn.Execute(@"UPDATE KH_COSMETOLOGY SET KH_ID = @KH_ID, REC_DATE = @REC_DATE, SKIN_TYPE = @SKIN_TYPE, SKIN_STATE = @SKIN_STATE,
                CARE = @CARE, PRODUCTS = @PRODUCTS, ADVICE = @ADVICE, YG_ID = @YG_ID WHERE ID = @ID",
                new { dto.ID, dto.KH_ID, dto.REC_DATE, dto.SKIN_TYPE, dto.SKIN_STATE, dto.CARE, dto.PRODUCTS, dto.ADVICE, dto.YG_ID }) > 0;
        }

        /// <summary>
        /// Deletes the row outright; returns false when no row had this ID.
        /// </summary>
        public bool DeleteRecord(int id)
        {
            return conn.Execute("DELETE FROM KH_COSMETOLOGY WHERE ID = @id", new { id }) > 0;
        }
    }
}
