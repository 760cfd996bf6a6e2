/*
 * Maintains a two-level category scheme: main types live in Base_MainType and child categories in
 * base_lb, linked because a child's subject_id holds a main type's lb code. The add, update and
 * get methods for each level map DTO fields to columns through parameterised SQL. The lookup and
 * tree methods read children ordered by subject_id and then by the sort column px, which feeds
 * combo boxes and trees. NameIsNotRepeat checks a child name against the other children under the
 * same main type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using WelteLor.DAS.FrameWork;
using WelteLor.DTO;
using System.Linq;
using WelteLor.DTO.BaseInfo;
using Dapper;

namespace WelteLor.DAL
{
    public class Base_LbDAL : BaseDAL, IBase_LbDAL
    {
        protected override string TableName
        {
            get { return "Base_lb"; }
        }

        /// <summary>
        /// Inserts one child row, and subject_id takes TypeID_Main so the child is attached to its
        /// main type. The result is true when at least one row was written, and the using block
        /// disposes the connection once the insert returns.
        /// </summary>
        public bool AddChild(TypeChildSetDTO dto)
        {
            using (IDbConnection conn = SQLDB.GetSqlConnection())
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("  insert  into base_lb (lb,lbmc,px,subject_id )");
                sb.AppendFormat("  values (@lb ,@lbmc ,@px,@subject_id)  ");
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@lb", dto.lbCode));
                param.Add(new SqlParameter("@lbmc", dto.LBName));
                param.Add(new SqlParameter("@px", dto.sortCode));
                param.Add(new SqlParameter("@subject_id", dto.TypeID_Main));
                return SqlHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString(), param.ToArray()) > 0;
            }
        }

        /// <summary>
        /// With type 0 the id is removed from base_lb and also from every Base_MainType row whose
        /// lb equals it, both statements sent as one batch. Any other type deletes only the base_lb
        /// row.
        /// </summary>
        public void Delete(string id, int type)
        {
            if (type == 0)
            {
                string sql = @" delete base_lb where lbid=@lbID ;delete Base_MainType where lb=@lbID ";
                SQLDB.ExecuteNonQuery(CommandType.Text, sql, new SqlParameter("@lbID", id));
            }
            else
            {
                string sql = @" delete base_lb where lbid=@lbID";
                SQLDB.ExecuteNonQuery(CommandType.Text, sql, new SqlParameter("@lbID", id));
            }
        }

        public IList<ILookupDTO> GetLBLookupsForCombox(string type, bool isHaveMainTypeID)
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            // subject_id is aliased as lb_subject_id so the bracketed label below can read it next
            // to lb.
            string columnName = "lbID, lbmc, base_lb.lb, subject_id lb_subject_id";
            string tableJoin = @"
                        base_lb 
                        left join Base_MainType c on base_lb.subject_id = c.lb 
                        
                        ";

            // Children without a subject_id are skipped, which also keeps the string cast of
            // lb_subject_id away from DBNull.
            string where = "subject_id is not null";

            // Ordering by subject_id and then px groups the children by main type in their set
            // order.
            DataTable table = SQLDB.Query(columnName, tableJoin, where, "subject_id, base_lb.px", CommandType.Text);
            foreach (DataRow row in table.Rows)
            {
                ILookupDTO lookup = new LookupDTO();
                lookup.ID = (string)row["lbID"];
                // With isHaveMainTypeID the text carries the main type in brackets, for example lb
                // A01 under subject_id M1 gives A01(M1). Otherwise the text is lb alone, and the
                // ID is always lbID.
                if (isHaveMainTypeID)
                    lookup.Text = (string)row["lb"] + "(" + (string)row["lb_subject_id"] + ")";
                else
                    lookup.Text = (string)row["lb"];
                list.Add(lookup);
            }

            return list;
        }

        public List<ILookupDTO> GetLBTreeBase(int type, bool isShowBigSmall)
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            string columnName = "lbid, lb, lbmc, subject_id";
            string tableName = "base_lb";
            string where = "";
            // Types 1 to 3 each narrow the tree to one fixed subject_id literal, while 0 and any
            // other value keep every child.
            switch (type)
            {
                case 0:
                    break;
                case 1:
                    where = " subject_id ='一'";
                    break;
                case 2:
                    where = " subject_id ='二'";
                    break;
                case 3:
                    where = " subject_id ='三'";
                    break;
                default:
                    break;
            }

            // The subject_id is not null test is always present, so the header logic below never
            // casts a DBNull.
            if (where != "")
                where = "subject_id is not null and " + where;
            else
                where = "subject_id is not null";

            // Sorting by subject_id first makes each main group arrive as one unbroken run, which
            // is what lets a header be emitted only once per group.
            string orderBy = "subject_id, px";
            DataTable table = SQLDB.Query(columnName, tableName, where, orderBy, CommandType.Text);

            ILookupDTO lookup;
            string subjectID_LB_Up = "";
            foreach (DataRow row in table.Rows)
            {
                // When isShowBigSmall is set, a header entry with the subject_id as both ID and
                // Text is added each time subject_id changes. For example, rows (M1,a), (M1,b),
                // (M2,c) yield M1, a, b, M2, c, and without the flag only a, b, c appear.
                if (isShowBigSmall && subjectID_LB_Up != (string)row["subject_id"])
                {
                    lookup = new LookupDTO();
                    lookup.ID = (string)row["subject_id"];
                    lookup.Text = (string)row["subject_id"];
                    list.Add(lookup);
                    subjectID_LB_Up = (string)row["subject_id"];
                }
                // Child entries use lb for both ID and Text, not lbid.
                lookup = new LookupDTO();
                lookup.ID = (string)row["lb"];
                lookup.Text = (string)row["lb"];
                list.Add(lookup);
            }

            return list;
        }

        public bool IsCanDel(string id, int type)
        {
            bool isCan = GetItemCount(id, type) == 0;
            return isCan;
        }

        public int GetItemCount(string id, int type)
        {
            switch (type)
            {
                case 0:
                    return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM base_lb WHERE subject_id=@id", new { id });
                case 1:
                    return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_Fw WHERE (LBID=@id OR UpperClasCode=@id) AND DOWNFLAG=0", new { id });
                default:
                    return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_Cp WHERE LB=@id AND DeleteTag='0'", new { id });
            }
        }

        public IList<ILookupDTO> GetLbTree(string typeCode)
        {
            List<ILookupDTO> mains = new List<ILookupDTO>();
            foreach (dynamic m in conn.Query("SELECT id, lb, label FROM Base_MainType WHERE typeCode=@typeCode ORDER BY px, id", new { typeCode }))
            {
                ILookupDTO main = new LookupDTO();
                main.ID = Convert.ToString(m.id);
                main.Text = (string)m.label;
                main.Data = new System.Collections.Hashtable();
                main.Data["lb"] = (string)m.lb;
                main.Childrens = new List<ILookupDTO>();
                foreach (dynamic c in conn.Query("SELECT lbid, lb, lbmc FROM base_lb WHERE subject_id=@lb ORDER BY px, lb", new { lb = (string)m.lb }))
                {
                    ILookupDTO child = new LookupDTO();
                    child.ID = (string)c.lbid;
                    child.Text = (string)c.lbmc;
                    child.Data = new System.Collections.Hashtable();
                    child.Data["lb"] = (string)c.lb;
                    child.Data["main"] = main.ID;
                    main.Childrens.Add(child);
                }
                mains.Add(main);
            }
            return mains;
        }

        public string GetNextLbCode(string mainLb)
        {
            // 大类代码为两位数字；小类代码为大类代码后加两位序号
            IEnumerable<string> codes = string.IsNullOrEmpty(mainLb)
                ? conn.Query<string>("SELECT lb FROM Base_MainType")
                : conn.Query<string>("SELECT lb FROM base_lb WHERE subject_id=@mainLb", new { mainLb });
            int prefix = string.IsNullOrEmpty(mainLb) ? 0 : mainLb.Length;
            int max = 0;
            foreach (string code in codes)
            {
                int n;
                if (code != null && code.Length > prefix && int.TryParse(code.Substring(prefix), out n) && n > max)
                    max = n;
            }
            return (mainLb ?? "") + (max + 1).ToString("00");
        }

        public bool MainIsNotRepeat(string name, string lbCode, string typeCode, string id = "")
        {
            return conn.ExecuteScalar<int>(@"SELECT COUNT(*) FROM Base_MainType
                WHERE ((label=@name AND typeCode=@typeCode) OR lb=@lbCode) AND CONVERT(VARCHAR(20), id)<>@id",
                new { name, lbCode, typeCode, id = id ?? "" }) == 0;
        }

        public bool UpdateChild(TypeChildSetDTO dto)
        {
            StringBuilder sb = new StringBuilder();

            // Only lb, lbmc and px are rewritten and subject_id is left as it is, so this cannot
            // move a child to another main type. The result is true when a row with that lbid was
            // updated.
            sb.AppendFormat(@" update  dbo.Base_lb
                                set lb =@lb ,
                                lbmc =@lbmc, px = @px
                               where lbid = @lbid ");
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter("@lb", dto.lbCode));
            param.Add(new SqlParameter("@lbmc", dto.LBName));
            param.Add(new SqlParameter("@px", dto.sortCode));
            param.Add(new SqlParameter("@lbid", dto.ID));
            using (IDbConnection conn = SQLDB.GetSqlConnection())
                return SqlHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString(), param.ToArray()) > 0;
        }

        public bool NameIsNotRepeat(string name, string typeCode, string id = "")
        {
            string columnName = "count(*)";
            string tableName = "base_lb";
            // Counts children with the same lbmc under the same subject_id. A non-empty id adds
            // lbid <> @lbid so the record being edited is not counted against itself. For example,
            // saving lbid 12 under a name only it holds counts 0 and returns true.
            string where = " lbmc = @name AND subject_id = @subject_id ";
            where += id == "" ? "" : " AND lbid <> @lbid ";
            SqlParameter[] para ={
                                new SqlParameter("@name", name),
                                new SqlParameter("@lbid", id),
                                new SqlParameter("@subject_id", typeCode)
                            };

            int result;
            using (IDbConnection conn = SQLDB.GetSqlConnection())
                result = Convert.ToInt32(SQLDB.ExecuteScalar(conn, CommandType.Text, @" select " + columnName + " from " + tableName + " where " + where, para));
            return result == 0;
        }

        public IList<ILookupDTO> GetMainLBLookups(string typeCode)
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            // Both Text and ID come from the lb column, so the lookup id is the main type's lb
            // code, the value that children store in subject_id.
            string columnName = "lb lbmc, lb id";
            string tableJoin = "Base_MainType";
            // typeCode is a semicolon-separated list of tokens, each made of Base_MainType
            // followed by an id, and a row matches when its token appears between semicolons. For
            // example, Base_MainType3;Base_MainType7 returns ids 3 and 7. Wrapping the list in
            // semicolons stops id 3 from matching inside 31, and doubling quotes keeps a quote in
            // typeCode as text within the literal. A null typeCode becomes empty and matches no
            // row.
            string where = " ';" + (typeCode ?? "").Replace("'", "''") + ";' LIKE '%;' + RTRIM('Base_MainType' + CONVERT(NVARCHAR(50), id)) + ';%' ";
            string orderBy = "px, id";
            DataTable table = SQLDB.Query(columnName, tableJoin, where, orderBy);
            foreach (DataRow row in table.Rows)
            {
                ILookupDTO lookup = new LookupDTO();
                lookup.Text = (string)row["lbmc"];
                lookup.ID = (string)row["id"];
                list.Add(lookup);
            }
            return list;
        }

        public TypeChildSetDTO GetChildInfo(string id, string typeCode)
        {
            TypeChildSetDTO info = new TypeChildSetDTO();
            string columnName = "lbid,lb,lbmc,px,subject_id";
            string tableJoin = "Base_lb";
            string where = " lbid = @lbid ";
            SqlParameter[] para ={
                                     new SqlParameter("@lbid", id)
                                 };
            // Reads one child by lbid, and TypeID_Main is copied from the typeCode argument rather
            // than read from subject_id. lbmc and px are cast directly, so a NULL in either column
            // throws InvalidCastException.
            DataRow row = SQLDB.QuerySingle(columnName, tableJoin, where, para);
            info.ID = row["lbid"].ToString();
            info.lbCode = row["lb"].ToString();
            info.LBName = (string)row["lbmc"];
            info.sortCode = (int)row["px"];
            info.TypeID_Main = typeCode; //类别的父ID
            return info;
        }

        public bool AddMain(TypeMainSetDTO dto)
        {
            using (IDbConnection conn = SQLDB.GetSqlConnection())
            {
                StringBuilder sb = new StringBuilder();
                // typeLabelName goes to the label column and typeFatherCode to the typeCode
                // column, while lb is the code that children reference through subject_id.
                sb.AppendFormat("  insert  into Base_MainType (   lb ,label ,typeCode ,colSpace ,px )");
                sb.AppendFormat("  values (  @lb ,@bt ,@typeCode ,@colSpace ,@px)  ");
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@lb", dto.lbCode));
                param.Add(new SqlParameter("@bt", dto.typeLabelName));
                param.Add(new SqlParameter("@typeCode", dto.typeFatherCode));
                param.Add(new SqlParameter("@colSpace", dto.colSpace));
                param.Add(new SqlParameter("@px", dto.sortCode));

                // True when the insert wrote a row, and the using block disposes the connection
                // afterwards.
                return SqlHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString(), param.ToArray()) > 0;
            }
        }

        public bool UpdateMain(TypeMainSetDTO dto)
        {
            StringBuilder sb = new StringBuilder();

            // The main type is matched by its id column and its lb is rewritten too, so children
            // whose subject_id held the old lb are not changed along with it.
            sb.AppendFormat(@" update   Base_MainType
                                set  
                                lb =@lb ,
                                label =@bt ,
                                typeCode=@typeCode ,
                                colSpace = @colSpace ,
                                px =@px
                                where  id =@id ");
            List<SqlParameter> param = new List<SqlParameter>();

            param.Add(new SqlParameter("@lb", dto.lbCode));
            param.Add(new SqlParameter("@bt", dto.typeLabelName));
            param.Add(new SqlParameter("@typeCode", dto.typeFatherCode));
            param.Add(new SqlParameter("@colSpace", dto.colSpace));
            param.Add(new SqlParameter("@px", dto.sortCode));
            param.Add(new SqlParameter("@id", dto.ID));

            using (IDbConnection conn = SQLDB.GetSqlConnection())
                return SqlHelper.ExecuteNonQuery(conn, CommandType.Text, sb.ToString(), param.ToArray()) > 0;
        }

        public TypeMainSetDTO GetMainInfo(string id, string typeCode)
        {
            TypeMainSetDTO info = new TypeMainSetDTO();
            string columnName = "id,lb,label,typeCode,colSpace,px";
            string tableJoin = "Base_MainType";
            string where = "  id = @subJectID";
            SqlParameter[] para ={
                                     new SqlParameter("@subJectID", id)
                                 };

            // Reads one main type by its id column. label, typeCode, colSpace and px are cast
            // directly, so a NULL in any of them throws InvalidCastException.
            DataRow row = SQLDB.QuerySingle(columnName, tableJoin, where, para);

            info.ID = row["id"].ToString();
            info.lbCode = row["lb"].ToString();
            info.typeLabelName = (string)row["label"];
            info.typeFatherCode = (string)row["typeCode"];
            info.colSpace = (string)row["colSpace"];
            info.sortCode = (int)row["px"];

            return info;
        }
    }
}
