/*
 * The one place where the main windows get their presenters, and with them the main-form BLL.
 * MainSingleBLL and MianForegroudBLL are not in the build yet (their DALs are missing), so the
 * presenters get no BLL and answer every reminder count with 0; once the BLLs compile, these two
 * methods create them with their DALs.
 */
using WelteLor.BLL.MainForm;
using WelteLor.Presenter.Main;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 主界面控制器工厂
    /// </summary>
    public static class MainPresenterFactory
    {
        public static SinglePresenter CreateSingle(IMainSingleView view)
        {
            IMainSingleBLL bll = null;
            return new SinglePresenter(view, bll);
        }

        public static ForegroundPresenter CreateForeground(IMainForegroundView view)
        {
            IMainForegroudBLL bll = null;
            return new ForegroundPresenter(view, bll);
        }
    }
}
