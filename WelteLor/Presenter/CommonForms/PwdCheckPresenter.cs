/*
 * Binds a PwdCheck view to an IPwdCheckBLL back end passed by the caller; the view-only
 * constructor takes the back end from the factory. It checks a typed password (or a matched
 * finger's ID) against the view's card, and tells whether a card asks for one at all.
 */
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.CommonForms
{
    public class PwdCheckPresenter
    {
        private IPwdCheckView m_view;
        private WelteLor.BLL.CommonForms.IPwdCheckBLL m_bll;

        public PwdCheckPresenter(IPwdCheckView view, WelteLor.BLL.CommonForms.IPwdCheckBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public PwdCheckPresenter(IPwdCheckView view)
            : this(view, BLLCreator.Create<WelteLor.BLL.CommonForms.IPwdCheckBLL>())
        {
        }

        /// <summary>
        /// 会员卡是否设有密码(没有密码的卡不用问)
        /// </summary>
        public static bool HasPwd(string cardID)
        {
            return BLLCreator.Create<WelteLor.BLL.CommonForms.IPwdCheckBLL>().HasPwd(cardID);
        }

        /// <summary>
        /// 密码是否正确；不正确时 strError 为提示
        /// </summary>
        public bool IsPwdRight(string strPwd, ref string strError)
        {
            return m_bll.IsPwdRight(m_view.CardID, strPwd, ref strError);
        }
    }
}
