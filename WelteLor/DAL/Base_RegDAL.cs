/*
 * Keeps branch registration rows in Reg, keyed by ufd, holding address, post number, account name,
 * opening bank and two integer values, with RecordStatus used for logical deletion. Branch reads
 * start from VIEWUFD and left-join Reg, so units in the view are listed even without a live
 * registration row. Deletion only marks RecordStatus inside a transaction, and reads and updates
 * skip rows marked Deleted. Per-branch settings come from sys_reg, falling back to the inherited
 * Ufd when no branch is given.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using WelteLor.DAS.FrameWork;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections;
using WelteLor.DTO.Main;
using Dapper;

namespace WelteLor.DAL
{
    public class Base_RegDAL : BaseDAL, IBase_RegDAL, ILogicDelEnable, INameRepeatCheckEnable, ITransEnable, IDALOpenConn
    {
        protected override string TableName
        {
            get { return "Reg"; }
        }

        public bool Add(BranchSetDTO dto)
        {
            using (IDbConnection conn = SQLDB.GetSqlConnection())
            {
                StringBuilder sb = new StringBuilder();
                // The row is the store's (ufd UFD); columns map as dz Address, yb PostNumber, km
                // AccountName, khh OpenBank, xxbmjd SetMonthSale and cpjd SetMonthTask; Update and
                // GetBranchInfo use the same mapping. The result is true when a row was written.
                sb.AppendFormat("  insert  into Reg (  ufd ,dz ,yb ,km ,khh ,xxbmjd ,cpjd )");
                sb.AppendFormat("  values (  @ufd ,@dz ,@yb ,@km ,@khh ,@xxbmjd ,@cpjd)  ");
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@ufd", dto.UFD));
                param.Add(new SqlParameter("@dz", dto.Address));
                param.Add(new SqlParameter("@yb", dto.PostNumber));
                param.Add(new SqlParameter("@km", dto.AccountName));
                param.Add(new SqlParameter("@khh", dto.OpenBank));
                param.Add(new SqlParameter("@xxbmjd", dto.SetMonthSale));
                param.Add(new SqlParameter("@cpjd", dto.SetMonthTask));

                return SqlHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString(), param.ToArray()) > 0;
            }
        }

        public WelteLor.DTO.Branch.BranchSetDTO GetBranchInfo(string id)
        {
            // UFD is named by its table: VIEWUFD and Reg both have it.
            string columnName = "VIEWUFD.UFD,Reg.RecordStatus,DZ,YB,KM,KHH,XXBMJD,CPJD";
            // A store without a live Reg row still gives its VIEWUFD row (the join already leaves
            // deleted Reg rows out), so such a store reads as a new record.
            string where = "VIEWUFD.ufd =@UFD";
            // Deleted Reg rows are excluded in the join condition itself, so a branch's VIEWUFD
            // row is paired only with a live registration row.
            string tables = "VIEWUFD left join Reg on reg.recordStatus <> 'Deleted' and VIEWUFD.UFD = Reg.ufd ";
            SqlParameter[] para ={
                                     new SqlParameter("@UFD", id)
                                 };
            DataRow row = SQLDB.QuerySingle(columnName, tables, where, para);

            WelteLor.DTO.Branch.BranchSetDTO info = new WelteLor.DTO.Branch.BranchSetDTO();

            // UFD is trimmed of surrounding whitespace and used as both ID and UFD.
            info.ID = ((string)row["UFD"]).Trim();
            info.UFD = ((string)row["UFD"]).Trim();

            // An empty RecordStatus sets IsAddNewRecord, and ReadOnlyRecord is derived from the
            // same status string.
            if (string.IsNullOrEmpty(row["RecordStatus"] as string))
                info.IsAddNewRecord = true;
            else
                info.IsAddNewRecord = false;

            info.ReadOnlyRecord = LR.IsReadonly(row["RecordStatus"] as string ?? "");

            // Each Reg column that is DBNull falls back to an empty string or 0, so the DTO never
            // holds DBNull.
            if (row["DZ"] is DBNull) info.Address = "";
            else info.Address = (string)row["DZ"];
            if (row["YB"] is DBNull) info.PostNumber = "";
            else info.PostNumber = (string)row["YB"];
            if (row["KM"] is DBNull) info.AccountName = "";
            else info.AccountName = (string)row["KM"];
            if (row["KHH"] is DBNull) info.OpenBank = "";
            else info.OpenBank = (string)row["KHH"];
            if (row["XXBMJD"] is DBNull) info.SetMonthSale = 0;
            else info.SetMonthSale = (int)row["XXBMJD"];
            if (row["CPJD"] is DBNull) info.SetMonthTask = 0;
            else info.SetMonthTask = (int)row["CPJD"];

            return info;
        }

        /// <summary>
        /// 门店名称(Base_Branch.DepName)、联系人、电话与通店消费/储值，读入 dto
        /// </summary>
        public void GetBranchDetail(BranchSetDTO dto)
        {
            DataTable dt = DB.Select(@"select b.DepName, r.lxr, r.dh, r.tdxf, r.tdcz from Base_Branch b
                left join Reg r on r.ufd = b.ufd where b.ufd = @ufd", "@ufd", dto.UFD);
            if (dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            dto.NAME = row["DepName"] as string ?? "";
            dto.DLXR = row["lxr"] as string ?? "";
            dto.DTEL = row["dh"] as string ?? "";
            dto.UseBranchsConsume = row["tdxf"] as string ?? "0";
            dto.UseBranchsSave = row["tdcz"] as string ?? "0";
        }

        /// <summary>
        /// 保存门店名称、联系人、电话与通店消费/储值；门店或其登记行不存在时先建立
        /// </summary>
        public bool SaveBranchDetail(BranchSetDTO dto)
        {
            IDbConnection db = conn;
            if (db.Execute("update Base_Branch set DepName=@name where ufd=@ufd", new { name = dto.NAME, ufd = dto.UFD }) == 0
                && db.ExecuteScalar<int>("select count(*) from Base_Branch where ufd=@ufd", new { ufd = dto.UFD }) == 0)
            {
                db.Execute("insert into Base_Branch (ufd, DepName) values (@ufd, @name)", new { ufd = dto.UFD, name = dto.NAME });
            }
            if (db.ExecuteScalar<int>("select count(*) from Reg where ufd=@ufd", new { ufd = dto.UFD }) == 0)
            {
                db.Execute("insert into Reg (ufd, RecordStatus) values (@ufd, 'Normal')", new { ufd = dto.UFD });
            }
            return db.Execute("update Reg set lxr=@lxr, dh=@dh, tdxf=@tdxf, tdcz=@tdcz where ufd=@ufd",
                new { lxr = dto.DLXR, dh = dto.DTEL, tdxf = dto.UseBranchsConsume, tdcz = dto.UseBranchsSave, ufd = dto.UFD }) > 0;
        }

        /// <summary>
        /// 没有别的门店用这个名称
        /// </summary>
        public bool BranchNameIsNotRepeat(string name, string ufd)
        {
            return conn.ExecuteScalar<int>("select count(*) from Base_Branch where DepName=@name and ufd<>@ufd",
                new { name, ufd = ufd ?? "" }) == 0;
        }

        public List<WelteLor.DTO.Branch.BranchListDTO> GetBranchList(bool showDel)
        {
            List<BranchListDTO> list = new List<BranchListDTO>();
            // ISNULL gives units with no Reg row the status Normal and a CYR of 1. UFD is named by
            // its table: the joined registration rows have one too.
            string columnName = "VIEWUFD.UFD,ISNULL(rgn.RecordStatus,'Normal') RecordStatus,ISNULL(rgn.CYR,'1') CYR,RGN";
            // The subquery joins each Reg row, deleted ones too so that their status reaches the
            // filter below, to base_yg rows of the same ufd that are not deleted and have state 1. CYR counts those matches and RGN is 1 when there is at
            // least one: three such rows give CYR 3 and RGN 1, and none gives 0 and 0.
            string tables = @"VIEWUFD 
                              left join (select Reg.RecordStatus ,Reg.ufd ,base_yg.ufd CyUfd, 
                              sum(case isnull(base_yg.ufd,'') when '' then 0 else 1 end) CYR, 
                              max(case isnull(base_yg.ufd,'') when '' then 0 else 1 end) RGN,
                              Reg.ufd DepufD
                              from Reg left join base_yg  
                              on base_yg.RecordStatus <> 'Deleted' and base_yg.state=1 and Reg.ufd = base_yg.ufd 
                              group by Reg.RecordStatus , Reg.ufd,base_yg.ufd ,base_yg.ufd ) as rgn on rgn.DepufD =[VIEWUFD].UFD ";
            DataTable table = SQLDB.Query(columnName, tables);
            foreach (DataRow row in table.Rows)
            {
                BranchListDTO info = new BranchListDTO();
                info.ID = ((string)row["UFD"]).Trim();
                info.UFD = ((string)row["UFD"]).Trim();
                info.RecordStatus = (string)row["RecordStatus"];
                info.ReadOnlyRecord = LR.IsReadonly(info.RecordStatus);
                // With showDel true only read-only records are kept, and with false only the
                // others, so one call never returns both kinds.
                if (info.ReadOnlyRecord == showDel)
                {
                    list.Add(info);
                }
            }
            return list;
        }

        public IList<ILookupDTO> GetUFDLookups()
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            // Text joins the code and the department name with a hyphen, for example UFD 01 with
            // DepName Sales gives 01-Sales.
            string columnName = "UFD, UFD + '-' + DepName Text";
            string tableJoin = "VIEWUFD";
            DataTable table = SQLDB.Query(columnName, tableJoin);
            foreach (DataRow row in table.Rows)
            {
                ILookupDTO lookup = new LookupDTO();
                lookup.ID = (string)row["UFD"];
                lookup.Text = (string)row["Text"];
                list.Add(lookup);
            }
            return list;
        }

        public override bool IsDel(string id, bool isDel)
        {
            using (IDbConnection conn = SQLDB.GetSqlConnection())
            {
                using (IDbTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        // The Reg row for the UFD is marked Deleted rather than removed (Normal again
                        // when isDel is false), so the reads that filter out Deleted stop seeing it. The helper is handed the
                        // transaction's connection because SqlClient requires a command enlisted
                        // in a transaction to run on that transaction's connection. On any
                        // exception the change is rolled back and false is returned instead of
                        // throwing.
                        RecordStatus rs = new RecordStatus(SQLDB, SqlHelper);
                        rs.ByteConn = conn;
                        rs.SetRecordStatus("Reg", "UFD", id, "RecordStatus", isDel ? RecordStatusValue.Deleted : RecordStatusValue.Normal, CommandType.Text, trans);
                        trans.Commit();
                        return true;
                    }
                    catch (Exception e)
                    {
                        trans.Rollback();
                        return false;
                    }
                }
            }
        }

        public bool Update(BranchSetDTO dto)
        {
            using (IDbConnection conn = SQLDB.GetSqlConnection())
            {
                StringBuilder sb = new StringBuilder();
                // Only a non-deleted row for dto.UFD is changed; if none exists, zero rows are
                // affected and the method returns false.
                sb.AppendFormat(@" update reg
                                set  
                                DZ =@DZ ,
                                YB =@YB ,
                                KM =@KM ,
                                KHH =@KHH ,
                                xxbmjd =@xxbmjd ,
                                cpjd =@cpjd
                                where ufd =@ufd and recordStatus <> 'Deleted' ");
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@DZ", dto.Address));
                param.Add(new SqlParameter("@YB", dto.PostNumber));
                param.Add(new SqlParameter("@KM", dto.AccountName));
                param.Add(new SqlParameter("@KHH", dto.OpenBank));
                param.Add(new SqlParameter("@xxbmjd", dto.SetMonthSale));
                param.Add(new SqlParameter("@cpjd", dto.SetMonthTask));
                param.Add(new SqlParameter("@ufd", dto.UFD));

                return SqlHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString(), param.ToArray()) > 0;
            }
        }

        public void DbClear(string type,string ufd, IDbTransaction trans = null)
        {
            // GetSPCommonConds(false) supplies shared values by position: index 1 feeds @djrq, 2
            // feeds @czry and 3 feeds @czyxm, so these indexes must follow the order that method
            // returns. The procedure runs in the caller's transaction when one is given (on its
            // connection), else on this DAL's own connection.
            SqlParameter[] sps = this.GetSPCommonConds(false);
            SqlHelper.ExecuteNonQuery(trans.On(conn), trans, CommandType.StoredProcedure, @"sp_dic_clear ",
                new SqlParameter("@type",type),//清零类别  1 序号清零 2档案分析
                new SqlParameter("@ufd",ufd),
                new SqlParameter("@djrq", sps[1].Value),
                new SqlParameter("@czry", sps[2].Value),
                new SqlParameter("@czyxm", sps[3].Value));
        }

        public WelteLor.DTO.Main.MainSingleDTO GetInfoSingle()
        {  //部门表
            WelteLor.DTO.Main.MainSingleDTO record = new WelteLor.DTO.Main.MainSingleDTO();
            string Table = "Reg";
            string Items = @"  
          ufd
           ";
            // QuerySingle on Reg has no where clause, so ufd comes from whichever row it returns;
            // every other field is set to an empty string.
            DataRow row = SQLDB.QuerySingle(Items, Table);
            record.UFD = (string)row["ufd"];
            record.ForeDB = "";
            record.ForeUserID = "";
            record.ForeUserName = "";
            record.ForeUserUFD = "";
            record.ForeUserAuthor = "";

            record.CopyDB = "";
            record.DesktopDB = "";
            record.SystemUserID = "";

            record.DownloadDB = "";
            // DownloadDBPath copies DownloadDB, so it is empty as well.
            record.DownloadDBPath = record.DownloadDB;

            record.JscomputerDB = "";
            record.JscomputerDB = "";
            record.Logon = "";
            record.LogonKH = "";
            record.LogonName = "";
            record.LogonUser = "";
            record.LogonUserKH = "";
            record.LogonUserName = "";


            return record;
        }
        public WelteLor.DTO.Main.MainForegroudDTO GetInfoForeground()
        {
            WelteLor.DTO.Main.MainForegroudDTO record = new WelteLor.DTO.Main.MainForegroudDTO();

            string Table1 = "Reg";
            string Items1 = @"  UFD ";


            // Follows the same pattern as GetInfoSingle for the foreground DTO: only UFD is read,
            // and the remaining fields are empty strings.
            DataRow row1 = SQLDB.QuerySingle(Items1, Table1);
            // The query names UFD but the row is read as ufd. DataRow column lookup falls back to
            // a case-insensitive match, so the two names resolve to the same column.
            record.UFD = (string)row1["ufd"];
            record.ForeDB = "";
            record.ForeUserID = "";
            record.ForeUserName = "";
            record.ForeUserUFD = "";
            record.ForeUserAuthor = "";
            record.SystemUserID = "";
            return record;
        }

        /// <summary>
        /// 从系统设置表中查询指定字段的值
        /// </summary>
        /// <param name="columnName">字段名</param>
        /// <param name="ufd">部门编号，为空时取当前部门</param>
        /// <returns>字段值</returns>
        public object GetSystemSet(string columnName, string ufd = "")
        {
            // columnName goes straight into the select list and also indexes the returned row, so
            // it must be one plain column name of sys_reg. The value comes back as object and is
            // DBNull when the column is NULL.
            string tableJoin = "sys_reg";
            string where = " ufd = @ufd ";
            // A null or empty ufd is replaced by the inherited Ufd, so calls without a branch read
            // the current one.
            SqlParameter[] pamas = { new SqlParameter("@ufd", string.IsNullOrEmpty(ufd) ? Ufd : ufd) };
            DataRow row = base.SQLDB.QuerySingle(columnName, tableJoin, where, pamas);
            return row[columnName];
        }
        public DataRow GetSystemSets(List<string> columns, string ufd = "", IDbConnection conn = null)
        {
            // The names are joined with commas into one select list, so the returned row has one
            // column for each entry, in the given order.
            string columnName = string.Join(",", columns.ToArray());
            string tableJoin = "sys_reg";
            string where = " ufd = @ufd ";
            SqlParameter[] pamas = { new SqlParameter("@ufd", string.IsNullOrEmpty(ufd) ? Ufd : ufd) };
            // conn is passed through so a caller can read settings on a connection it already
            // holds, and the ufd fallback matches GetSystemSet.
            return base.SQLDB.QuerySingle(columnName, tableJoin, where, pamas, conn);
        }

        /// <summary>
        /// 今天的下一个单据序号：单号是 yyMMdd 加四位序号（jxc_dan.dno），取今天已有单号中最大的序号加一，
        /// 今天还没有单据时为 1
        /// </summary>
        public string GetDocMaxNum()
        {
            string today = DateTime.Now.ToString("yyMMdd");
            int max = 0;
            DataTable table = SQLDB.Query("dno", "jxc_dan", "dno LIKE @prefix AND LEN(dno) = 10", "dno", CommandType.Text,
                new SqlParameter("@prefix", today + "____"));
            foreach (DataRow row in table.Rows)
            {
                int num;
                if (int.TryParse(((string)row["dno"]).Substring(6), out num) && num > max) max = num;
            }
            return (max + 1).ToString();
        }
    }
}
