namespace WelteLor.DAL
{
    /// <summary>
    /// 数据库事务
    /// </summary>
    public interface ITransEnable
    {
        /// <summary>
        /// 开启事务
        /// </summary>
        /// <returns>数据库事务</returns>
        IDALTrans BeginTrans();
    }
}
