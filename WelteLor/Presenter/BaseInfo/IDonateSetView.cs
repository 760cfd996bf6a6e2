/*
 * Add/edit form for a donation rule: the added amount, donated amount and type are read-write
 * strings, keyed by DonateID and CardID.
 */
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 赠送项目新增修改界面
    /// </summary>
    public interface IDonateSetView
    {
        #region 输入

        string AddMoney { get; set; }
        string DonateMoney { get; set; }
        string DonateType { get; set; }

        #endregion

        #region 输出

        string DonateID { get; }
        string CardID { get; }

        #endregion
    }
}
