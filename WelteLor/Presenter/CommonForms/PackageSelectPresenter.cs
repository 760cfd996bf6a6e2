/*
 * Binds a package-selection view to an IPackageSelectBLL back end, which is either taken from the
 * caller or, when only the view is given, created as a new PackageSelectDAL. GetDataSet runs one of
 * the picker's queries.
 */
namespace WelteLor.Presenter.CommonForms
{
    public class PackageSelectPresenter
    {
        private IPackageSelectView m_view;
        private WelteLor.BLL.CommonForms.IPackageSelectBLL m_bll;

        public PackageSelectPresenter(IPackageSelectView view, WelteLor.BLL.CommonForms.IPackageSelectBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public PackageSelectPresenter(IPackageSelectView view)
        {
            m_view = view;
            m_bll = new WelteLor.DAL.CommonForms.PackageSelectDAL();
        }

        public System.Data.DataSet GetDataSet(string strSql)
        {
            return m_bll.GetDataSet(strSql);
        }
    }
}
