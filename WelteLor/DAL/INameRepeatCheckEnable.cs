namespace WelteLor.DAL
{
    /// <summary>
    /// 是否名字重复
    /// </summary>
    public interface INameRepeatCheckEnable
    {
        /// <summary>
        /// 是否名字重复
        /// </summary>
        /// <param name="name">名字</param>
        /// <returns></returns>
        bool NameIsNotRepeat(string name, string id="");
    }
}
