/*
 * Reads and writes the Base_Fw service item table through DbHelperSQL. Add and Update write the
 * same columns from a SrvItemSetDTO, taking audit time and user from the clock and
 * CurrentUserInfo, and GetInfo reads one item back by ID. GetSrvsForList and GetSrvForExcel share
 * GetSrvsListBase. That method turns query arguments into AND clauses, pages the result through
 * BDP.PageSql and returns a DataTable. The two branch listings run their own paged queries, which
 * add per-client remind data. Rows with DOWNFLAG = 1 are left out of every read except GetBMAuto.
 */
#region using;
using WelteLor.DTO.BaseInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using WelteLor.Common;
using WelteLor.DTO.Branch;
using Dapper;

#endregion;

namespace WelteLor.DAL
{
	#region Base_FwDAL Impl

    /// <summary>
    /// The class holds no fields. Every method builds its SQL and parameters afresh and works
    /// through the inherited DbHelperSQL, BDP and CurrentUserInfo members.
    /// </summary>
    public class Base_FwDAL : BaseDAL, IBase_FwDAL
        , ILogicDelEnable
	{
        #region Protected Methods
        /// <summary>
        /// Names the table for the base class. The SQL strings below spell out Base_Fw themselves,
        /// so changing this value does not change them.
        /// </summary>
        protected override string TableName
        {
            get { return "Base_Fw"; }
        }
        #endregion;
        #region Interface Methods

        /// <summary>
        /// 逻辑删除(ILogicDelEnable)：服务项目以 DOWNFLAG 标记删除，读取时都排除 DOWNFLAG = 1 的行
        /// </summary>
        public override bool IsDel(string id, bool isDel)
        {
            return conn.Execute("UPDATE Base_Fw SET DOWNFLAG=@DOWNFLAG, UPDATE_TIME=@UPDATE_TIME, UPDATE_BY=@UPDATE_BY WHERE ID=@ID",
                new { DOWNFLAG = isDel ? 1 : 0, UPDATE_TIME = ModifyDate, UPDATE_BY = Operator, ID = id }) > 0;
        }

        /// <summary>
        /// Inserts a new item and returns its generated ID, or an empty string when
        /// ExecuteTransacSql reports -1. The insert checks neither CODE nor MC for clashes;
        /// IsNameOrCodeNonRepeat does that.
        /// </summary>
        public string Add(SrvItemSetDTO dto)
        {
            // The ID is created here rather than taken from dto.ID, so any ID already on the DTO
            // is ignored.
            string ID = Guid.NewGuid().ToString();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Base_Fw(");
            // This list has 30 columns. CREATE_TIME and CREATE_BY are filled from the process
            // clock and the current user, not from the DTO.
            strSql.Append("ID,LBID,CODE,BM,MC,FIRSTLTR,DJ,DW,HLJL,XMJS,CLJL,FWSM,XMBZ,YG,CREATE_TIME,CREATE_BY,ProfitSet,CashWay,Scblx,Scbmbl,Yjblx,Yjbmbl,EnableTicheng,IsOffline,UseScope,UpperClasCode,SecondClasCode,TypeClasCode,ekCode,ExId)");
            strSql.Append(" values (");

            #region VALUES

            strSql.Append("@ID,@LBID,@CODE,@BM,@MC,@FIRSTLTR,@DJ,@DW,@HLJL,@XMJS,@CLJL,@FWSM,@XMBZ,@YG,@CREATE_TIME,@CREATE_BY,@ProfitSet,@CashWay,@Scblx,@Scbmbl,@Yjblx,@Yjbmbl,@EnableTicheng,@IsOffline,@UseScope,@UpperClasCode,@SecondClasCode,@TypeClasCode,@ekCode,@ExId)");

            #endregion

            strSql.Append(";");

            #region Parameters

            // Values are set by array index below. A parameter inserted or moved here shifts every
            // later value onto the wrong column, so this array, the column list and the VALUES
            // list must stay in the same order.
            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@ID",SqlDbType.VarChar,50),
					new SqlParameter("@LBID",SqlDbType.VarChar,50),
					new SqlParameter("@CODE",SqlDbType.VarChar,50),
					new SqlParameter("@BM",SqlDbType.VarChar,50),
					new SqlParameter("@MC",SqlDbType.VarChar,50),
					new SqlParameter("@FIRSTLTR",SqlDbType.VarChar,50),
					new SqlParameter("@DJ",SqlDbType.Decimal,9),
					new SqlParameter("@DW",SqlDbType.VarChar,50),
					new SqlParameter("@HLJL",SqlDbType.Int,4),
					new SqlParameter("@XMJS",SqlDbType.Int,4),
					new SqlParameter("@CLJL",SqlDbType.Int,4),
					new SqlParameter("@FWSM",SqlDbType.VarChar,2000),
					new SqlParameter("@XMBZ",SqlDbType.VarChar,2000),
					new SqlParameter("@YG",SqlDbType.Int,4),
					new SqlParameter("@CREATE_TIME",SqlDbType.DateTime),
					new SqlParameter("@CREATE_BY",SqlDbType.VarChar,50),
                    new SqlParameter("@ProfitSet",SqlDbType.VarChar,50),
                    new SqlParameter("@CashWay",SqlDbType.Int,4),
                    new SqlParameter("@Scblx",SqlDbType.Int,4),
                    new SqlParameter("@Scbmbl",SqlDbType.Decimal,9),
                    new SqlParameter("@Yjblx",SqlDbType.Int,4),
                    new SqlParameter("@Yjbmbl",SqlDbType.Decimal,9),
                    new SqlParameter("@EnableTicheng",SqlDbType.Bit,1),
                    new SqlParameter("@IsOffline",SqlDbType.Bit,1),
                    new SqlParameter("@UseScope",SqlDbType.Int,4),
                    new SqlParameter("@UpperClasCode",SqlDbType.VarChar,50),
                    new SqlParameter("@SecondClasCode",SqlDbType.VarChar,50),
                    new SqlParameter("@TypeClasCode",SqlDbType.VarChar,50),
                    new SqlParameter("@ekCode",SqlDbType.VarChar,50),
                    new SqlParameter("@ExId",SqlDbType.Int,4)
            };

			parameters[0].Value = ID;
			parameters[1].Value = dto.LBID;
			parameters[2].Value = dto.CODE;
			parameters[3].Value = dto.BM;
			parameters[4].Value = dto.MC;
			parameters[5].Value = dto.FIRSTLTR;
			parameters[6].Value = dto.DJ;
			parameters[7].Value = dto.DW;
			parameters[8].Value = dto.HLJL;
			parameters[9].Value = dto.XMJS;
			parameters[10].Value = dto.CLJL;
			parameters[11].Value = dto.FWSM;
			parameters[12].Value = dto.XMBZ;
			parameters[13].Value = dto.YG;
			// This is the local time of this process, not the database server's time.
			parameters[14].Value = DateTime.Now;
			parameters[15].Value = CurrentUserInfo.UserID;
            parameters[16].Value = dto.ProfitSet;
            parameters[17].Value = dto.CashWay;
            parameters[18].Value = dto.Scblx;
            parameters[19].Value = dto.Scbmbl;
            parameters[20].Value = dto.Yjblx;
            parameters[21].Value = dto.Yjbmbl;
            parameters[22].Value = dto.EnableTicheng;
            parameters[23].Value = dto.IsOffline;
            parameters[24].Value = dto.UseScope;
            parameters[25].Value = dto.UpperClasCode;
            parameters[26].Value = dto.SecondClasCode;
            parameters[27].Value = dto.TypeClasCode;
            parameters[28].Value = dto.ekCode;
            parameters[29].Value = dto.ExId;
            #endregion

            // Any result other than -1 counts as success here, whereas Update requires a result
            // greater than zero.
            if (DbHelperSQL.ExecuteTransacSql(strSql.ToString(), parameters)!= -1)
            {
                return ID;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Suggests the next BM by taking the largest BM as an integer and adding one. Every BM in
        /// the table must convert to INT, including those on logically deleted rows, or the query
        /// raises a conversion error. Example: BM values "9" and "12" give MAX 12 and return "13";
        /// a text MAX would have picked "9".
        /// </summary>
        public string GetBMAuto()
        {
            string sql = "SELECT MAX(CONVERT( INT,BM)) FROM dbo.Base_Fw";

            object maxCode = DbHelperSQL.GetSingle(sql);

            // For an empty table, MAX is NULL, so GetSingle can give null or DBNull. DBNull prints
            // as an empty string, so both cases return "1".
            if (maxCode == null || string.IsNullOrEmpty(maxCode.ToString()))
            {
                return "1";
            }
            else
            {
                return string.Format("{0}", DbHelperSQL.ToInt(maxCode) + 1);
            }
        }

        /// <summary>
        /// Returns the item with this ID, or null when there is none or when it is logically
        /// deleted.
        /// </summary>
        public SrvItemSetDTO GetInfo(string id)
        {
            // Columns are read by position below. This list puts ekCode and ExId (24, 25) before
            // UseScope and the three class codes (26 to 29), unlike the insert, so the indexes
            // must follow this order.
            string sql = "select ID,LBID,CODE,BM,MC,FIRSTLTR,DJ,DW,HLJL,XMJS,CLJL,FWSM,XMBZ,YG,CREATE_TIME,CREATE_BY,ProfitSet,CashWay,Scblx,Scbmbl,Yjblx,Yjbmbl,EnableTicheng,IsOffline,ekCode,ExId,UseScope ,UpperClasCode,SecondClasCode ,TypeClasCode from Base_Fw where ID = @ID AND DOWNFLAG = 0";

            SqlParameter p0 = new SqlParameter("@ID", SqlDbType.VarChar, 50);

            p0.Value = id;

            

            SrvItemSetDTO dto = null;

            using (IDataReader dr = DbHelperSQL.ExecuteReader(sql, p0))
            {
                if (dr.Read())
                {
                    // Appending "" turns DBNull into an empty string, so the text fields are never
                    // null. Numeric fields go through DbHelperSQL.ToInt and ToDecimal instead.
                    dto = new SrvItemSetDTO 
                    {
                         BM = dr.GetValue(3) + ""
                        , CashWay = DbHelperSQL.ToInt(dr.GetValue(17))
                        , CLJL = DbHelperSQL.ToInt(dr.GetValue(10))
                        , CODE = dr.GetValue(2) + ""
                        , DJ = DbHelperSQL.ToDecimal(dr.GetValue(6))
                        , DW = dr.GetValue(7) + ""
                        , EnableTicheng = DbHelperSQL.ToInt(dr.GetValue(22), 1)
                        , FWSM = dr.GetValue(11) + ""
                        , FIRSTLTR = dr.GetValue(5) + ""
                        , HLJL = DbHelperSQL.ToInt(dr.GetValue(8))
                        , ID = dr.GetValue(0) + ""
                        , IsOffline = DbHelperSQL.ToInt(dr.GetValue(23), 1)
                        , LBID = dr.GetValue(1) + ""
                        , MC = dr.GetValue(4) + ""
                        , ProfitSet = dr.GetValue(16) + ""
                        , Scblx = DbHelperSQL.ToInt(dr.GetValue(18))
                        , Scbmbl = DbHelperSQL.ToDecimal(dr.GetValue(19))
                        , XMBZ = dr.GetValue(12) + ""
                        , XMJS = DbHelperSQL.ToInt(dr.GetValue(9))
                        , YG = DbHelperSQL.ToInt(dr.GetValue(13))
                        , Yjblx = DbHelperSQL.ToInt(dr.GetValue(20))
                        , Yjbmbl = DbHelperSQL.ToDecimal(dr.GetValue(21))
                        , ekCode = dr.GetValue(24) + ""
                        , ExId = DbHelperSQL.ToInt(dr.GetValue(25))
                        , UseScope = DbHelperSQL.ToInt(dr.GetValue(26))
                        , UpperClasCode = dr.GetValue(27) + ""
                        , SecondClasCode = dr.GetValue(28) + ""
                        , TypeClasCode = dr.GetValue(29) + ""
                    };
                }
            }

            return dto;
        }

        /// <summary>
        /// Pages the filtered item list and maps each row of the shared query to a SrvItemListDTO.
        /// MaxPageIndex receives the helper's AllDataCount unchanged.
        /// </summary>
        public WelteLor.Common.IDataForPage<SrvItemListDTO> GetSrvsForList(SrvItemListQryArg qryArg, int pageNum, int pageSize)
        {
            var rst = GetSrvsListBase(qryArg, pageNum, pageSize);

            IDataForPage<SrvItemListDTO> ret = new DataForPage<SrvItemListDTO>(null, 0, null, pageNum, pageSize);

            ret.MaxPageIndex = rst.MaxPageIndex;

            ret.Data = new List<SrvItemListDTO>();

            if(rst.Data.Rows.Count > 0)
            {
                foreach(DataRow dr in rst.Data.Rows)
                {
                    // SRVLBMC comes from the joined category's LBMC, and DWMC comes from the unit
                    // table's DW column. Both are empty when the item has no matching category or
                    // unit. Every column named here must appear in the shared SELECT, or the
                    // DataRow indexer throws.
                    SrvItemListDTO temp = new SrvItemListDTO
                    {
                          BM = dr["BM"] + ""
                        , CashWay = DbHelperSQL.ToInt(dr["CashWay"])
                        , DJ = DbHelperSQL.ToDecimal(dr["DJ"])
                        , ID = dr["ID"] + ""
                        , LBID = dr["LBID"] + ""
                        , MC = dr["MC"] + ""
                        , FPY = dr["FIRSTLTR"] + ""
                        , SRVLBMC = dr["LBMC"] + ""
                        , DWMC = dr["DW"] + ""
                        , HLJL = DbHelperSQL.ToInt(dr["HLJL"])
                        , XMJS = DbHelperSQL.ToInt(dr["XMJS"])
                        , CLJL = DbHelperSQL.ToInt(dr["CLJL"])
                        , FWSM = dr["FWSM"] + ""
                        , YG = DbHelperSQL.ToInt(dr["YG"])
                        , CREATE_TIME = DbHelperSQL.ToDateTime(dr["CREATE_TIME"])
                        , CREATE_BY = dr["CREATE_BY"] + ""
                        , ProfitSet = dr["ProfitSet"] + ""
                        , EnableTicheng = DbHelperSQL.ToInt(dr["EnableTicheng"])
                        , Scblx = DbHelperSQL.ToInt(dr["Scblx"])
                        , Scbmbl = DbHelperSQL.ToDecimal(dr["Scbmbl"])
                        , Yjblx = DbHelperSQL.ToInt(dr["Yjblx"])
                        , Yjbmbl = DbHelperSQL.ToDecimal(dr["Yjbmbl"])
                        , ekCode = dr["ekCode"] + ""
                        , ExId = DbHelperSQL.ToInt(dr["ExId"])
                        , DJ2 = DbHelperSQL.ToDecimal(dr["DJ2"])
                        , UseScope = DbHelperSQL.ToInt(dr["UseScope"])
                        , UpperClasCode = dr["UpperClasCode"] + ""
                        , SecondClasCode = dr["SecondClasCode"] + ""
                        , TypeClasCode = dr["TypeClasCode"] + ""
                    };

                    ret.Data.Add(temp);
                }
            }

            return ret;
        }

        /// <summary>
        /// Lists items for one client, one page at a time. Each item carries that client's remind
        /// flag, its remind row ID and its count of cards with times left. Only items whose
        /// category has TEP '1' appear, because that WHERE test also drops items with no category.
        /// Rows are ordered by TEPOrder, then LBBM, then BM, and BM sorts as text, so "10" comes
        /// before "9".
        /// </summary>
        public WelteLor.Common.IDataForPage<WelteLor.DTO.Branch.BranchSrvDTO> GetSrvsForBranch(string LBID, int pageNum, int pageSize)
        {
            // Each remind subquery yields one row per item only while the client has at most one
            // Base_ClientRemind row whose FID and SrvID both equal the item ID. A second such row
            // makes SQL Server reject the whole page. With no remind row the LEFT JOIN still
            // returns the item, with NULL remind values. SrvCardCounts counts the client's cards
            // with CurrentTimes above zero whose card type points at this item.
            string listsql = @"SELECT a.ID,a.LBID,b.TEP,b.TEPOrder,b.LBMC,a.CODE,a.BM,a.MC,a.FIRSTLTR,a.DJ,a.ProfitSet,c.FieldContentName,a.HLJL,a.XMJS,a.CLJL
,a.FWSM,a.XMBZ,a.YG,a.CREATE_TIME,a.CREATE_BY,a.CashWay,a.Scblx,a.Scbmbl,a.Yjblx,a.Yjbmbl,a.EnableTicheng,a.UseScope

,(SELECT e.RemindFlag from dbo.Base_FW def 
  LEFT JOIN dbo.Base_ClientRemind e 
  on e.FID = def.ID AND e.SrvID = a.ID AND e.ClientID = @ClientID
  WHERE def.ID = a.ID
) as RemindFlag


,(SELECT e.ID from dbo.Base_FW def 
  LEFT JOIN dbo.Base_ClientRemind e 
  on e.FID = def.ID AND e.SrvID = a.ID AND e.ClientID = @ClientID
  WHERE def.ID = a.ID
) as CJCXID


,(SELECT COUNT(0) from dbo.Base_ClientSrvCard LEFT JOIN dbo.Base_Fw_Ka ON dbo.Base_ClientSrvCard.SrvCardID = dbo.Base_Fw_Ka.ID 
 WHERE dbo.Base_ClientSrvCard.CurrentTimes > 0 AND dbo.Base_ClientSrvCard.ClientID = @ClientID AND dbo.Base_Fw_Ka.SrvID = a.ID
) as SrvCardCounts

FROM dbo.Base_Fw a LEFT JOIN dbo.Base_SrvItem_Class b ON a.LBID = b.ID 
LEFT JOIN dbo.Base_SystemDictionary c ON CAST(a.CashWay AS VARCHAR(4)) = c.FieldContentCode AND c.FieldCode = 'Service_JieSuanWay'



WHERE a.DOWNFLAG = 0 and b.TEP='1'  ORDER BY b.TEPOrder,b.LBBM,a.BM";


            // The count runs over the same query with the same parameters, so AllDataCount is the
            // number of items this listing can return.
            string countsql = @" SELECT COUNT(0) FROM (" + listsql + ") a ";

            ParamCollection pc = new ParamCollection();
            // The method's LBID argument is bound as @ClientID, and this one parameter serves all
            // three subqueries.
            pc.AddParam("@ClientID", LBID);

            var sqlForPage = BDP.PageSql(listsql, pageNum, pageSize, pc, countsql, "ID", 30);

            WelteLor.Common.IDataForPage<WelteLor.DTO.Branch.BranchSrvDTO> ret = new WelteLor.Common.DataForPage<WelteLor.DTO.Branch.BranchSrvDTO>(null, 0, null, pageNum, pageSize);

            // AllDataCount is passed on under the name MaxPageIndex, as in the other list methods.
            ret.MaxPageIndex = sqlForPage.AllDataCount;

            ret.Data = new List<WelteLor.DTO.Branch.BranchSrvDTO>();

            using (IDataReader dr = DbHelperSQL.ExecuteReader(sqlForPage.PageSql, pc.ToSqlParams()))
            {
                while (dr.Read())
                {
                    // DW is filled from the dictionary name matched to CashWay under
                    // 'Service_JieSuanWay', not from the item's own DW column. CJCXID is empty
                    // when the client has no remind row.
                    var tmp = new WelteLor.DTO.Branch.BranchSrvDTO
                    {
                        ID = dr["ID"] + "",
                        LBID = dr["LBID"] + "",
                        TEP = DbHelperSQL.ToInt(dr["TEP"]),
                        TEPOrder = DbHelperSQL.ToInt(dr["TEPOrder"]),
                        LBMC = dr["LBMC"] + "",
                        CODE = dr["CODE"] + "",
                        BM = dr["BM"] + "",
                        MC = dr["MC"] + "",
                        FIRSTLTR = dr["FIRSTLTR"] + "",
                        DJ = DbHelperSQL.ToDecimal(dr["DJ"]),
                        ProfitSet = dr["ProfitSet"] + "",
                        DW = dr["FieldContentName"] + "",
                        HLJL = DbHelperSQL.ToInt(dr["HLJL"]),
                        XMJS = DbHelperSQL.ToInt(dr["XMJS"]),
                        CLJL = DbHelperSQL.ToInt(dr["CLJL"]),
                        FWSM = dr["FWSM"] + "",
                        XMBZ = dr["XMBZ"] + "",
                        YG = DbHelperSQL.ToInt(dr["YG"]),
                        CREATE_TIME = DbHelperSQL.ToDateTime(dr["CREATE_TIME"]),
                        CREATE_BY = dr["CREATE_BY"] + "",
                        CashWay = DbHelperSQL.ToInt(dr["CashWay"]),
                        Scblx = DbHelperSQL.ToInt(dr["Scblx"]),
                        Scbmbl = DbHelperSQL.ToDecimal(dr["Scbmbl"]),
                        Yjblx = DbHelperSQL.ToInt(dr["Yjblx"]),
                        Yjbmbl = DbHelperSQL.ToDecimal(dr["Yjbmbl"]),
                        EnableTicheng = DbHelperSQL.ToInt(dr["EnableTicheng"]),
                        UseScope = DbHelperSQL.ToInt(dr["UseScope"]),
                        RemindFlag = DbHelperSQL.ToInt(dr["RemindFlag"]),
                        CJCXID = dr["CJCXID"] + "",

                        SrvCardCounts = DbHelperSQL.ToInt(dr["SrvCardCounts"])
                    };

                    ret.Data.Add(tmp);
                }
            }

            return ret;
		}


        /// <summary>
        /// Gives the same listing as GetSrvsForBranch, limited to items linked to group ufd in
        /// Base_Fw_Ufd. It has no card count, so SrvCardCounts keeps the DTO's default. The WHERE
        /// on d.UpperClaId makes that join act as an inner join. An item appears once per page only
        /// while each (group, item) pair is stored once, which the inserts in Base_Fw_UfdDAL
        /// maintain by skipping existing pairs.
        /// </summary>
        public WelteLor.Common.IDataForPage<WelteLor.DTO.Branch.BranchSrvDTO> GetUFDSrvsForBranch(string LBID,string ufd, int pageNum, int pageSize)
        {
            string listsql = @"SELECT a.ID,a.LBID,b.TEP,b.TEPOrder,b.LBMC,a.CODE,a.BM,a.MC,a.FIRSTLTR,a.DJ,a.ProfitSet,c.FieldContentName,a.HLJL,a.XMJS,a.CLJL
,a.FWSM,a.XMBZ,a.YG,a.CREATE_TIME,a.CREATE_BY,a.CashWay,a.Scblx,a.Scbmbl,a.Yjblx,a.Yjbmbl,a.EnableTicheng,a.UseScope

,(SELECT e.RemindFlag from dbo.Base_FW def 
  LEFT JOIN dbo.Base_ClientRemind e 
  on e.FID = def.ID AND e.SrvID = a.ID AND e.ClientID = @ClientID
  WHERE def.ID = a.ID
) as RemindFlag


,(SELECT e.ID from dbo.Base_FW def 
  LEFT JOIN dbo.Base_ClientRemind e 
  on e.FID = def.ID AND e.SrvID = a.ID AND e.ClientID = @ClientID
  WHERE def.ID = a.ID
) as CJCXID

FROM dbo.Base_Fw a LEFT JOIN dbo.Base_SrvItem_Class b ON a.LBID = b.ID 
LEFT JOIN dbo.Base_SystemDictionary c ON CAST(a.CashWay AS VARCHAR(4)) = c.FieldContentCode AND c.FieldCode = 'Service_JieSuanWay'
LEFT JOIN dbo.Base_Fw_Ufd d on a.ID = d.SrvID
WHERE a.DOWNFLAG = 0 and b.TEP='1' and d.UpperClaId = @UpperClaId
ORDER BY b.TEPOrder,b.LBBM,a.BM";


            string countsql = @" SELECT COUNT(0) FROM (" + listsql + ") a ";

            ParamCollection pc = new ParamCollection();

            // As in GetSrvsForBranch, LBID is bound as the client key, while ufd selects the
            // group.
            pc.AddParam("@ClientID", LBID);
            pc.AddParam("@UpperClaId", ufd);

            var sqlForPage = BDP.PageSql(listsql, pageNum, pageSize, pc, countsql, "ID", 30);

            WelteLor.Common.IDataForPage<WelteLor.DTO.Branch.BranchSrvDTO> ret = new WelteLor.Common.DataForPage<WelteLor.DTO.Branch.BranchSrvDTO>(null, 0, null, pageNum, pageSize);

            ret.MaxPageIndex = sqlForPage.AllDataCount;

            ret.Data = new List<WelteLor.DTO.Branch.BranchSrvDTO>();

            using (IDataReader dr = DbHelperSQL.ExecuteReader(sqlForPage.PageSql, pc.ToSqlParams()))
            {
                while (dr.Read())
                {
                    var tmp = new WelteLor.DTO.Branch.BranchSrvDTO
                    {
                        ID = dr["ID"] + "",
                        LBID = dr["LBID"] + "",
                        TEP = DbHelperSQL.ToInt(dr["TEP"]),
                        TEPOrder = DbHelperSQL.ToInt(dr["TEPOrder"]),
                        LBMC = dr["LBMC"] + "",
                        CODE = dr["CODE"] + "",
                        BM = dr["BM"] + "",
                        MC = dr["MC"] + "",
                        FIRSTLTR = dr["FIRSTLTR"] + "",
                        DJ = DbHelperSQL.ToDecimal(dr["DJ"]),
                        ProfitSet = dr["ProfitSet"]+"",
                        DW = dr["FieldContentName"]+"",
                        HLJL = DbHelperSQL.ToInt(dr["HLJL"]),
                        XMJS = DbHelperSQL.ToInt(dr["XMJS"]),
                        CLJL = DbHelperSQL.ToInt(dr["CLJL"]),
                        FWSM = dr["FWSM"] + "",
                        XMBZ = dr["XMBZ"] + "",
                        YG = DbHelperSQL.ToInt(dr["YG"]),
                        CREATE_TIME = DbHelperSQL.ToDateTime(dr["CREATE_TIME"]),
                        CREATE_BY = dr["CREATE_BY"] + "",
                        CashWay = DbHelperSQL.ToInt(dr["CashWay"]),
                        Scblx = DbHelperSQL.ToInt(dr["Scblx"]),
                        Scbmbl = DbHelperSQL.ToDecimal(dr["Scbmbl"]),
                        Yjblx = DbHelperSQL.ToInt(dr["Yjblx"]),
                        Yjbmbl = DbHelperSQL.ToDecimal(dr["Yjbmbl"]),
                        EnableTicheng = DbHelperSQL.ToInt(dr["EnableTicheng"]),
                        UseScope = DbHelperSQL.ToInt(dr["UseScope"]),
                        RemindFlag = DbHelperSQL.ToInt(dr["RemindFlag"]),
                        CJCXID = dr["CJCXID"]+""
                    };

                    ret.Data.Add(tmp);
                }
            }

            return ret;
        }


        /// <summary>
        /// Runs the shared filtered query with page number -1 and page size 2000 and returns the
        /// raw DataTable. Callers therefore see SQL column names such as LBMC and DW instead of DTO
        /// properties, and they receive no total count.
        /// </summary>
        public DataTable GetSrvForExcel(SrvItemListQryArg qryArg)
        {
            var rst = GetSrvsListBase(qryArg, -1, 2000);

            return rst.Data;
        }

        /// <summary>
        /// Returns 2 when another live item already has this CODE, 1 when another live item has
        /// this MC, and 0 when neither. CODE is tested first, so a clash on both returns 2. Passing
        /// an item's own id lets an edit skip its own row. The default empty id excludes no item
        /// whose ID came from Add. The name test is skipped for a null or empty name, but the code
        /// test always runs.
        /// </summary>
        public int IsNameOrCodeNonRepeat(string code, string name,string id = "")
        {
            string sql = "SELECT 1 FROM dbo.Base_Fw WHERE CODE = @CODE AND ID <> @ID AND DOWNFLAG = 0";

            ParamCollection pc = new ParamCollection();

            pc.AddParam("@CODE", code);
            pc.AddParam("@ID", id);

            object result = DbHelperSQL.GetSingle(sql, pc.ToSqlParams());

            if (result != null) return 2;

            if (!string.IsNullOrEmpty(name))
            {
                sql = "SELECT 1 FROM dbo.Base_Fw WHERE MC = @MC AND ID <> @ID AND DOWNFLAG = 0";

                // Clearing lets the collection be reused, so @ID must be added again along with
                // @MC.
                pc.Clear();

                pc.AddParam("@MC", name);
                pc.AddParam("@ID", id);

                result = DbHelperSQL.GetSingle(sql, pc.ToSqlParams());

                if (result != null) return 1;
            }

            return 0;
        }
        /// <summary>
        /// Overwrites every editable column of the row with this ID, DOWNFLAG included. A DTO with
        /// DOWNFLAG set hides the item, and the WHERE has no DOWNFLAG test, so a DTO with it
        /// cleared brings a deleted item back. CREATE_TIME and CREATE_BY are left as they were.
        /// Returns true only when ExecuteTransacSql returns more than zero.
        /// </summary>
        public bool Update(SrvItemSetDTO dto)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Base_Fw set ");

            #region SET
            strSql.Append("DJ=@DJ,");
            strSql.Append("DW=@DW,");
            strSql.Append("HLJL=@HLJL,");
            strSql.Append("XMJS=@XMJS,");
            strSql.Append("CLJL=@CLJL,");
            strSql.Append("FWSM=@FWSM,");
            strSql.Append("XMBZ=@XMBZ,");
            strSql.Append("YG=@YG,");
            strSql.Append("UPDATE_TIME=@UPDATE_TIME,");
            strSql.Append("UPDATE_BY=@UPDATE_BY,");
            strSql.Append("BM=@BM,");
            strSql.Append("CODE=@CODE,");
            strSql.Append("MC=@MC,");
            strSql.Append("FIRSTLTR=@FIRSTLTR,");
            strSql.Append("ProfitSet=@ProfitSet,");
            strSql.Append("LBID=@LBID,");
            strSql.Append("CashWay=@CashWay,");
            strSql.Append("Scblx=@Scblx, ");
            strSql.Append("Scbmbl=@Scbmbl, ");
            strSql.Append("Yjblx=@Yjblx, ");
            strSql.Append("Yjbmbl=@Yjbmbl,");
            strSql.Append("EnableTicheng=@EnableTicheng,");
            strSql.Append("IsOffline=@IsOffline,");
            strSql.Append("UseScope=@UseScope,");
            strSql.Append("UpperClasCode=@UpperClasCode,");
            strSql.Append("SecondClasCode=@SecondClasCode,");
            strSql.Append("TypeClasCode=@TypeClasCode,");
            strSql.Append("ekCode=@ekCode,");
            strSql.Append("ExId=@ExId,");
            strSql.Append("DOWNFLAG=@DOWNFLAG");
            #endregion

            strSql.Append(" where ID=@ID ");


            // Uses the same index-based pattern as Add, with @DOWNFLAG last at index 30. This
            // array order must match the assignments below.
            SqlParameter[] parameters = new SqlParameter[] 
            {
					new SqlParameter("@ID",SqlDbType.VarChar,50),
					new SqlParameter("@LBID",SqlDbType.VarChar,50),
					new SqlParameter("@CODE",SqlDbType.VarChar,50),
					new SqlParameter("@BM",SqlDbType.VarChar,50),
					new SqlParameter("@MC",SqlDbType.VarChar,50),
					new SqlParameter("@FIRSTLTR",SqlDbType.VarChar,50),
					new SqlParameter("@DJ",SqlDbType.Decimal,9),
					new SqlParameter("@DW",SqlDbType.VarChar,50),
					new SqlParameter("@HLJL",SqlDbType.Int,4),
					new SqlParameter("@XMJS",SqlDbType.Int,4),
					new SqlParameter("@CLJL",SqlDbType.Int,4),
					new SqlParameter("@FWSM",SqlDbType.VarChar,2000),
					new SqlParameter("@XMBZ",SqlDbType.VarChar,2000),
					new SqlParameter("@YG",SqlDbType.Int,4),
					new SqlParameter("@UPDATE_TIME",SqlDbType.DateTime),
					new SqlParameter("@UPDATE_BY",SqlDbType.VarChar,50),
					new SqlParameter("@ProfitSet",SqlDbType.VarChar,50),
                    new SqlParameter("@CashWay",SqlDbType.Int,4),
                    new SqlParameter("@Scblx",SqlDbType.Int,4),
                    new SqlParameter("@Scbmbl",SqlDbType.Decimal,9),
                    new SqlParameter("@Yjblx",SqlDbType.Int,4),
                    new SqlParameter("@Yjbmbl",SqlDbType.Decimal,9),
                    new SqlParameter("@EnableTicheng",SqlDbType.Bit,1),
                    new SqlParameter("@IsOffline",SqlDbType.Bit,1),
                    new SqlParameter("@UseScope",SqlDbType.Int,4),
                    new SqlParameter("@UpperClasCode",SqlDbType.VarChar,50),
                    new SqlParameter("@SecondClasCode",SqlDbType.VarChar,50),
                    new SqlParameter("@TypeClasCode",SqlDbType.VarChar,50),
                    new SqlParameter("@ekCode",SqlDbType.VarChar,50),
                    new SqlParameter("@ExId",SqlDbType.Int,4),
                    new SqlParameter("@DOWNFLAG",SqlDbType.Bit,1)
            };

            parameters[0].Value = dto.ID;
            parameters[1].Value = dto.LBID;
            parameters[2].Value = dto.CODE;
            parameters[3].Value = dto.BM;
            parameters[4].Value = dto.MC;
            parameters[5].Value = dto.FIRSTLTR;
            parameters[6].Value = dto.DJ;
            parameters[7].Value = dto.DW;
            parameters[8].Value = dto.HLJL;
            parameters[9].Value = dto.XMJS;
            parameters[10].Value = dto.CLJL;
            parameters[11].Value = dto.FWSM;
            parameters[12].Value = dto.XMBZ;
            parameters[13].Value = dto.YG;
            parameters[14].Value = DateTime.Now;
            parameters[15].Value = CurrentUserInfo.UserID;
            parameters[16].Value = dto.ProfitSet;
            parameters[17].Value = dto.CashWay;
            parameters[18].Value = dto.Scblx;
            parameters[19].Value = dto.Scbmbl;
            parameters[20].Value = dto.Yjblx;
            parameters[21].Value = dto.Yjbmbl;
            parameters[22].Value = dto.EnableTicheng;
            parameters[23].Value = dto.IsOffline;
            parameters[24].Value = dto.UseScope;
            parameters[25].Value = dto.UpperClasCode;
            parameters[26].Value = dto.SecondClasCode;
            parameters[27].Value = dto.TypeClasCode;
            parameters[28].Value = dto.ekCode;
            parameters[29].Value = dto.ExId;
            parameters[30].Value = dto.DOWNFLAG;

			if(DbHelperSQL.ExecuteTransacSql(strSql.ToString(),parameters) > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
        /// <summary>
        /// Writes the item's discount and point flags ('1' or '0') and its picture (PNG bytes, or
        /// NULL when there is none).
        /// </summary>
        public bool UpdateSetExtra(SrvItemSetDTO dto)
        {
            byte[] pic = null;
            if (dto.Picture != null)
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    dto.Picture.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    pic = ms.ToArray();
                }
            return conn.Execute("UPDATE Base_Fw SET DZ=@DZ, JF=@JF, PIC=@PIC WHERE ID=@ID",
                new { DZ = dto.IsDiscount == "1" ? "1" : "0", JF = dto.IsPoint == "1" ? "1" : "0", PIC = pic, dto.ID }) > 0;
        }

        /// <summary>
        /// Reads the flags and picture that UpdateSetExtra writes into the DTO.
        /// </summary>
        public void ReadSetExtra(SrvItemSetDTO dto)
        {
            dynamic row = conn.QueryFirstOrDefault("SELECT DZ, JF, PIC FROM Base_Fw WHERE ID=@ID", new { dto.ID });
            if (row == null) return;
            dto.IsDiscount = (string)row.DZ == "1" ? "1" : "0";
            dto.IsPoint = (string)row.JF == "1" ? "1" : "0";
            byte[] pic = row.PIC as byte[];
            dto.Picture = pic != null && pic.Length > 0 ? System.Drawing.Image.FromStream(new System.IO.MemoryStream(pic)) : null;
        }
        #endregion;

        #region Private Methods

        /// <summary>
        /// Builds the shared item query. Each filled-in argument adds one AND clause after WHERE
        /// a.DOWNFLAG = 0 plus one parameter, so the filters combine, and empty arguments list
        /// every live item. Values are trimmed after the IsNullOrEmpty test, so a whitespace-only
        /// argument still adds its clause. Example: CODE " " becomes the pattern "%", which matches
        /// every row whose FIRSTLTR is not null.
        /// </summary>
        private WelteLor.DataAccess.IDataForPageResult GetSrvsListBase(SrvItemListQryArg qryArg,int pageNum, int pageSize)
        {
            StringBuilder whereSql = new StringBuilder();
            ParamCollection pc = new ParamCollection();

            if (!string.IsNullOrEmpty(qryArg.CODE))
            {
                // 按照首字母搜索
                whereSql.Append(" AND FIRSTLTR like @CODE ");
                // The CODE argument is matched as a prefix of FIRSTLTR, so "ab" becomes "ab%". The
                // CODE column itself is not searched.
                pc.AddParam("@CODE", string.Format("{0}%", qryArg.CODE.Trim()));
            }

            if (!string.IsNullOrEmpty(qryArg.MC))
            {
                // 项目名称模糊搜索
                whereSql.Append(" AND MC like @MC ");
                // MC may match anywhere in the name, so "wash" becomes "%wash%".
                pc.AddParam("@MC", string.Format("%{0}%", qryArg.MC.Trim()));
            }

            if (!string.IsNullOrEmpty(qryArg.LbID))
            {
                // 按照项目类别搜索
                whereSql.Append(" AND LBID = @LBID ");
                pc.AddParam("@LBID", string.Format("{0}", qryArg.LbID.Trim()));
            }

            if (!string.IsNullOrEmpty(qryArg.UpperClasCode))
            {
                // 按照项目类别搜索
                whereSql.Append(" AND a.UpperClasCode = @UpperClasCode ");
                pc.AddParam("@UpperClasCode", string.Format("{0}", qryArg.UpperClasCode.Trim()));
            }

            if (!string.IsNullOrEmpty(qryArg.SecondClasCode))
            {
                // 按照项目类别搜索
                whereSql.Append(" AND a.SecondClasCode = @SecondClasCode ");
                pc.AddParam("@SecondClasCode", string.Format("{0}", qryArg.SecondClasCode.Trim()));
            }

            if (!string.IsNullOrEmpty(qryArg.TypeClasCode))
            {
                // 按照项目类别搜索
                whereSql.Append(" AND a.TypeClasCode = @TypeClasCode ");
                pc.AddParam("@TypeClasCode", string.Format("{0}", qryArg.TypeClasCode.Trim()));
            }

            // Both joins are LEFT JOINs. Items without a matching category or unit row still
            // appear, with NULL in TEP, LBBM, LBMC and DW.
            string sql = @"select a.ID,a.BM,a.MC,a.DJ,a.CashWay,b.TEP,b.TEPOrder,b.LBBM,b.LBMC,c.DW,a.HLJL,a.XMJS,a.CLJL,a.FWSM,a.YG,a.CREATE_TIME,a.CREATE_BY,a.FIRSTLTR,a.ProfitSet,a.LBID,a.ProfitSetName,a.Scblx,a.Scbmbl,a.EnableTicheng,a.Yjblx,a.Yjbmbl,a.ekCode,a.ExId
,a.DJ2,a.UseScope,a.UpperClasCode,a.SecondClasCode,a.TypeClasCode
FROM dbo.Base_Fw a LEFT JOIN dbo.Base_SrvItem_Class b ON a.LBID = b.ID 
LEFT JOIN dbo.Base_Fw_DW c ON a.DW = c.ID
WHERE a.DOWNFLAG = 0";

            string listsql = string.Format("{0} {1}", sql, whereSql.ToString());

            // The count wraps the filtered query, so it uses the same parameters as the page
            // query.
            string countsql = @" SELECT COUNT(0) FROM (" + listsql + ") a ";

            var sqlForPage = BDP.PageSql(listsql, pageNum, pageSize, pc, countsql, "ID", 30);

            WelteLor.DataAccess.IDataForPageResult rst = new DataAccess.DataForPageResult(null, 0, pageNum, pageSize);

            rst.MaxPageIndex = sqlForPage.AllDataCount;

            // The first result table is returned unchanged. GetSrvsForList maps it by column name,
            // and GetSrvForExcel hands it out directly.
            rst.Data = DbHelperSQL.Query(sqlForPage.PageSql, pc.ToSqlParams()).Tables[0];

            return rst;
        }
        #endregion;
    }
    #endregion;
}
