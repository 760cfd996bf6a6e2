/*
 * Add/edit form for a membership package. Name, price and BM are strings. Donates and Srvs hold
 * the same DTO types that IBase_ThxmDAL reads and saves, and they are read-write, so edits can be
 * read back.
 */
using System.Collections.Generic;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 特惠套餐包新增修改界面
    /// </summary>
    public interface IMembershipSetView
    {
        #region 输入

        string MembershipName { get; set; }
        string Price { get; set; }
        string BM { get; set; }

        #endregion

        #region 输出

        string ID { get; }
        IList<MembershipDonateSetDTO> Donates { get; set; }
        IList<MembershipSrvItemSetDTO> Srvs { get; set; }

        #endregion
    }
}
