/*
 * The business objects the points presenters make when given only their view
 * (new Model.PointManagement.XModel()): the WelteLor.BLL.PointManagement classes with their
 * data-access classes.
 */
using WelteLor.BLL.PointManagement;
using WelteLor.DAL;

namespace WelteLor.Model.PointManagement
{
    public class GiftListModel : GiftListBLL
    {
        public GiftListModel() : base(new Jf_GiftDAL()) { }
    }

    public class GiftSetModel : GiftSetBLL
    {
        public GiftSetModel() : base(new Jf_GiftDAL()) { }
    }

    public class GiftExchangeModel : GiftExchangeBLL
    {
        public GiftExchangeModel() : base(new Jf_GiftDAL(), new Hy_CardDAL()) { }
    }

    public class PointSetModel : PointSetBLL
    {
        public PointSetModel() : base(new Jf_GiftDAL()) { }
    }
}
