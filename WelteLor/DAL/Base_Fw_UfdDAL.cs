/*
 * Maintains the Base_Fw_Ufd rows that assign service items to service groups; each row pairs a
 * group ID (UpperClaId) with an item ID (SrvID). Both add methods insert only pairs not already
 * stored, and DeleteInvalidData removes links to deleted items whose LBID starts with 'FWYG'.
 * GetEmployeeClientSrvs reads names and prices for given item IDs, while Update writes a
 * Base_SrvItem_Class category row instead of a link. The head office links items to stores in the
 * same table with the store's code (Base_Branch.ufd) as the group: GetSrvsOfUFD pages a store's
 * items (or, for no store, every item) and UpdatePrice sets a store's own price; the employees'
 * custom items are the items of the other groups.
 */
#region using;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using WelteLor.Common;
using WelteLor.DTO.Branch;
using WelteLor.DTO.EmployeeAttendance;

#endregion;

namespace WelteLor.DAL
{
	#region Base_Fw_UfdDAL Impl

    public class Base_Fw_UfdDAL : BaseDAL, IBase_Fw_UfdDAL
        , IDeleteEnable
	{
        #region Protected Methods
        protected override string TableName
        {
            get { return "Base_Fw_Ufd"; }
        }
        #endregion;
        #region Interface Methods

        /// <summary>
        /// 把所有的客户端服务项目加载到服务组
        /// </summary>
        public void AddAllToUFDs(List<string> ufds)
        {
            // Pairs each row of Base_Employee_SrvUpperClass that ufds names with every item whose
            // LBID starts with 'FWCL' for branch software or 'FWYG' otherwise, deleted items
            // included. NOT EXISTS keeps pairs unique, so a rerun adds only missing ones. Example:
            // 3 groups and 4 matching items make 12 pairs; with 5 already stored, 7 are inserted.
            string sql = @"INSERT INTO dbo.Base_Fw_Ufd
        ( ID ,
          UpperClaId ,
          SrvID ,
          CreateBy ,
          CreateTime
        )
SELECT NEWID(),a.ID,b.ID,@CreateBy,@CreateTime FROM dbo.Base_Employee_SrvUpperClass a JOIN dbo.Base_Fw b
ON ((@IsCilent = 1 AND b.LBID LIKE 'FWCL%') OR (@IsCilent = 2 AND b.LBID LIKE 'FWYG%')) WHERE NOT EXISTS(SELECT 1 FROM dbo.Base_Fw_Ufd WHERE UpperClaId = a.ID AND SrvID = b.ID)
AND [dbo].FNC_ParseWords(@UpperClaIds,a.ID) > '' ";


            DbHelperSQL.ExecuteTransacSql(sql, new SqlParameter("@IsCilent", this.CurrentUserInfo.SoftType == SoftTypeEnum.BranchSoft ? 1 : 2),
                  new SqlParameter("@UpperClaIds", string.Join(",", ufds)),
                  new SqlParameter("@CreateBy", this.CurrentUserInfo.UserID),
                  new SqlParameter("@CreateTime", DateTime.Now));
        }

        /// <summary>
        /// 添加某些项目到服务组里
        /// </summary>
        public void AddSomeToUFDs(List<string> srvIDs, List<string> ufds)
        {
            StringBuilder sbSqlInsert = new StringBuilder();
            List<SqlParameter> pars = new List<SqlParameter>();

            // SplitString turns the comma-joined group list back into rows. An item is taken when
            // FNC_ParseWords(@ServiceIds, ID) returns a non-empty value, and each group is paired
            // with each taken item, skipping stored pairs.
            sbSqlInsert.Append(@"INSERT INTO dbo.Base_Fw_Ufd
        ( ID ,
          UpperClaId ,
          SrvID ,
          CreateBy ,
          CreateTime
        )
SELECT NEWID(),a.Value,b.ID,@CreateBy,@CreateTime FROM dbo.SplitString(@UpperClaIds,',',1) a JOIN dbo.Base_Fw b
ON ([dbo].FNC_ParseWords(@ServiceIds,b.ID)> '')
WHERE NOT EXISTS(SELECT 1 FROM dbo.Base_Fw_Ufd WHERE UpperClaId = a.Value AND SrvID = b.ID) ");

            pars.Add(new SqlParameter("@UpperClaIds", string.Join(",", ufds)));

            pars.Add(new SqlParameter("@ServiceIds", string.Join(",", srvIDs)));

            pars.Add(new SqlParameter("@CreateBy", this.CurrentUserInfo.UserID));
            pars.Add(new SqlParameter("@CreateTime", DateTime.Now));


            DbHelperSQL.ExecuteTransacSql(sbSqlInsert.ToString(),pars.ToArray());
        }

        public void DeleteInvalidData()
        {
            // Removes only links to items whose LBID starts with 'FWYG' and whose DOWNFLAG is 1;
            // links to deleted 'FWCL' items stay.
            string sql = @" delete from dbo.Base_Fw_Ufd where exists(select 1 FROM dbo.Base_Fw bf where dbo.Base_Fw_Ufd.SrvID = bf.ID and bf.LBID LIKE 'FWYG%' and bf.DOWNFLAG = 1)";

            DbHelperSQL.ExecuteSql(sql);
        }

        public List<EmployeeSrvItemListDgDTO> GetEmployeeClientSrvs(List<string> srvIDs, IDbConnection conn = null)
        {
            // IDs are quoted into an IN list with embedded single quotes doubled, and an empty
            // list yields IN (''). Rows are read by position, so the aliases do not affect the
            // mapping.
            string sql_2 = string.Format(@"SELECT a.ID AS 服务项目ID,a.MC AS 服务项目名称,a.DJ AS 小客户价格 FROM dbo.Base_Fw a WHERE a.ID in({0}) AND a.DOWNFLAG = 0", "'" + string.Join("','", srvIDs.Select(s => (s + "").Replace("'", "''"))) + "'");

            List<EmployeeSrvItemListDgDTO> data = new List<EmployeeSrvItemListDgDTO>();

            // A supplied conn is used for the reader; without one, the single-argument overload
            // runs.
            using (IDataReader dr = conn == null ? DbHelperSQL.ExecuteReader(sql_2) : DbHelperSQL.ExecuteReader(sql_2, conn))
            {
                while (dr.Read())
                {
                    data.Add(new EmployeeSrvItemListDgDTO
                    {
                        ServiceID = dr.GetValue(0) + "",
                        ServiceName = dr.GetValue(1) + "",
                        Money = DbHelperSQL.ToDecimal(dr.GetValue(2))
                    });
                }
            }

            return data;
        }
        /// <summary>
        /// 更新服务项目分类信息
        /// </summary>
        public bool Update(BranchSrvSetDTO dto)
        {
            string insertsql = @"INSERT INTO dbo.Base_SrvItem_Class
        ( ID ,
          LBBM ,
          LBMC,
          TEP,
          TEPOrder,
          ShowToLPReq,
          ShowToYGReq,
          CREATE_TIME ,
          CREATE_BY
        )
VALUES  ( @TypeID , -- ID - varchar(50)
          @TypeBM , -- LBBM - varchar(50)
          @TypeName , -- LBMC - varchar(50)
          0, -- TEP - int
          0, -- TEPOrder - int
          0, -- ShowToLPReq - int
          0, -- ShowToYGReq - int
          @Time , -- CREATE_TIME - datetime
          @UserID  -- CREATE_BY - varchar(50)
        )";
            string updatesql = @"UPDATE dbo.Base_SrvItem_Class SET
        LBBM = @TypeBM ,
        LBMC = @TypeName ,
        UPDATE_TIME = @Time ,
        UPDATE_BY = @UserID 
        WHERE ID = @TypeID";

            // Null values become empty strings (a missing TypeID gets a new ID), because a
            // SqlParameter whose Value is null is not sent at all.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@TypeID", string.IsNullOrEmpty(dto.TypeID) ? Guid.NewGuid().ToString() : dto.TypeID),
                new SqlParameter("@TypeBM", dto.TypeBM ?? ""),
                new SqlParameter("@TypeName", dto.TypeName ?? ""),
                new SqlParameter("@Time", DateTime.Now),
                new SqlParameter("@UserID", this.CurrentUserInfo.UserID ?? "")
            };

            // A null or empty TypeID selects the insert, which sets TEP to 0, so new categories
            // stay out of the TEP '1' branch listings. Otherwise only LBBM, LBMC and the update
            // audit fields change.
            return this.DbHelperSQL.ExecuteTransacSql(string.IsNullOrEmpty(dto.TypeID)?insertsql:updatesql, parameters) > 0;
        }



        /// <summary>
        /// 门店(ufd)的服务项目，ID 为链接的ID，价格为门店的(未设时为 DJ)；ufd 为空时为全部服务项目
        /// </summary>
        public IDataForPage<BranchSrvDTO> GetSrvsOfUFD(string LBID, string ufd, int pageNum, int pageSize)
        {
            string sql = string.IsNullOrEmpty(ufd)
                ? @"SELECT f.ID, f.ID AS SrvID, f.BM, f.MC AS NAME, l.lbmc AS LB, f.DJ AS FJG, f.DZ, f.JF
                    FROM Base_Fw f LEFT JOIN base_lb l ON l.lbid = f.LBID WHERE f.DOWNFLAG = 0 AND (@lb = '' OR f.LBID = @lb) ORDER BY f.BM"
                : @"SELECT u.ID, f.ID AS SrvID, f.BM, f.MC AS NAME, l.lbmc AS LB, ISNULL(u.Price, f.DJ) AS FJG, f.DZ, f.JF
                    FROM Base_Fw_Ufd u INNER JOIN Base_Fw f ON f.ID = u.SrvID LEFT JOIN base_lb l ON l.lbid = f.LBID
                    WHERE u.UpperClaId = @ufd AND f.DOWNFLAG = 0 AND (@lb = '' OR f.LBID = @lb) ORDER BY f.BM";
            return DALQuery.Page<BranchSrvDTO>(conn, sql, new { lb = LBID ?? "", ufd = ufd ?? "" }, pageNum, pageSize);
        }

        /// <summary>
        /// 门店服务项目(链接ID为 dto.ID)的价格 dto.FJG
        /// </summary>
        public bool UpdatePrice(BranchSrvSetDTO dto)
        {
            decimal price;
            if (!decimal.TryParse(dto.FJG, out price)) return false;
            return Dapper.SqlMapper.Execute(conn, "UPDATE Base_Fw_Ufd SET Price = @price WHERE ID = @ID", new { price, dto.ID }) > 0;
        }

        /// <summary>
        /// 服务组列表（Base_Fw_Ufd）里的未删除服务项目，编号为 BM，价格为 DJ
        /// </summary>
        public List<Base_YgSrvItemFwUfdToDg> GetBaseFwUfds()
        {
            return Dapper.SqlMapper.Query<Base_YgSrvItemFwUfdToDg>(conn, @"SELECT CONVERT(INT, f.BM) AS Id, f.MC AS F__Field, ISNULL(f.DJ, 0) AS F_y, f.MC AS F_servicename
                FROM Base_Fw f WHERE f.DOWNFLAG = 0 AND EXISTS (SELECT 1 FROM Base_Fw_Ufd u WHERE u.SrvID = f.ID AND u.UpperClaId NOT IN (SELECT ufd FROM Base_Branch))
                ORDER BY CONVERT(INT, f.BM)").ToList();
        }

        /// <summary>
        /// 编号（BM）为 id、在服务组列表里的未删除服务项目；不是自定义项目时为 null
        /// </summary>
        public Base_YgSrvItemFwUfdToDg GetBaseFwUfdById(int id)
        {
            return Dapper.SqlMapper.Query<Base_YgSrvItemFwUfdToDg>(conn, @"SELECT CONVERT(INT, f.BM) AS Id, f.MC AS F__Field, ISNULL(f.DJ, 0) AS F_y, f.MC AS F_servicename
                FROM Base_Fw f WHERE CONVERT(INT, f.BM) = @id AND f.DOWNFLAG = 0 AND EXISTS (SELECT 1 FROM Base_Fw_Ufd u WHERE u.SrvID = f.ID AND u.UpperClaId NOT IN (SELECT ufd FROM Base_Branch))",
                new { id }).FirstOrDefault();
        }

        #endregion;
    }
	#endregion;
}
