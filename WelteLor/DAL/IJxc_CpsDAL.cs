using System.Collections.Generic;
using WelteLor.DTO.ProductManagement;

namespace WelteLor.DAL
{
    /// <summary>
    /// 产品单据打印数据接口
    /// </summary>
    public interface IJxc_CpsDAL
    {
        /// <summary>
        /// 获取单据内容
        /// </summary>
        /// <param name="dno">单号</param>
        /// <returns>详细信息</returns>
        IList<ProductPrintsInDTO.Items> GetPrintProInItems(string dno);
        /// <summary>
        /// 获取单据内容
        /// </summary>
        /// <param name="dno">单号</param>
        /// <returns>详细信息</returns>
        IList<ProductPrintsOutDTO.Items> GetPrintProOutItems(string dno);
        /// <summary>
        /// 获取单据内容
        /// </summary>
        /// <param name="dno">单号</param>
        /// <returns>详细信息</returns>
        IList<ProductPrintsAllocateDTO.Items> GetPrintProAllocateItems(string dno);
        /// <summary>
        /// 获取单据内容
        /// </summary>
        /// <param name="dno">单号</param>
        /// <returns>详细信息</returns>
        IList<ProductPrintsCheckDTO.Items> GetPrintProCheckItems(string dno);
    }
}
