/*
 * Employees in base_yg (ID, NAME, ufd, BMID = base_department.id, RecordStatus 'Deleted' for a
 * removed employee, state 1 = working, and the flags CanPutDno, CanClearDno, CanRegister,
 * CanAddMoney, CanEditPrice, TEL the phone number) and the services an employee is bound to in Base_Yg_Fw (YgID, SrvID =
 * Base_Fw.ID). A method given a connection runs on it, else on the DAL's own.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    /// <summary>
    /// 员工
    /// </summary>
    public class Base_YgDAL : BaseDAL, IBase_YgDAL
    {
        /// <summary>
        /// Reads and writes employees in base_yg and their service bindings in Base_Yg_Fw. Most
        /// queries skip rows whose RecordStatus is 'Deleted', and the lookups and phone list also
        /// require state 1. DeleteEmployee only sets RecordStatus, so the row and its ID stay.
        /// Bindings are replaced as a whole: each save deletes all of an employee's Base_Yg_Fw rows
        /// and then inserts the new set in one transaction. Services are named either by their
        /// Base_Fw.ID or by their numeric code BM, and whether a Base_Fw_Ufd row exists decides if
        /// a service counts as basic or custom.
        /// </summary>
        protected override string TableName
        {
            get { return "base_yg"; }
        }

        /// <summary>
        /// 分店在职员工：值为员工ID，文本为姓名，Data["BMMC"] 为部门名
        /// </summary>
        public IList<ILookupDTO> GetYGWithIdAndBmName(string ufd, IDbConnection conn = null)
        {
            // ISNULL keeps employees that have no RecordStatus. An unknown BMID gives '' as the
            // department name, which the Hashtable carries under BMMC.
            return (conn ?? this.conn).Query(@"SELECT y.ID, y.NAME, ISNULL(d.mc,'') AS BMMC FROM base_yg y
                LEFT JOIN base_department d ON d.id=y.BMID
                WHERE y.ufd=@ufd AND ISNULL(y.RecordStatus,'')<>'Deleted' AND y.state=1 ORDER BY y.NAME", new { ufd })
                .Select(r => (ILookupDTO)new LookupDTO(System.Convert.ToString(r.ID), System.Convert.ToString(r.NAME), new Hashtable { { "BMMC", System.Convert.ToString(r.BMMC) } })).ToList();
        }

        /// <summary>
        /// 员工的上钟设置和绑定的服务项目；无此员工时为 null
        /// </summary>
        public EmployeeSrvItemListDTO GetClientSetInfo(string id, IDbConnection conn = null)
        {
            IDbConnection c = conn ?? this.conn;
            // Each permission flag reads as 1 when it is null.
            EmployeeSrvItemListDTO dto = c.Query<EmployeeSrvItemListDTO>(@"SELECT ISNULL(CanPutDno,1) CanPutDno, ISNULL(CanClearDno,1) CanClearDno,
                ISNULL(CanRegister,1) CanRegister, ISNULL(CanAddMoney,1) CanAddMoney, ISNULL(CanEditPrice,1) CanEditPrice
                FROM base_yg WHERE ID=@id", new { id }).FirstOrDefault();
            // The bindings query runs only for an existing employee, so null means there is no
            // employee, not that there are no bindings.
            if (dto == null) return null;
            // The inner join drops bindings whose service is gone from Base_Fw; a missing class
            // leaves FJG null.
            dto.Datas = c.Query<EmployeeSrvItemListDgDTO>(@"SELECT f.ID, b.LBMC AS FJG, f.MC AS NAME FROM Base_Yg_Fw g
                INNER JOIN Base_Fw f ON f.ID=g.SrvID LEFT JOIN Base_SrvItem_Class b ON b.ID=f.LBID
                WHERE g.YgID=@id ORDER BY f.BM", new { id }).ToList();
            // FwIDs mirrors Datas, so the same dto can be passed back to UpdataClientSet.
            dto.FwIDs = dto.Datas.Select(d => d.ID).ToList();
            return dto;
        }

        /// <summary>
        /// 保存员工的上钟设置，并以 dto.FwIDs 替换其绑定的服务项目
        /// </summary>
        public bool UpdataClientSet(string id, EmployeeSrvItemListDTO dto)
        {
            return DALQuery.InTrans(conn, null, t =>
            {
                // The result comes from this update alone: for an unknown ID it is false, even
                // though the delete and inserts below still run in the transaction.
                int rows = t.Connection.Execute(@"UPDATE base_yg SET CanPutDno=@CanPutDno, CanClearDno=@CanClearDno, CanRegister=@CanRegister,
                    CanAddMoney=@CanAddMoney, CanEditPrice=@CanEditPrice WHERE ID=@id",
                    new { id, dto.CanPutDno, dto.CanClearDno, dto.CanRegister, dto.CanAddMoney, dto.CanEditPrice }, t);
                t.Connection.Execute("DELETE FROM Base_Yg_Fw WHERE YgID=@id", new { id }, t);
                // A null FwIDs leaves no bindings. Each entry is inserted as given, with no check
                // that the service exists.
                foreach (string srvID in dto.FwIDs ?? new List<string>())
                    t.Connection.Execute("INSERT INTO Base_Yg_Fw (YgID, SrvID) VALUES (@id, @srvID)", new { id, srvID }, t);
                return rows > 0;
            });
        }

        /// <summary>
        /// 员工查找列表：门店在职员工，options 的列和条件作用于 gh（工号即 ID）、xm（姓名）、ID、NAME、BMID，值为员工 ID
        /// </summary>
        public IList<ILookupDTO> GetLookups(YgOptions options)
        {
            DynamicParameters p = options.Parameters();
            // An empty options.ufd falls back to the DAL's current store, Ufd.
            p.Add("ufd", string.IsNullOrEmpty(options.ufd) ? Ufd : options.ufd);
            // The inner select exposes gh and xm as second names for ID and NAME, so options.field
            // and options.Where can use either. y.ID always comes back as lookup_value for
            // ToLookups.
            return LookupOptions.ToLookups(conn.Query(@"SELECT y.ID AS lookup_value, " + options.field + @" FROM (
                SELECT ID AS gh, NAME AS xm, ID, NAME, BMID FROM base_yg
                WHERE ufd = @ufd AND ISNULL(RecordStatus,'') <> 'Deleted' AND state = 1) y
                WHERE " + options.Where + " ORDER BY y.NAME", p));
        }

        /// <summary>
        /// 员工绑定的基础服务项目：不在 Base_Fw_Ufd 里的未删除项目，编号为 BM
        /// </summary>
        public List<Base_Ygs_Fw_Jcxm> GetServiceItemsInfoById(string id)
        {
            // A service counts as basic when no Base_Fw_Ufd row refers to it. BM is converted to
            // INT for both the output and the sort, so a non-numeric BM makes the query fail.
            return conn.Query<Base_Ygs_Fw_Jcxm>(@"SELECT CONVERT(INT, f.BM) AS Fw_Id, f.MC AS F_servicename FROM Base_Yg_Fw g
                INNER JOIN Base_Fw f ON f.ID = g.SrvID
                WHERE g.YgID = @id AND f.DOWNFLAG = 0 AND NOT EXISTS (SELECT 1 FROM Base_Fw_Ufd u WHERE u.SrvID = f.ID)
                ORDER BY CONVERT(INT, f.BM)", new { id }).ToList();
        }

        /// <summary>
        /// 员工绑定的自定义服务项目：在 Base_Fw_Ufd 里的未删除项目，编号为 BM，价格为 DJ
        /// </summary>
        public List<Base_Ygs_Fw_Zdy> GetUfdItemsInfoById(string id)
        {
            // This EXISTS is the reverse of the NOT EXISTS used for basic items, so each bound
            // service with DOWNFLAG 0 falls into exactly one of the two lists.
            return conn.Query<Base_Ygs_Fw_Zdy>(@"SELECT CONVERT(INT, f.BM) AS Fw_Id, f.MC AS F_servicename, f.DJ AS F_y FROM Base_Yg_Fw g
                INNER JOIN Base_Fw f ON f.ID = g.SrvID
                WHERE g.YgID = @id AND f.DOWNFLAG = 0 AND EXISTS (SELECT 1 FROM Base_Fw_Ufd u WHERE u.SrvID = f.ID)
                ORDER BY CONVERT(INT, f.BM)", new { id }).ToList();
        }

        /// <summary>
        /// 编号（BM）为 srvId 的未删除服务项目：价格 DJ，原价 DJ2（未设为 DJ），业绩设置 ProfitSet
        /// </summary>
        public Base_Fw_Jcxm GetSingleServiceItemInfoById(string srvId)
        {
            // srvId is a BM code, and int.Parse throws for non-numeric text. For example, DJ 80
            // with DJ2 null gives F_y 80 and F_z 80; F_jichuxiangmu is always ''.
            return conn.Query<Base_Fw_Jcxm>(@"SELECT CONVERT(INT, BM) AS Fw_Id, MC AS F_servicename, CONVERT(FLOAT, ISNULL(DJ, 0)) AS F_y,
                CONVERT(FLOAT, ISNULL(DJ2, ISNULL(DJ, 0))) AS F_z, ISNULL(ProfitSet, '') AS F_liuchengxiangmu, @none AS F_jichuxiangmu, ProfitSet AS F_str
                FROM Base_Fw WHERE CONVERT(INT, BM) = @bm AND DOWNFLAG = 0", new { bm = int.Parse(srvId), none = "" }).FirstOrDefault();
        }

        /// <summary>
        /// 业绩设置行
        /// </summary>
        public Base_Jc_Fw_Str GetStrInfoById(int id)
        {
            return conn.Query<Base_Jc_Fw_Str>("SELECT ID, Name, Str_15 FROM Base_Jc_Fw_Str WHERE ID = @id", new { id }).FirstOrDefault();
        }

        /// <summary>
        /// 员工的绑定换成编号（BM）在 srvIds 里的未删除服务项目，返回绑定数
        /// </summary>
        public int UpdateServiceItemsInfoBySrvIdsById(string id, List<int> srvIds)
        {
            return DALQuery.InTrans(conn, null, t =>
            {
                // The old bindings are removed first, so a null or empty srvIds leaves the
                // employee with none and returns 0.
                t.Connection.Execute("DELETE FROM Base_Yg_Fw WHERE YgID = @id", new { id }, t);
                if (srvIds == null || srvIds.Count == 0) return 0;
                // Codes are matched after Distinct. For example, [3, 3, 7] binds the DOWNFLAG 0
                // services whose BM is 3 or 7, and a code with no such service adds nothing, so
                // the result counts the rows actually inserted.
                return t.Connection.Execute(@"INSERT INTO Base_Yg_Fw (YgID, SrvID) SELECT @id, ID FROM Base_Fw
                    WHERE DOWNFLAG = 0 AND CONVERT(INT, BM) IN @bms", new { id, bms = srvIds.Distinct().ToArray() }, t);
            });
        }

        /// <summary>
        /// 分店在职员工的编号、姓名和电话，按编号排列
        /// </summary>
        public DataTable GetPhoneList(string ufd)
        {
            DataTable dt = new DataTable("PhoneList");
            using (IDataReader reader = conn.ExecuteReader(@"SELECT ID AS EMPLOYEE_NO, NAME AS EMPLOYEE_NAME, ISNULL(TEL,'') AS TEL FROM base_yg
                WHERE ufd=@ufd AND state=1 AND RecordStatus<>'Deleted' ORDER BY ID", new { ufd }))
                dt.Load(reader);
            return dt;
        }

        /// <summary>
        /// 修改员工电话
        /// </summary>
        public int SetTel(string id, string tel)
        {
            // Returns the number of rows changed, which is 0 for an unknown ID. RecordStatus is
            // not checked here.
            return conn.Execute("UPDATE base_yg SET TEL=@tel WHERE ID=@id", new { id, tel });
        }

        /// <summary>
        /// The left joins keep employees that have no department or post, giving '' for BMMC and
        /// PostName. Callers append their own WHERE clause.
        /// </summary>
        private const string EmployeeSelect = @"SELECT y.ID, y.NAME, y.SEX, y.TEL, y.BMID, ISNULL(d.mc,'') AS BMMC, y.PostID, ISNULL(p.mc,'') AS PostName,
                y.state, y.INDATE, y.OUTDATE, y.IDCARD, y.ADDR, y.BZ, y.DX, y.PWD
                FROM base_yg y LEFT JOIN base_department d ON d.id=y.BMID LEFT JOIN Base_Post p ON p.id=y.PostID ";

        /// <summary>
        /// 门店未删除的员工，showLeft 为 false 时只含在职(state=1)的，按工号排列
        /// </summary>
        public List<EmployeeInfoDTO> GetEmployees(string ufd, bool showLeft)
        {
            // When showLeft is true, @showLeft=1 holds for every row, which adds the employees
            // whose state is not 1.
            return conn.Query<EmployeeInfoDTO>(EmployeeSelect + @"WHERE y.ufd=@ufd AND ISNULL(y.RecordStatus,'')<>'Deleted'
                AND (@showLeft=1 OR y.state=1) ORDER BY y.ID", new { ufd, showLeft = showLeft ? 1 : 0 }).ToList();
        }

        public EmployeeInfoDTO GetEmployee(string id)
        {
            return conn.Query<EmployeeInfoDTO>(EmployeeSelect + "WHERE y.ID=@id AND ISNULL(y.RecordStatus,'')<>'Deleted'", new { id }).FirstOrDefault();
        }

        public bool IdExists(string id)
        {
            // Removed employees count too, so an ID stays taken after DeleteEmployee.
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM base_yg WHERE ID=@id", new { id }) > 0;
        }

        /// <summary>
        /// 新增员工：门店为当前门店，权限为默认值
        /// </summary>
        public bool AddEmployee(EmployeeInfoDTO dto)
        {
            // RecordStatus starts as 'Normal', and ufd is the DAL's current store rather than a
            // value from dto.
            return conn.Execute(@"INSERT INTO base_yg (ID, NAME, SEX, TEL, BMID, PostID, ufd, RecordStatus, state, INDATE, OUTDATE, IDCARD, ADDR, BZ, DX, PWD)
                VALUES (@ID, @NAME, @SEX, @TEL, @BMID, @PostID, @ufd, 'Normal', @state, @INDATE, @OUTDATE, @IDCARD, @ADDR, @BZ, @DX, @PWD)",
                new { dto.ID, dto.NAME, dto.SEX, dto.TEL, dto.BMID, dto.PostID, ufd = Ufd, dto.state, dto.INDATE, dto.OUTDATE, dto.IDCARD, dto.ADDR, dto.BZ, dto.DX, dto.PWD }) > 0;
        }

        public bool UpdateEmployee(EmployeeInfoDTO dto)
        {
            // ufd is not updated, so an edit never moves an employee to another store. A removed
            // employee is not updated, and the result is false.
            return conn.Execute(@"UPDATE base_yg SET NAME=@NAME, SEX=@SEX, TEL=@TEL, BMID=@BMID, PostID=@PostID, state=@state, INDATE=@INDATE,
                OUTDATE=@OUTDATE, IDCARD=@IDCARD, ADDR=@ADDR, BZ=@BZ, DX=@DX, PWD=@PWD WHERE ID=@ID AND ISNULL(RecordStatus,'')<>'Deleted'",
                new { dto.ID, dto.NAME, dto.SEX, dto.TEL, dto.BMID, dto.PostID, dto.state, dto.INDATE, dto.OUTDATE, dto.IDCARD, dto.ADDR, dto.BZ, dto.DX, dto.PWD }) > 0;
        }

        public bool DeleteEmployee(string id)
        {
            // Only RecordStatus changes; the employee's rows in Base_Yg_Fw stay.
            return conn.Execute("UPDATE base_yg SET RecordStatus='Deleted' WHERE ID=@id", new { id }) > 0;
        }

        public IList<ILookupDTO> GetSrvItemLookups()
        {
            // The lookup value is the BM code, and the text is the code, a space and the name; for
            // example BM 12 and MC Massage give "12 Massage".
            return conn.Query(@"SELECT BM, MC FROM Base_Fw WHERE DOWNFLAG = 0 ORDER BY CONVERT(INT, BM)")
                .Select(r => (ILookupDTO)new LookupDTO(System.Convert.ToString(r.BM), System.Convert.ToString(r.BM) + " " + System.Convert.ToString(r.MC))).ToList();
        }
    }
}
