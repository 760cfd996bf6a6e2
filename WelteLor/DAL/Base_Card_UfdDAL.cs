/*
 * Works with Base_Card_Ufd, which pairs a Ufd value with a CardID. GetCardsForBranch pages the
 * Base_Card rows whose CardID appears in a link with the given Ufd. Because the link table is only
 * read inside IN, a card linked to that Ufd twice still appears once. Add links chosen cards and
 * AddAll every card to the given branches, skipping pairs that exist (and, for Add, branches that
 * do not), in the caller's transaction or in one of their own. DeleteInvalidCard prunes
 * links whose Ufd is gone from Base_Branch, and GetCarsForRegister lists every card by name,
 * optionally over a connection the caller holds. GetCardsOfUFD pages every card type in use with
 * whether one store has it; the link's ID (Base_Card_Ufd.ID, store/card) is what Delete takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using WelteLor.DataAccess;
using WelteLor.Model;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;

namespace WelteLor.DAL
{
    /// <summary>
    /// 数据访问层:承运人，经营范围的银行卡类(子级界面)
    /// </summary>
    public class Base_Card_UfdDAL : BaseDAL,
        IBase_Card_UfdDAL,
        IDeleteEnable,
        ITransEnable,
        IDALOpenConn
    {
        #region 实现基类 BaseDAL 的抽象属性 TableName,
        /// <summary>
        /// Fixed table name for the base class; the SQL in this class names Base_Card_Ufd,
        /// Base_Card and Base_Branch directly.
        /// </summary>
        protected override string TableName
        {
            get { return "Base_Card_Ufd"; }
        }
        #endregion

        #region 实现IBase_CardUfdDAL的增删改及查询方法
        /// <summary>
        /// 根据承运人，经营范围获取可办理的银行卡
        /// </summary>
        /// <param name="ufd"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public IDataForPage<Base_Card> GetCardsForBranch(string ufd, int pageNum, int pageSize)
        {
            //构造SQL语句
            string sql = "SELECT *  FROM [Base_Card] where CardID in (select CardID from Base_Card_Ufd where Ufd=@ufd)";
            //调用DAL访问数据库
            return this.DB.SelectForPage(sql,
                R => new Base_Card(R),
                pageNum,
                pageSize,
                "ufd", ufd
             );
        }

        /// <summary>
        /// 未删除的卡类及门店是否有：Checked 为 True/False，LinkID 为门店卡的ID(无时为空)
        /// </summary>
        public IDataForPage<BranchCardDTO> GetCardsOfUFD(string ufd, int pageNum, int pageSize)
        {
            return DALQuery.Page<BranchCardDTO>(conn, @"SELECT c.CardID AS ID, CASE WHEN u.ID IS NULL THEN 'False' ELSE 'True' END AS Checked,
                    c.Name, c.CardType AS TypeName, c.MZ, u.ID AS LinkID, CASE WHEN u.ID IS NULL THEN '' ELSE '解绑' END AS IsDel
                FROM Base_Card c LEFT JOIN Base_Card_Ufd u ON u.CardID = c.CardID AND u.Ufd = @ufd
                WHERE c.DeleteTag = 0 ORDER BY c.CreateDate, c.Name", new { ufd = ufd ?? "" }, pageNum, pageSize);
        }

        /// <summary>
        /// 批量增加合同内卡类信息
        /// </summary>
        /// <param name="ufds"></param>
        /// <param name="cardIDs"></param>
        public bool Add(List<string> ufds, List<string> cardIDs, IDbTransaction trans = null)
        {
            if (ufds == null || cardIDs == null) return false;
            // A pair is written only when the branch exists and the pair is not there yet.
            const string sql = @"INSERT INTO Base_Card_Ufd (CardID, Ufd)
                SELECT @CardID, b.ufd FROM Base_Branch b
                WHERE b.ufd = @Ufd AND NOT EXISTS (SELECT 1 FROM Base_Card_Ufd u WHERE u.CardID = @CardID AND u.Ufd = @Ufd)";
            return InTrans(trans, t =>
            {
                foreach (string ufd in ufds)
                    foreach (string cardID in cardIDs)
                        t.ExecuteSql(sql, "@CardID", cardID, "@Ufd", ufd);
            });
        }

        /// <summary>
        /// 批量增加合同内卡类信息
        /// </summary>
        /// <param name="ufds"></param>
        /// <returns></returns>
        public bool AddAll(List<string> ufds)
        {
            if (ufds == null) return false;
            const string sql = @"INSERT INTO Base_Card_Ufd (CardID, Ufd)
                SELECT c.CardID, @Ufd FROM Base_Card c
                WHERE NOT EXISTS (SELECT 1 FROM Base_Card_Ufd u WHERE u.CardID = c.CardID AND u.Ufd = @Ufd)";
            return InTrans(null, t =>
            {
                foreach (string ufd in ufds)
                    t.ExecuteSql(sql, "@Ufd", ufd);
            });
        }

        /// <summary>
        /// 在调用方的事务中执行；没有事务时在新连接的新事务中执行并提交
        /// </summary>
        private bool InTrans(IDbTransaction trans, Action<IDbTransaction> work)
        {
            if (trans != null)
            {
                work(trans);
                return true;
            }
            using (IDbConnection own = helper.OpenConnection())
            using (IDbTransaction t = own.BeginTransaction())
            {
                work(t);
                t.Commit();
            }
            return true;
        }

        /// <summary>
        /// 删除无效的证件信息
        /// </summary>
        public void DeleteInvalidCard(IDbTransaction trans = null)
        {
            //构造SQL语句
            string sql = "delete from Base_Card_Ufd where ufd not in (select ufd from Base_Branch)";
            // Deletes every link row whose ufd is missing from Base_Branch. Under NOT IN, if any
            // Base_Branch.ufd is null the condition is never true and nothing is deleted; link
            // rows with a null ufd are never deleted either.
            trans.ExecuteSql(sql);
        }

        /// <summary>
        /// Lists all cards, with CardID as ID plus Name, sorted by Name, over the caller's
        /// connection when one is given.
        /// </summary>
        public IList<ILookupDTO> GetCarsForRegister(IDbConnection conn = null)
        {
            //构造SQL语句
            string sql = @"select 
                            CardID as ID,
                            Name
                            from Base_Card
                            order by Name";
            //调用DAL访问数据库
            return this.DB.SelectForLookup(sql, conn);
        }
        #endregion
    }
}
