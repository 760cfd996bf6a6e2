namespace WelteLor.DAL
{
    /// <summary>
    /// 需要外部链接
    /// </summary>
    public interface IDALOpenConn
    {
        /// <summary>
        /// 打开链接
        /// </summary>
        /// <returns>链接</returns>
        DALConn Open();
    }
}
