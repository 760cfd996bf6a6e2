/*
 * The SQL conditions the item picker (SrvItemSelectListForm) puts on its flag columns: a service
 * item, not a service item, and an item that has a withdrawal type.
 */
namespace QualeTra
{
    public static class JYS
    {
        /// <summary>
        /// 是服务项目
        /// </summary>
        public static string IF_IS_SRV_SQL(string strColumn)
        {
            return strColumn + " = '1'";
        }

        /// <summary>
        /// 不是服务项目
        /// </summary>
        public static string IF_IS_NOT_SRV_SQL(string strColumn)
        {
            return "ISNULL(" + strColumn + ", '0') <> '1'";
        }

        /// <summary>
        /// 有领退类型
        /// </summary>
        public static string IF_IS_WTH_SQL(string strColumn)
        {
            return "ISNULL(" + strColumn + ", '') <> ''";
        }
    }
}
