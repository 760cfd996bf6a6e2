/*
 * Links of membership packages to stores in Base_Th_Ufd (ID, ThID = Base_Th.ID, Ufd). Adding never
 * makes a second link of the same package to the same store; DeleteInvalidData drops links whose
 * store is gone from Base_Branch or whose package is gone from Base_Th. Delete(id) (BaseDAL)
 * removes one link.
 */
using System;
using System.Collections.Generic;
using Dapper;

namespace WelteLor.DAL
{
    /// <summary>
    /// 分店特惠套餐
    /// </summary>
    public class Base_Th_UfdDAL : BaseDAL, IBase_Th_UfdDAL
    {
        protected override string TableName
        {
            get { return "Base_Th_Ufd"; }
        }

        public void DeleteInvalidData()
        {
            conn.Execute(@"DELETE FROM Base_Th_Ufd WHERE Ufd NOT IN (SELECT ufd FROM Base_Branch WHERE ufd IS NOT NULL)
                           OR ThID NOT IN (SELECT ID FROM Base_Th)");
        }

        public bool AddSomeToUFDs(List<string> ufds, List<string> thIDs)
        {
            if (ufds == null || thIDs == null) return false;
            return DALQuery.InTrans(conn, null, t =>
            {
                foreach (string ufd in ufds)
                    foreach (string thID in thIDs)
                        t.Connection.Execute(@"INSERT INTO Base_Th_Ufd (ID, ThID, Ufd) SELECT @id, ID, @ufd FROM Base_Th
                            WHERE ID=@thID AND NOT EXISTS (SELECT 1 FROM Base_Th_Ufd WHERE ThID=@thID AND Ufd=@ufd)",
                            new { id = Guid.NewGuid().ToString(), thID, ufd }, t);
                return true;
            });
        }

        /// <summary>
        /// 所有未删除的套餐加入各分店
        /// </summary>
        public bool AddAllToUFDs(List<string> ufds)
        {
            if (ufds == null) return false;
            return DALQuery.InTrans(conn, null, t =>
            {
                foreach (string ufd in ufds)
                    t.Connection.Execute(@"INSERT INTO Base_Th_Ufd (ID, ThID, Ufd) SELECT NEWID(), h.ID, @ufd FROM Base_Th h
                        WHERE h.DeleteTag='0' AND NOT EXISTS (SELECT 1 FROM Base_Th_Ufd u WHERE u.ThID=h.ID AND u.Ufd=@ufd)", new { ufd }, t);
                return true;
            });
        }
    }
}
