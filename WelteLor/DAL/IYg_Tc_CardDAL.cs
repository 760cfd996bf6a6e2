using System.Data;

namespace WelteLor.DAL
{
    /// <summary>
    /// 会籍提成-会籍卡类型的接口
    /// </summary>
    public interface IYg_Tc_CardDAL
    {
        /// <summary>
        /// 增加默认会籍类型的会籍提成数据
        /// </summary>
        /// <param name="trans">事务</param>
        void AddDefaultCardTC(IDbTransaction trans = null);
    }
}
