/*
 * Per-branch service setting: the presenter only reads the record ID and the price.
 */
using WelteLor.Common;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    /// <summary>
    /// 分店服务设定
    /// </summary>
    public interface IBranchSrvSetView
    {
        #region 输出

        string ID { get; }
        string Price { get; }
        #endregion
    }
}
