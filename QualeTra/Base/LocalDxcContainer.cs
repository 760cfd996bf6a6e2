/*
 * The local session as the DXC list procedures see it: the store that is logged in. ItemIDList
 * gives such a procedure its two parameters, the store (@UFD_ID) and the items (columns) that
 * the caller lists by, comma-separated (@ITEM_ID_LIST); the procedure orders its rows by the
 * first of them.
 */
using System.Data;
using System.Data.SqlClient;
using WelteLor.DAL;

namespace QualeTra.Base
{
    /// <summary>
    /// 本地会话容器
    /// </summary>
    public class LocalDxcContainer
    {
        private static readonly LocalDxcContainer s_current = new LocalDxcContainer();

        /// <summary>
        /// 当前会话
        /// </summary>
        public static LocalDxcContainer Current
        {
            get { return s_current; }
        }

        /// <summary>
        /// 当前门店编码
        /// </summary>
        public string Ufd
        {
            get { return LoginUserInfo.Ufd; }
        }

        /// <summary>
        /// 列表过程的参数:当前门店和列表所按的项目
        /// </summary>
        /// <param name="itemIds">项目编号,如 EMPLOYEE_NO</param>
        public IDataParameter[] ItemIDList(string[] itemIds)
        {
            return new IDataParameter[]
            {
                new SqlParameter("@UFD_ID", Ufd),
                new SqlParameter("@ITEM_ID_LIST", string.Join(",", itemIds))
            };
        }
    }
}
