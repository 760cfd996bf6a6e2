/*
 * Values the forms share: YSWS, how many digits a price box takes (the other number boxes take 10).
 */
namespace QualeTra
{
    /// <summary>
    /// 全局设置
    /// </summary>
    public static class GlobalClass
    {
        /// <summary>
        /// 价格的位数
        /// </summary>
        public static int YSWS = 10;
    }
}
