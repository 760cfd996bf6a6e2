/*
 * Add/edit form for a count item of a card type. Times, price, the unlimited setting and the
 * service are read-write strings, while CountID and CardTypeID identify the record.
 */
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 次项目新增修改界面
    /// </summary>
    public interface ICountSetView
    {
        #region 输入

        string Unlimited { get; set; }
        string Times { get; set; }
        string Price { get; set; }
        string SrvName { get; set; }
        string SrvID { get; set; }

        #endregion

        #region 输出

        string CountID { get; }
        string CardTypeID { get; }
        /// <summary>
        /// 服务项目选择
        /// </summary>
        System.Collections.Generic.IList<ILookupDTO> SrvItems { set; }

        #endregion
    }
}
