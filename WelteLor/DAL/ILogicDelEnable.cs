namespace WelteLor.DAL
{
    /// <summary>
    /// 逻辑删除
    /// </summary>
    public interface ILogicDelEnable
    {
        /// <summary>
        /// 逻辑删除
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="isDel">是否选中删除</param>
        /// <returns>成功为true 失败为false</returns>
        bool IsDel(string id, bool isDel);
    }
}
