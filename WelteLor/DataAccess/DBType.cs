namespace WelteLor.DataAccess
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DBType
    {
        SQLServer, MySql
    }

    public abstract partial class DBAccess
    {
        /// <summary>
        /// 数据库类型，决定取新增ID的语句
        /// </summary>
        public DBType Type { get; set; }
    }
}
