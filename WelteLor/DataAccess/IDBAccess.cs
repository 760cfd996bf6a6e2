namespace WelteLor.DataAccess
{
    /// <summary>
    /// 数据库访问接口
    /// </summary>
    public interface IDBAccess:IDBConn,IDBGetData,IDBExecSQL,IDBAddWithID
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        string ConnectionString();
        /// <summary>
        /// 提供器
        /// </summary>
        string ProviderString();
    }
}
