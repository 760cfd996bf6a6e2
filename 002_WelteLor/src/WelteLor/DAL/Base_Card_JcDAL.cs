/*
 * Data access for the Base_Card_Jc table of contract entries, used here to feed system
 * registration. GetAllForRegister reads every entry not marked stopped. It returns each entry's
 * SrvID as ID with a display name built from CardName, optionally over a connection the caller
 * already holds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using WelteLor.DataAccess;
using WelteLor.Model;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.DAL
{
    /// <summary>
    /// 数据访问层:车辆基础数据允许下单类
    /// </summary>
    public class Base_Card_JcDAL : BaseDAL,
        IBase_Card_JcDAL,
        IBulkDeleteEnable,
        IDALOpenConn
    {
        #region 实现基类 BaseDAL 的抽象属性 TableName,

        protected override string TableName
        {
            // Fixed table name for the base class; the registration query below names Base_Card_Jc
            // directly.
            get { return "Base_Card_Jc"; }
        }

        #endregion

        #region 实现IBase_Card_JcDAL的增删改及查询方法
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="dto"></param>
        public bool Add(CountSetDTO dto)
        {
                return true;
        }

        /// <summary>
        /// 检验是否已经加入过合同
        /// </summary>
        /// <param name="srvID"></param>
        /// <param name="cardTypeID"></param>
        /// <returns></returns>
        public bool IsNotRepeat(string srvID, string cardTypeID)
        {
                return true;
        }

        /// <summary>
        /// 获取数超信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CountSetDTO GetCountInfo(string id)
        {
            return null;
        }

        /// <summary>
        /// 数超设置列表
        /// </summary>
        /// <returns></returns>
        public List<CountListDTO> GetCountList(string cardTypeID)
        {
                return null;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="dto"></param>
        public bool Update(CountSetDTO dto)
        {
                return true;
        }
        #endregion

        #region 实现IBase_Card_JcDAL的查询方法（无参数的系统初始化方法，有参数的IDAL方法）
        /// <summary>
        /// 供注册登录系统使用
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable GetAllForRegister(IDbConnection conn = null)
        {
            StringBuilder selectSql = new StringBuilder();
            // ISNULL turns a null IsStop into an empty string so those rows pass the filter; only
            // rows whose IsStop is exactly '是' are dropped. Name is '物流合同:' plus CardName, and
            // under SQL Server's default null handling a null CardName makes the whole Name null.
            selectSql.Append(@"SELECT 
                                   SrvID as ID, 
                                   '物流合同:' + CardName as Name   
                                FROM Base_Card_Jc
                                WHERE ISNULL(Base_Card_Jc.IsStop,'')<>'是'");

            // conn is passed straight to DB.Select; when it is left null, the choice of connection
            // is up to that call.
            return this.DB.Select(selectSql.ToString(), conn);
        }
        #endregion
    }
}
