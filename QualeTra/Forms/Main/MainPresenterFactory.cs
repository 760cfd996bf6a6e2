/*
 * The one place where the main windows get their presenters, each with its main-form BLL (the
 * reminder counts) and the messages BLL (reminder messages and the staff phone list), created
 * through BLLCreator with their real DALs.
 */
using WelteLor.BLL.MainForm;
using WelteLor.DAL.Factory;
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
            return new SinglePresenter(view, BLLCreator.Create<IMainSingleBLL>(), BLLCreator.Create<IMainMessageBLL>());
        }

        public static ForegroundPresenter CreateForeground(IMainForegroundView view)
        {
            return new ForegroundPresenter(view, BLLCreator.Create<IMainForegroudBLL>(), BLLCreator.Create<IMainMessageBLL>());
        }
    }
}
