/*
 * The store rules (SYS_REWARD_AND_PUNISHMENT_ITEM) and the rewards, penalties and advances
 * registered for employees by them (EMPLOYEE_REWARD_PUNISH), of the current store. A deleted row
 * keeps ACTIVED_FLAG 0 and drops out of every list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    public interface IYg_RewardDAL
    {
        List<StoreRuleDTO> GetRules(string ufd);
        StoreRuleDTO GetRule(int id);
        bool AddRule(StoreRuleDTO dto);
        bool UpdateRule(StoreRuleDTO dto);
        bool DeleteRule(int id);
        bool RuleNameIsNotRepeat(string name, int id);
        List<RewardPunishDTO> GetList(DateTime begin, DateTime end, string ufd);
        RewardPunishDTO Get(int id);
        bool Add(RewardPunishDTO dto);
        bool Update(RewardPunishDTO dto);
        bool Delete(int id);
    }

    /// <summary>
    /// 门店规制与员工奖惩
    /// </summary>
    public class Yg_RewardDAL : BaseDAL, IYg_RewardDAL
    {
        protected override string TableName
        {
            get { return "EMPLOYEE_REWARD_PUNISH"; }
        }

        /// <summary>
        /// Aliases the long column names to ID, NAME, TYPE, MONEY and DESC so Dapper fills
        /// StoreRuleDTO by name; DESC is bracketed because it is an SQL keyword. The trailing space
        /// lets a WHERE clause follow.
        /// </summary>
        private const string RuleSelect = @"SELECT SYS_REWARD_AND_PUNISHMENT_ITEM_ID AS ID, SYS_REWARD_AND_PUNISHMENT_ITEM_NAME AS NAME,
                SYS_REWARD_AND_PUNISHMENT_ITEM_TYPE AS TYPE, SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY AS MONEY, SYS_REWARD_AND_PUNISHMENT_ITEM_DESC AS [DESC]
                FROM SYS_REWARD_AND_PUNISHMENT_ITEM ";

        public List<StoreRuleDTO> GetRules(string ufd)
        {
            // Only the active rules of the given store, grouped by type and then in ID order.
            return conn.Query<StoreRuleDTO>(RuleSelect + "WHERE ACTIVED_FLAG = 1 AND UFD = @ufd ORDER BY SYS_REWARD_AND_PUNISHMENT_ITEM_TYPE, SYS_REWARD_AND_PUNISHMENT_ITEM_ID", new { ufd }).ToList();
        }

        public StoreRuleDTO GetRule(int id)
        {
            // Finds an active rule by ID in any store; a deleted rule gives the DTO's default.
            return conn.Query<StoreRuleDTO>(RuleSelect + "WHERE SYS_REWARD_AND_PUNISHMENT_ITEM_ID = @id AND ACTIVED_FLAG = 1", new { id }).FirstOrDefault();
        }

        public bool AddRule(StoreRuleDTO dto)
        {
            // ACTIVED_FLAG is not written, so whether the new rule shows up in GetRules rests on
            // that column's default in the table. UFD comes from the Ufd member.
            return conn.Execute(@"INSERT INTO SYS_REWARD_AND_PUNISHMENT_ITEM (SYS_REWARD_AND_PUNISHMENT_ITEM_NAME, SYS_REWARD_AND_PUNISHMENT_ITEM_TYPE,
                SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY, SYS_REWARD_AND_PUNISHMENT_ITEM_DESC, UFD) VALUES (@NAME, @TYPE, @MONEY, @DESC, @ufd)",
                new { dto.NAME, dto.TYPE, dto.MONEY, dto.DESC, ufd = Ufd }) > 0;
        }

        public bool UpdateRule(StoreRuleDTO dto)
        {
            // Matches on ID without checking ACTIVED_FLAG or the store, and writes no operator or
            // time.
            return conn.Execute(@"UPDATE SYS_REWARD_AND_PUNISHMENT_ITEM SET SYS_REWARD_AND_PUNISHMENT_ITEM_NAME = @NAME, SYS_REWARD_AND_PUNISHMENT_ITEM_TYPE = @TYPE,
                SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY = @MONEY, SYS_REWARD_AND_PUNISHMENT_ITEM_DESC = @DESC WHERE SYS_REWARD_AND_PUNISHMENT_ITEM_ID = @ID",
                new { dto.ID, dto.NAME, dto.TYPE, dto.MONEY, dto.DESC }) > 0;
        }

        public bool DeleteRule(int id)
        {
            // Logical delete: the row stays. Registrations pointing to it still show its name,
            // because the LEFT JOIN in Select does not test the rule's ACTIVED_FLAG.
            return conn.Execute("UPDATE SYS_REWARD_AND_PUNISHMENT_ITEM SET ACTIVED_FLAG = 0 WHERE SYS_REWARD_AND_PUNISHMENT_ITEM_ID = @id", new { id }) > 0;
        }

        public bool RuleNameIsNotRepeat(string name, int id)
        {
            // True when no other active rule of the current store has this name; the row being
            // edited is excluded by its ID. Renaming rule 5 to a name held only by rule 5 gives a
            // count of 0 and true; renaming it to a name also held by rule 7 gives a count of 1
            // and false.
            return conn.ExecuteScalar<int>(@"SELECT COUNT(*) FROM SYS_REWARD_AND_PUNISHMENT_ITEM WHERE ACTIVED_FLAG = 1 AND UFD = @ufd
                AND SYS_REWARD_AND_PUNISHMENT_ITEM_NAME = @name AND SYS_REWARD_AND_PUNISHMENT_ITEM_ID <> @id", new { ufd = Ufd, name, id }) == 0;
        }

        /// <summary>
        /// A registration without a rule reads as ITEM_ID 0 and ITEM_NAME ''. A registration whose
        /// employee has no base_yg row is dropped by the INNER JOIN.
        /// </summary>
        private const string Select = @"SELECT r.EMPLOYEE_REWARD_PUNISH_ID AS ID, r.EMPLOYEE_ID, y.NAME AS EMPLOYEE_NAME,
                ISNULL(r.SYS_REWARD_AND_PUNISHMENT_ITEM_ID, 0) AS ITEM_ID, ISNULL(i.SYS_REWARD_AND_PUNISHMENT_ITEM_NAME, '') AS ITEM_NAME,
                r.EMPLOYEE_REWARD_PUNISH_TYPE AS TYPE, r.EMPLOYEE_REWARD_PUNISH_DATE AS RQ, r.EMPLOYEE_REWARD_PUNISH_MONEY AS MONEY,
                r.EMPLOYEE_REWARD_PUNISH_DESC AS [DESC]
                FROM EMPLOYEE_REWARD_PUNISH r INNER JOIN base_yg y ON y.ID = r.EMPLOYEE_ID
                LEFT JOIN SYS_REWARD_AND_PUNISHMENT_ITEM i ON i.SYS_REWARD_AND_PUNISHMENT_ITEM_ID = r.SYS_REWARD_AND_PUNISHMENT_ITEM_ID ";

        public List<RewardPunishDTO> GetList(DateTime begin, DateTime end, string ufd)
        {
            // Active registrations dated from the begin day through the end day inclusive,
            // filtered by the employee's store.
            return conn.Query<RewardPunishDTO>(Select + @"WHERE r.ACTIVED_FLAG = 1 AND y.ufd = @ufd AND r.EMPLOYEE_REWARD_PUNISH_DATE >= @begin
                AND r.EMPLOYEE_REWARD_PUNISH_DATE < @end ORDER BY r.EMPLOYEE_REWARD_PUNISH_DATE, r.EMPLOYEE_ID",
                new { ufd, begin = begin.Date, end = end.Date.AddDays(1) }).ToList();
        }

        public RewardPunishDTO Get(int id)
        {
            return conn.Query<RewardPunishDTO>(Select + "WHERE r.EMPLOYEE_REWARD_PUNISH_ID = @id AND r.ACTIVED_FLAG = 1", new { id }).FirstOrDefault();
        }

        public bool Add(RewardPunishDTO dto)
        {
            // ITEM_ID is written as given, so a 0 is stored as 0; on reading, both 0 and NULL come
            // back as 0. ACTIVED_FLAG is not written here.
            return conn.Execute(@"INSERT INTO EMPLOYEE_REWARD_PUNISH (EMPLOYEE_ID, SYS_REWARD_AND_PUNISHMENT_ITEM_ID, EMPLOYEE_REWARD_PUNISH_TYPE,
                EMPLOYEE_REWARD_PUNISH_DATE, EMPLOYEE_REWARD_PUNISH_MONEY, EMPLOYEE_REWARD_PUNISH_DESC, UFD, OPERATOR, MODIFY_DATE)
                VALUES (@EMPLOYEE_ID, @ITEM_ID, @TYPE, @RQ, @MONEY, @DESC, @ufd, @Operator, @ModifyDate)",
                new { dto.EMPLOYEE_ID, dto.ITEM_ID, dto.TYPE, dto.RQ, dto.MONEY, dto.DESC, ufd = Ufd, Operator = LoginUserInfo.UserName, ModifyDate }) > 0;
        }

        public bool Update(RewardPunishDTO dto)
        {
            // The ACTIVED_FLAG test makes a deleted registration unchangeable: the update then
            // touches no row and returns false.
            return conn.Execute(@"UPDATE EMPLOYEE_REWARD_PUNISH SET EMPLOYEE_ID = @EMPLOYEE_ID, SYS_REWARD_AND_PUNISHMENT_ITEM_ID = @ITEM_ID,
                EMPLOYEE_REWARD_PUNISH_TYPE = @TYPE, EMPLOYEE_REWARD_PUNISH_DATE = @RQ, EMPLOYEE_REWARD_PUNISH_MONEY = @MONEY,
                EMPLOYEE_REWARD_PUNISH_DESC = @DESC, OPERATOR = @Operator, MODIFY_DATE = @ModifyDate WHERE EMPLOYEE_REWARD_PUNISH_ID = @ID AND ACTIVED_FLAG = 1",
                new { dto.ID, dto.EMPLOYEE_ID, dto.ITEM_ID, dto.TYPE, dto.RQ, dto.MONEY, dto.DESC, Operator = LoginUserInfo.UserName, ModifyDate }) > 0;
        }

        public bool Delete(int id)
        {
            // Logical delete that matches on ID alone, so deleting an already deleted row still
            // returns true.
            return conn.Execute("UPDATE EMPLOYEE_REWARD_PUNISH SET ACTIVED_FLAG = 0 WHERE EMPLOYEE_REWARD_PUNISH_ID = @id", new { id }) > 0;
        }
    }
}
