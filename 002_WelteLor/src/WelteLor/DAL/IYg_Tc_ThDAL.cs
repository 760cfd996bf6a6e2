namespace WelteLor.DAL
{
    /// <summary>
    /// 会籍提成-统会的接口
    /// </summary>
    public interface IYg_Tc_ThDAL
    {
        /// <summary>
        /// 增加默认数据
        /// </summary>
        void AddDefault();
    }
}
