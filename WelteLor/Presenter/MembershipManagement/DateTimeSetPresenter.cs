/*
 * Pairs a membership date setting view with an IDateTimeSetBLL object and keeps both references.
 */
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class DateTimeSetPresenter
    {
        private IDateTimeSetView m_view = null;
        private WelteLor.BLL.MembershipManagement.IDateTimeSetBLL m_bll = null;

        public DateTimeSetPresenter(IDateTimeSetView view, WelteLor.BLL.MembershipManagement.IDateTimeSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        /// <summary>
        /// Chains with a new DateTimeSetModel as the BLL, so both fields are set in the
        /// two-argument constructor.
        /// </summary>
        public DateTimeSetPresenter(IDateTimeSetView view)
            : this(view, new Model.MembershipManagement.DateTimeSetModel())
        {
        }

        /// <summary>
        /// 未设定时间时取服务器的当前时间
        /// </summary>
        public void DataInit()
        {
            if (m_view.DtTime == System.DateTime.MinValue)
            {
                m_view.DtTime = m_bll.GetServerTime();
            }
        }
    }
}
