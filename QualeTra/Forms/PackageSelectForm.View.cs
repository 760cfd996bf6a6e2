/*
 * The package picker as the view of PackageSelectPresenter: its queries, written for the vendor's
 * remote data service (WebSvrAPI.WebSvr.GetDataSet), go through the presenter to the program's
 * database; the service's database name is not needed there.
 */
using System.Data;
using WelteLor.Presenter.CommonForms;

namespace QualeTra.Forms
{
    public partial class PackageSelectForm : IPackageSelectView
    {
        private PackageSelectPresenter m_presenter;

        public string UFD
        {
            get { return m_strUFD; }
        }

        /// <summary>
        /// 数据服务:即本窗体
        /// </summary>
        private PackageSelectForm WebSvrAPI
        {
            get { return this; }
        }

        private PackageSelectForm WebSvr
        {
            get { return this; }
        }

        private DataSet GetDataSet(string strDataBase, string strSql)
        {
            if (m_presenter == null) m_presenter = new PackageSelectPresenter(this);
            return m_presenter.GetDataSet(strSql);
        }
    }
}
