/*
 * Form for a child category node: LBName and LBClassCode are editable, and the presenter reads
 * LBTypeCode, MainLBID and LBID.
 */
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 商品分类子节点设置界面
    /// </summary>
    public interface ISrvTypeChildSetView
    {
        #region 输入

        string LBName { get; set; }
        string LBClassCode { get; set; }

        #endregion

        #region 输出

        IList<ILookupDTO> Lbs { set; }
        string LBTypeCode { get; }
        string MainLBID { get; }
        string LBID { get; }

        #endregion
    }
}
