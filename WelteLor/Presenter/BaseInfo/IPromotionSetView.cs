/*
 * Add/edit form for a promotion: the name, begin and end times, discounts, target and branches are
 * read-write strings. Ufds fills the branch choices, and ID identifies the record.
 */
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    public interface IPromotionSetView
    {
        #region 输入

        string PromotionName { get; set; }
        string BeginTime { get; set; }
        string EndTime { get; set; }
        string SrvDiscount { get; set; }
        string ProDiscount { get; set; }
        string PromotionalObject { get; set; }
        string PromotionalUfds { get; set; }

        #endregion

        #region 输出

        IList<ILookupDTO> Ufds { set; }
        string ID { get; }

        #endregion
    }
}
