/*
 * Add/edit form for a service item. BM, the names, price, description, type and the discount and
 * point flags are read-write strings, and Picture carries an image. TypeTree fills the type
 * choices, and ID identifies the record.
 */
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 服务项目新增修改界面
    /// </summary>
    public interface ISrvItemSetView
    {
        #region 输入

        string BM { get; set; }
        string SrvName { get; set; }
        string PinYin { get; set; }
        string Price { get; set; }
        string Des { get; set; }
        string TypeID  { get; set; }
        string IsDiscount { get; set; }
        string IsPoint { get; set; }
        System.Drawing.Image Picture { get; set; }

        #endregion

        #region 输出

        IList<ILookupDTO> TypeTree { set; }
        string ID { get; }

        #endregion
    }
}
