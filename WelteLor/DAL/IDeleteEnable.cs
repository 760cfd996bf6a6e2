namespace WelteLor.DAL
{
    /// <summary>
    /// 删除
    /// </summary>
    public interface IDeleteEnable
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        bool Delete(string id);
    }
}
