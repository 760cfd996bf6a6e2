/*
 * Connects the registration view to an IMembershipRegisterBLL service, supplied or created by
 * default. DataInit reads the current software type from UserInfo.SoftTypeEnum and then disposes
 * the service, so the presenter must not call through m_bll after DataInit has run.
 */
using System.Windows.Forms;
using System.ServiceModel;
using WelteLor.Common;
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class HyRegisterPresenter
    {
        private IHyRegisterView m_view;
        private IMembershipRegisterBLL m_bll;

        public HyRegisterPresenter(IHyRegisterView view, IMembershipRegisterBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public HyRegisterPresenter(IHyRegisterView view)
        {
            m_view = view;
            m_bll = new MembershipRegisterBLLClient();
        }

        /// <summary>
        /// The service is disposed here even when the caller supplied it, so an instance shared
        /// with other code is disposed too.
        /// </summary>
        internal void DataInit()
        {
            switch (UserInfo.SoftTypeEnum)
            {
                case SoftIndustryTypeEnum.ComprehensiveSoft:
                    break;
                case SoftIndustryTypeEnum.HotelSoft:
                    break;
                case SoftIndustryTypeEnum.DyeingIndustrySoft:
                    break;
                default:
                    break;
            }
            // Disposal runs after the switch for every software type, including values handled by
            // the default branch.
            this.m_bll.Dispose();
        }
    }
}
