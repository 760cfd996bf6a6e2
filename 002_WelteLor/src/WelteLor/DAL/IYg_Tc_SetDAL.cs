namespace WelteLor.DAL
{
    /// <summary>
    /// 会籍提成设置接口
    /// </summary>
    public interface IYg_Tc_SetDAL
    {
        /// <summary>
        /// 删除指定会籍卡类型
        /// </summary>
        /// <param name="cardTypeID">会籍卡类型ID</param>
        void DeleteForCardType(string cardTypeID);
    }
}
