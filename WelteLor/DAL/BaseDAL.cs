/*
 * The base of every data-access class. It gives the subclasses their table name, one shared open
 * connection (conn), a helper that opens further connections and the query helpers (DB, DbHelperSQL,
 * SQLDB, SqlHelper, BDP), all made by the provider factory
 * that the settings name, plus the current user's values (Ufd, Operator, ModifyDate,
 * CurrentUserInfo) and the common members of the DAL interfaces (Open, BeginTrans, Delete, IsDel,
 * NameIsNotRepeat), which work on TableName through its ID, Name and DeleteTag columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using WelteLor.Common;
using WelteLor.DAS.FrameWork;
using WelteLor.DataAccess;

namespace WelteLor.DAL
{
    /// <summary>
    /// 数据访问基类
    /// </summary>
    public abstract class BaseDAL
    {
        private IDbConnection m_conn;
        private readonly DALHelper m_helper = new DALHelper();

        /// <summary>
        /// 表名
        /// </summary>
        protected abstract string TableName { get; }

        /// <summary>
        /// 共用的数据库连接(已打开)
        /// </summary>
        protected IDbConnection conn
        {
            get
            {
                if (m_conn == null)
                    m_conn = m_helper.OpenConnection();
                else if (m_conn.State != ConnectionState.Open)
                    m_conn.Open();
                return m_conn;
            }
        }

        /// <summary>
        /// 打开新连接
        /// </summary>
        protected DALHelper helper
        {
            get { return m_helper; }
        }

        /// <summary>
        /// 查询封装
        /// </summary>
        protected DBPacking DB
        {
            get { return new DBPacking(m_helper); }
        }

        /// <summary>
        /// SQL 执行帮助
        /// </summary>
        protected DbHelperSQL DbHelperSQL
        {
            get { return new DbHelperSQL(); }
        }

        /// <summary>
        /// 分页语句
        /// </summary>
        protected BDP BDP
        {
            get { return new BDP(); }
        }

        /// <summary>
        /// 按列、表、条件查询
        /// </summary>
        protected SQLDB SQLDB
        {
            get { return new SQLDB(); }
        }

        /// <summary>
        /// 在已有连接上执行
        /// </summary>
        protected SqlHelper SqlHelper
        {
            get { return new SqlHelper(); }
        }

        /// <summary>
        /// 当前部门编码
        /// </summary>
        protected string Ufd
        {
            get { return LoginUserInfo.Ufd; }
        }

        /// <summary>
        /// 当前操作员
        /// </summary>
        protected string Operator
        {
            get { return LoginUserInfo.UserID; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        protected DateTime ModifyDate
        {
            get { return DateTime.Now; }
        }

        /// <summary>
        /// 当前登录用户
        /// </summary>
        protected CurrentUserInfo CurrentUserInfo
        {
            get { return new CurrentUserInfo(LoginUserInfo.UserID, LoginUserInfo.SoftType, LoginUserInfo.ImportantDegree); }
        }

        /// <summary>
        /// 存储过程的公共参数：@ufd, @djrq(单据日期), @czry(操作员ID), @czyxm(操作员姓名)
        /// </summary>
        /// <param name="serverDate">true 取数据库服务器日期，false 取本机日期</param>
        protected SqlParameter[] GetSPCommonConds(bool serverDate)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@ufd", Ufd),
                new SqlParameter("@djrq", serverDate ? MyPubDAL.GetSystemDate() : DateTime.Now),
                new SqlParameter("@czry", LoginUserInfo.UserID),
                new SqlParameter("@czyxm", LoginUserInfo.UserName)
            };
        }

        /// <summary>
        /// 打开链接(IDALOpenConn)
        /// </summary>
        public DALConn Open()
        {
            return new DALConn(m_helper.OpenConnection(false));
        }

        /// <summary>
        /// 在共用连接上开启事务(ITransEnable)
        /// </summary>
        public IDALTrans BeginTrans()
        {
            return new DALTrans(conn.BeginTransaction());
        }

        /// <summary>
        /// 删除(IDeleteEnable)
        /// </summary>
        public virtual bool Delete(string id)
        {
            return conn.Execute("DELETE FROM " + CheckedTableName + " WHERE ID=@ID", new { ID = id }) > 0;
        }

        /// <summary>
        /// 批量删除(IBulkDeleteEnable)
        /// </summary>
        public virtual bool Delete(IList<string> ids)
        {
            if (ids == null || ids.Count == 0) return false;
            return conn.Execute("DELETE FROM " + CheckedTableName + " WHERE ID in @IDs", new { IDs = ids.ToArray() }) > 0;
        }

        /// <summary>
        /// 逻辑删除(ILogicDelEnable)
        /// </summary>
        public virtual bool IsDel(string id, bool isDel)
        {
            return conn.Execute("UPDATE " + CheckedTableName + " SET DeleteTag=@DeleteTag, ModifyDate=@ModifyDate, Operator=@Operator WHERE ID=@ID",
                new { DeleteTag = isDel ? "1" : "0", ModifyDate = ModifyDate, Operator = Operator, ID = id }) > 0;
        }

        /// <summary>
        /// 批量逻辑删除(IBulkLogicDelEnable)
        /// </summary>
        public virtual bool IsDel(IList<string> ids, bool isDel)
        {
            if (ids == null || ids.Count == 0) return false;
            return conn.Execute("UPDATE " + CheckedTableName + " SET DeleteTag=@DeleteTag, ModifyDate=@ModifyDate, Operator=@Operator WHERE ID in @IDs",
                new { DeleteTag = isDel ? "1" : "0", ModifyDate = ModifyDate, Operator = Operator, IDs = ids.ToArray() }) > 0;
        }

        /// <summary>
        /// 名称不重复(INameRepeatCheckEnable)，id 为正在修改的记录
        /// </summary>
        public virtual bool NameIsNotRepeat(string name, string id = "")
        {
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM " + CheckedTableName + " WHERE Name=@Name AND ID<>@ID",
                new { Name = name, ID = id ?? "" }) == 0;
        }

        private string CheckedTableName
        {
            get
            {
                if (string.IsNullOrEmpty(TableName))
                    throw new InvalidOperationException(GetType().Name + " 没有表名");
                return TableName;
            }
        }
    }
}
