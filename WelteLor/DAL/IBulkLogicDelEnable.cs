using System.Collections.Generic;

namespace WelteLor.DAL
{
    /// <summary>
    /// 批量处理逻辑删除
    /// </summary>
    public interface IBulkLogicDelEnable
    {
        /// <summary>
        /// 批量处理逻辑删除
        /// </summary>
        /// <param name="ids">ids,eg:(id1','id2','id3...')</param>
        /// <param name="isDel">是否选中删除</param>
        /// <returns>成功为true 失败为false</returns>
        bool IsDel(IList<string> ids, bool isDel);
    }
}
