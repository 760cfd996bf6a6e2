/*
 * Data access for the Base_Card_Jc table: the counted services (计次) of a card type, one row per
 * card type and service item (SrvID, CardName = the service's name, Times, Price, Unlimited '1'
 * for no limit, IsStop '是' when stopped). GetAllForRegister reads every entry not marked stopped. It returns each entry's
 * SrvID as ID with a display name built from CardName, optionally over a connection the caller
 * already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dapper;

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
        /// 增加计次项目(CardName 记服务名称，IsStop 为'否')
        /// </summary>
        public bool Add(CountSetDTO dto)
        {
            return conn.Execute(@"INSERT INTO Base_Card_Jc (CardTypeID, SrvID, CardName, Times, Price, Unlimited, IsStop)
                VALUES (@CardTypeID, @SrvID, @SrvName, @Times, @Price, @Unlimited, '否')", Params(dto)) > 0;
        }

        /// <summary>
        /// 检验该卡类型是否已有这个服务项目(未停用)
        /// </summary>
        public bool IsNotRepeat(string srvID, string cardTypeID)
        {
            return conn.ExecuteScalar<int>(@"SELECT COUNT(*) FROM Base_Card_Jc
                WHERE SrvID = @srvID AND CardTypeID = @cardTypeID AND ISNULL(IsStop,'') <> '是'", new { srvID, cardTypeID }) == 0;
        }

        /// <summary>
        /// 获取计次信息，服务名称取自 Base_Fw.MC
        /// </summary>
        public CountSetDTO GetCountInfo(string id)
        {
            DataRow r = DB.Select(@"SELECT j.ID, j.Unlimited, j.Times, j.Price, ISNULL(f.MC, j.CardName) AS SrvName, j.SrvID, j.CardTypeID
                FROM Base_Card_Jc j LEFT JOIN Base_Fw f ON f.ID = j.SrvID WHERE j.ID = @ID", "@ID", id).Rows.Cast<DataRow>().FirstOrDefault();
            if (r == null) return null;
            return new CountSetDTO
            {
                ID = Text(r["ID"]), Unlimited = Text(r["Unlimited"]), Times = Text(r["Times"]), Price = Text(r["Price"]),
                SrvName = Text(r["SrvName"]), SrvID = Text(r["SrvID"]), CardTypeID = Text(r["CardTypeID"])
            };
        }

        /// <summary>
        /// 卡类型的计次设置列表(未停用)：项目、次数(不限次时为"不限")、价格
        /// </summary>
        public List<CountListDTO> GetCountList(string cardTypeID)
        {
            return DB.Select(@"SELECT j.ID, ISNULL(f.MC, j.CardName) AS XM, j.Times, j.Unlimited, j.Price
                FROM Base_Card_Jc j LEFT JOIN Base_Fw f ON f.ID = j.SrvID
                WHERE j.CardTypeID = @CardTypeID AND ISNULL(j.IsStop,'') <> '是' ORDER BY j.ID", "@CardTypeID", cardTypeID)
                .Rows.Cast<DataRow>().Select(r => new CountListDTO
                {
                    ID = Text(r["ID"]), XM = Text(r["XM"]), JG = Text(r["Price"]),
                    YC = Text(r["Unlimited"]) == "1" ? "不限" : Text(r["Times"])
                }).ToList();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(CountSetDTO dto)
        {
            return conn.Execute(@"UPDATE Base_Card_Jc SET CardTypeID = @CardTypeID, SrvID = @SrvID, CardName = @SrvName, Times = @Times,
                Price = @Price, Unlimited = @Unlimited WHERE ID = @ID", Params(dto)) > 0;
        }

        /// <summary>
        /// 可设计次的服务项目，按编码排列
        /// </summary>
        public IList<ILookupDTO> GetSrvItemsForLookup()
        {
            return DB.SelectForLookup("SELECT ID, MC FROM Base_Fw ORDER BY BM, MC");
        }

        private static object Params(CountSetDTO dto)
        {
            int times;
            decimal price;
            return new
            {
                dto.ID, dto.CardTypeID, dto.SrvID, dto.SrvName,
                Times = int.TryParse(dto.Times, out times) ? times : 0,
                Price = decimal.TryParse(dto.Price, out price) ? price : 0m,
                // A number, not the text "0": the BIT column would take the character's code.
                Unlimited = dto.Unlimited == "1" || string.Equals(dto.Unlimited, "true", StringComparison.OrdinalIgnoreCase) ? 1 : 0
            };
        }

        private static string Text(object value)
        {
            return value == DBNull.Value ? "" : Convert.ToString(value);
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
