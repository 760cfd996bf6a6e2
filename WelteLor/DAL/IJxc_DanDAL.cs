using WelteLor.DTO.ProductManagement;

namespace WelteLor.DAL
{
    /// <summary>
    /// 产品单据打印数据接口
    /// </summary>
    public interface IJxc_DanDAL
    {
        /// <summary>
        /// 获取单据打印信息
        /// </summary>
        /// <param name="dno">单号</param>
        /// <returns></returns>
        ProductPrintsInDTO GetPrintProIn(string dno);
        /// <summary>
        /// 获取单据打印信息
        /// </summary>
        /// <param name="dno">单号</param>
        /// <returns></returns>
        ProductPrintsOutDTO GetPrintProOut(string dno);
        /// <summary>
        /// 获取单据打印信息
        /// </summary>
        /// <param name="dno">单号</param>
        /// <returns></returns>
        ProductPrintsAllocateDTO GetPrintProAllocate(string dno);
        /// <summary>
        /// 获取单据打印信息
        /// </summary>
        /// <param name="dno">单号</param>
        /// <returns></returns>
        ProductPrintsCheckDTO GetPrintProCheck(string dno);
    }
}
