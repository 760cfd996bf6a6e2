using System.Collections.Generic;

namespace WelteLor.DAL
{
    /// <summary>
    /// 批量删除
    /// </summary>
    public interface IBulkDeleteEnable
    {
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="ids">ID列表</param>
        /// <returns></returns>
        bool Delete(IList<string> ids);
    }
}
