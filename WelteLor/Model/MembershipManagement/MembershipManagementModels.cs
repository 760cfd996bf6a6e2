/*
 * The business objects the member presenters make when given only their view
 * (new Model.MembershipManagement.XModel()): the WelteLor.BLL.MembershipManagement classes with
 * their data-access classes.
 */
using WelteLor.BLL.MembershipManagement;
using WelteLor.DAL;

namespace WelteLor.Model.MembershipManagement
{
    public class AdditionalCardListModel : AdditionalCardBLL
    {
        public AdditionalCardListModel() : base(new Hy_CardDAL(), new Hy_CardOptDAL()) { }
    }

    public class AdditionalCardSetModel : AdditionalCardBLL
    {
        public AdditionalCardSetModel() : base(new Hy_CardDAL(), new Hy_CardOptDAL()) { }
    }

    public class AdditionalCardTransferSetModel : AdditionalCardBLL
    {
        public AdditionalCardTransferSetModel() : base(new Hy_CardDAL(), new Hy_CardOptDAL()) { }
    }

    public class DateTimeSetModel : DateTimeSetBLL
    {
        public DateTimeSetModel() : base(new Hy_CardOptDAL()) { }
    }
}
