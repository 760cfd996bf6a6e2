/*
 * The helpers the goods-out form (ProductOutSetForm) names from the code base it was written on,
 * joined to this program. That code base wrote its IDs as numbers: the user is BASE_USER.USER_NO,
 * the product Base_Cp.CP_NO, the department the store's ufd as a number. Its tables and column
 * prefixes are the TableNames below (views BaseStore and BaseUser over Repository and BASE_USER).
 * MainForm gives the logged-in user (LoginUserInfo), the rights on a document (the roles' UI
 * resources "<document>.Add", ".Delete", ".Edit"), the document's types (the dictionary type named
 * like the document, 其他信息维护) and the data executer: QueryObjects returns a table's rows with
 * each column named without its table prefix (su_Name comes back as Name), QueryMaxID the next
 * number of a column, and BeginTran / CommitTran / RollbackTran hold one transaction that
 * SQLITransExecute runs its statements in. A statement of type PriKeyUsed may name its table's new
 * key as the word <table>ID (TableNames.StoreProductOut + FieldNames.ID); it is given the next
 * number of the table's key, its first column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using QualeTra.Base;
using QualeTra.Forms.Main;
using WelteLor.DAL;

namespace QualeTra.Forms
{
    /// <summary>
    /// 表名与列名前缀
    /// </summary>
    public static class TableNames
    {
        /// <summary>
        /// 仓库(视图 BaseStore)
        /// </summary>
        public const string BaseStore = "BaseStore";

        /// <summary>
        /// 操作员(视图 BaseUser)
        /// </summary>
        public const string BaseUser = "BaseUser";

        /// <summary>
        /// 出库单
        /// </summary>
        public const string StoreOutDoc = "StoreOutDoc";

        /// <summary>
        /// 出库明细;明细网格的列名前缀
        /// </summary>
        public const string StoreProductOut = "StoreProductOut";

        /// <summary>
        /// 选择产品所得各列的前缀
        /// </summary>
        public const string ProProducts = "ProProducts";

        /// <summary>
        /// 选择列
        /// </summary>
        public const string CommCheck = "CommCheck";

        /// <summary>
        /// 库存数列
        /// </summary>
        public const string CommCount = "CommCount";
    }

    /// <summary>
    /// 字段名
    /// </summary>
    public static class FieldNames
    {
        public const string ID = "ID";
        public const string Name = "Name";
        public const string Barcode = "Barcode";

        /// <summary>
        /// 出库单号
        /// </summary>
        public const string DocumentID = "dd_DocumentID";
    }

    /// <summary>
    /// 状态字段
    /// </summary>
    public static class FieldStates
    {
        /// <summary>
        /// 删除标记(0 未删除)
        /// </summary>
        public const string Delete = "IsDelete";
    }

    /// <summary>
    /// 功能类别
    /// </summary>
    public enum SoftFunctionTypeEnum
    {
        /// <summary>
        /// 进销存
        /// </summary>
        StoreFunctions = 1,
        /// <summary>
        /// 查看
        /// </summary>
        FUNC_SHOW = 2,
        /// <summary>
        /// 会员欠款欠账管理
        /// </summary>
        HyQkQzGlSz = 3
    }

    /// <summary>
    /// 单据类别
    /// </summary>
    public enum DocumentTypeEnum
    {
        /// <summary>
        /// 产品出库单
        /// </summary>
        ProductOutDoc = 1
    }

    /// <summary>
    /// 单据状态
    /// </summary>
    public enum DocumentStateEnum
    {
        /// <summary>
        /// 待审核
        /// </summary>
        Approvaling = 1
    }

    /// <summary>
    /// 单据权限
    /// </summary>
    [Flags]
    public enum SoftAuthorityEnum
    {
        None = 0,
        Add = 1,
        Delete = 2,
        Edit = 4
    }

    /// <summary>
    /// 语句的执行方式
    /// </summary>
    public enum SqlExecuteTypeEnum
    {
        /// <summary>
        /// 语句中的 表名ID 取该表的新键值
        /// </summary>
        PriKeyUsed = 1
    }

    /// <summary>
    /// 日期格式
    /// </summary>
    public static class CustomFormat
    {
        public const string DateTimeFormat = "yyyy-MM-dd";
    }

    /// <summary>
    /// 单据的类型项
    /// </summary>
    public class FieldRemarks
    {
        public FieldRemarks(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public int ID { get; private set; }

        public string Name { get; private set; }
    }

    /// <summary>
    /// 一条要执行的语句
    /// </summary>
    public class SQLExecuteInfoDTO
    {
        public SQLExecuteInfoDTO(string sql, int executeType)
        {
            SQL = sql;
            ExecuteType = executeType;
        }

        public string SQL { get; private set; }

        public int ExecuteType { get; private set; }
    }

    /// <summary>
    /// 权限判断
    /// </summary>
    public static class MsgDeal
    {
        public static readonly DataRightExe m_DataRightExe = new DataRightExe();
    }

    /// <summary>
    /// 单据权限的判断
    /// </summary>
    public class DataRightExe
    {
        public bool AuthenticationAddState(SoftAuthorityEnum state)
        {
            return (state & SoftAuthorityEnum.Add) != 0;
        }

        public bool AuthenticationDeleteState(SoftAuthorityEnum state)
        {
            return (state & SoftAuthorityEnum.Delete) != 0;
        }

        public bool AuthenticationDataEditState(SoftAuthorityEnum state)
        {
            return (state & SoftAuthorityEnum.Edit) != 0;
        }
    }

    /// <summary>
    /// 当前用户、权限、单据类型与数据执行
    /// </summary>
    public static partial class MainForm
    {
        private static readonly DBExecuter s_executer = new DBExecuter();

        /// <summary>
        /// 登录用户
        /// </summary>
        public static MainFormUserInfo m_UserInfo
        {
            get { return new MainFormUserInfo(LoginUserInfo.UserID, LoginUserInfo.Ufd); }
        }

        /// <summary>
        /// 数据执行
        /// </summary>
        public static DBExecuter m_DBExecuter
        {
            get { return s_executer; }
        }

        /// <summary>
        /// 数据中心(本程序的数据库)
        /// </summary>
        public static SqlConnectionService m_DataCentConnectionInfo
        {
            get { return new SqlConnectionService(); }
        }

        /// <summary>
        /// 用户(USER_NO)对单据的权限:其角色授予的 单据.Add / .Delete / .Edit
        /// </summary>
        public static SoftAuthorityEnum GetSoftAuthorityState(int function, int document, int userNo)
        {
            string uguid = Convert.ToString(StockSql.Scalar("SELECT UGUID FROM BASE_USER WHERE USER_NO = @no", "@no", userNo));
            Sys_RightDAL dal = new Sys_RightDAL();
            IList<string> rights = dal.GetGrantedResources(dal.GetUserRoles(uguid), null);
            string doc = ((DocumentTypeEnum)document).ToString();
            SoftAuthorityEnum state = SoftAuthorityEnum.None;
            if (rights.Contains(doc + ".Add", StringComparer.OrdinalIgnoreCase)) state |= SoftAuthorityEnum.Add;
            if (rights.Contains(doc + ".Delete", StringComparer.OrdinalIgnoreCase)) state |= SoftAuthorityEnum.Delete;
            if (rights.Contains(doc + ".Edit", StringComparer.OrdinalIgnoreCase)) state |= SoftAuthorityEnum.Edit;
            return state;
        }

        /// <summary>
        /// 单据的类型项:字典中与单据同名的类型(如 ProductOutDoc 出库类型)
        /// </summary>
        public static List<FieldRemarks> GetTypeItem(int document)
        {
            return StockSql.Table(@"SELECT FieldContentCode, FieldContentName FROM Base_SystemDictionary
                    WHERE FieldCode = @type AND DeleteTag = 0 ORDER BY FieldContentCode", "@type", ((DocumentTypeEnum)document).ToString())
                .Rows.Cast<DataRow>()
                .Where(r => Regex.IsMatch(Convert.ToString(r[0]), "^[0-9]+$"))
                .Select(r => new FieldRemarks(Convert.ToInt32(r[0]), Convert.ToString(r[1])))
                .OrderBy(f => f.ID).ToList();
        }

        /// <summary>
        /// 出库的默认类型:第一个出库类型
        /// </summary>
        public static object ProductOutFieldRemark
        {
            get
            {
                FieldRemarks first = GetTypeItem((int)DocumentTypeEnum.ProductOutDoc).FirstOrDefault();
                return first == null ? null : (object)first.ID;
            }
        }

        /// <summary>
        /// 语句列表为执行项,空语句略去
        /// </summary>
        public static List<SQLExecuteInfoDTO> GetSQLExecuteInfoDTO(List<string> lstSQL, int executeType)
        {
            return lstSQL.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => new SQLExecuteInfoDTO(s, executeType)).ToList();
        }
    }

    /// <summary>
    /// 登录用户
    /// </summary>
    public class MainFormUserInfo
    {
        private readonly string m_strUGUID;

        public MainFormUserInfo(string uguid, string ufd)
        {
            m_strUGUID = uguid;
            int dep;
            DepID = int.TryParse(ufd, out dep) ? dep : 0;
        }

        /// <summary>
        /// 用户编号(USER_NO)
        /// </summary>
        public int ID
        {
            get { return Convert.ToInt32(StockSql.Scalar("SELECT USER_NO FROM BASE_USER WHERE UGUID = @id", "@id", m_strUGUID) ?? 0); }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string Name
        {
            get { return Convert.ToString(StockSql.Scalar("SELECT ISNULL(USER_NAME, USER_ID) FROM BASE_USER WHERE UGUID = @id", "@id", m_strUGUID)); }
        }

        /// <summary>
        /// 部门(门店编码的数值)
        /// </summary>
        public int DepID { get; private set; }

        /// <summary>
        /// 编码为 code 的在用产品的编号(CP_NO);无此产品为 0
        /// </summary>
        public long GetProductIDByCode(string code)
        {
            return Convert.ToInt64(StockSql.Scalar("SELECT CP_NO FROM Base_Cp WHERE BM = @code AND DeleteTag = '0'", "@code", code ?? "") ?? 0);
        }
    }

    /// <summary>
    /// 数据执行:查询与一个事务
    /// </summary>
    public class DBExecuter
    {
        private IDbTransaction m_trans;

        /// <summary>
        /// 当前事务;未开始时为 null
        /// </summary>
        public IDbTransaction Transaction
        {
            get { return m_trans; }
        }

        /// <summary>
        /// 各表中 states 各字段等于 values 的行,按 order 排序
        /// </summary>
        public DataSet QueryObjects(List<string> tables, List<string> states, List<string> values, string order)
        {
            DataSet ds = new DataSet();
            foreach (string table in tables)
            {
                List<object> pars = new List<object>();
                string where = string.Join(" AND ", states.Select((s, i) =>
                {
                    pars.Add("@v" + i);
                    pars.Add(values[i]);
                    return "[" + s + "] = @v" + i;
                }));
                AddTable(ds, table, "SELECT * FROM [" + table + "]" + (where.Length > 0 ? " WHERE " + where : "") + " ORDER BY [" + order + "]", pars.ToArray());
            }
            return ds;
        }

        /// <summary>
        /// 各表中 state 字段等于 value 的行的 fields 列,按 order 排序
        /// </summary>
        public DataSet QueryObjects(List<string> tables, string fields, string state, string value, string order)
        {
            DataSet ds = new DataSet();
            foreach (string table in tables)
            {
                AddTable(ds, table, "SELECT " + fields + " FROM [" + table + "] WHERE [" + state + "] = @v ORDER BY " + order, new object[] { "@v", value });
            }
            return ds;
        }

        private void AddTable(DataSet ds, string table, string sql, object[] pars)
        {
            DataTable dt = Query(sql, pars);
            dt.TableName = table;
            foreach (DataColumn col in dt.Columns)
            {
                int pos = col.ColumnName.IndexOf('_');
                if (pos > 0 && pos < col.ColumnName.Length - 1 && !dt.Columns.Contains(col.ColumnName.Substring(pos + 1)))
                {
                    col.ColumnName = col.ColumnName.Substring(pos + 1);
                }
            }
            ds.Tables.Add(dt);
        }

        private DataTable Query(string sql, object[] pars)
        {
            return StockSql.Table(m_trans, sql, pars);
        }

        /// <summary>
        /// 列的下一个编号(最大值加一;无行时为 1)
        /// </summary>
        public object QueryMaxID(string table, string field)
        {
            DataTable dt = Query("SELECT ISNULL(MAX([" + field + "]), 0) + 1 FROM [" + table + "]", null);
            return Convert.ToInt64(dt.Rows[0][0]);
        }

        /// <summary>
        /// 开始事务(之前未结束的事务回滚)
        /// </summary>
        public bool BeginTran()
        {
            RollbackTran();
            try
            {
                m_trans = new DALHelper().OpenConnection().BeginTransaction();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLoger.Log4NetErrorLog("DBExecuter.BeginTran", ex);
                return false;
            }
        }

        /// <summary>
        /// 执行一条语句(在事务中,未开始事务时在新连接上)
        /// </summary>
        public int Execute(string sql)
        {
            return StockSql.Execute(m_trans, sql);
        }

        public bool CommitTran()
        {
            if (m_trans == null) return false;
            try
            {
                m_trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLoger.Log4NetErrorLog("DBExecuter.CommitTran", ex);
                return false;
            }
            finally
            {
                End();
            }
        }

        public bool RollbackTran()
        {
            if (m_trans == null) return false;
            try
            {
                m_trans.Rollback();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLoger.Log4NetErrorLog("DBExecuter.RollbackTran", ex);
                return false;
            }
            finally
            {
                End();
            }
        }

        private void End()
        {
            IDbConnection conn = m_trans.Connection;
            m_trans.Dispose();
            m_trans = null;
            if (conn != null) conn.Dispose();
        }
    }

    /// <summary>
    /// 在执行器的事务中依次执行语句
    /// </summary>
    public class SQLITransExecute
    {
        private readonly DBExecuter m_executer;
        private readonly SqlConnectionService m_connectionInfo;
        private readonly List<SQLExecuteInfoDTO> m_lstInfo;

        public SQLITransExecute(DBExecuter executer, SqlConnectionService connectionInfo, List<SQLExecuteInfoDTO> lstInfo)
        {
            m_executer = executer;
            m_connectionInfo = connectionInfo;
            m_lstInfo = lstInfo;
        }

        /// <summary>
        /// 全部执行成功为 true;执行器未开始事务时在数据中心的新连接上整批执行
        /// </summary>
        public bool Execute()
        {
            bool own = m_executer.Transaction == null;
            IDbConnection conn = null;
            IDbTransaction trans = m_executer.Transaction;
            try
            {
                if (own)
                {
                    conn = m_connectionInfo.OpenSqlDbConnection();
                    trans = conn.BeginTransaction();
                }
                foreach (SQLExecuteInfoDTO info in m_lstInfo)
                {
                    StockSql.Execute(trans, KeyFilled(info, trans));
                }
                if (own) trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLoger.Log4NetErrorLog("SQLITransExecute.Execute", ex);
                if (own && trans != null) trans.Rollback();
                return false;
            }
            finally
            {
                if (conn != null) conn.Dispose();
            }
        }

        private static string KeyFilled(SQLExecuteInfoDTO info, IDbTransaction trans)
        {
            if (info.ExecuteType != (int)SqlExecuteTypeEnum.PriKeyUsed) return info.SQL;
            Match m = Regex.Match(info.SQL, @"^\s*insert\s+into\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);
            if (!m.Success) return info.SQL;
            string table = m.Groups[1].Value;
            string key = WelteLor.Controls.FormColumnToDataField.GetPriKey(table);
            return Regex.Replace(info.SQL, @"\b" + table + FieldNames.ID + @"\b", match =>
                Convert.ToString(StockSql.Scalar(trans, "SELECT ISNULL(MAX([" + key + "]), 0) + 1 FROM [" + table + "]")), RegexOptions.IgnoreCase);
        }
    }
}

namespace WelteLor.Controls
{
    /// <summary>
    /// 表与字段
    /// </summary>
    public static class FormColumnToDataField
    {
        /// <summary>
        /// 表(或视图)的键:其第一列
        /// </summary>
        public static string GetPriKey(string table)
        {
            return StockSql.Table("SELECT * FROM [" + table + "] WHERE 1 = 0").Columns[0].ColumnName;
        }
    }
}
