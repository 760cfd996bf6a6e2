/*
 * Only wires the registration view to an IRegisterBLL, which is passed in or created as
 * RegisterBLL by default. It holds no other logic.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class RegisterPresenter
    {
        private IRegisterView m_view;
        private IRegisterBLL m_bll;

        public RegisterPresenter(IRegisterView view, IRegisterBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public RegisterPresenter(IRegisterView view)
        {
            this.m_view = view;
            this.m_bll = new RegisterBLL();
        }

    }
}
