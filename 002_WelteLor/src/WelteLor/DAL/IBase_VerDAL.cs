namespace WelteLor.DAL
{
    /// <summary>
    ///  软件版本号数据接口
    /// </summary>
    public interface IBase_VerDAL
    {
        /// <summary>
        /// 检索数据库版本
        /// </summary>
        /// <returns>数据库版本</returns>
        string GetDbVer();
    }
}
