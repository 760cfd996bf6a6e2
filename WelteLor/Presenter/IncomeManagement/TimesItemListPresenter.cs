/*
 * Holds a counted-item list view together with the business object that serves it, for as long as
 * the presenter lives. getProTimesItems gives the view's card's count items: with no service, the
 * card's services and the first one's items; with one, that service's items.
 */
using System.Windows.Forms;
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 计次项目 数据接口
    /// </summary>
    public class TimesItemListPresenter
    {
        //定义界面的接口
        ITimesItemListView m_view;
        //定义业务层接口
        ITimesItemListBLL m_bll;
        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">计次项目业务层</param>
        public TimesItemListPresenter(ITimesItemListView view, ITimesItemListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public TimesItemListPresenter(ITimesItemListView view)
        {
            IncomeManagementFactory factory = new IncomeManagementFactory();
            m_view = view;
            // The factory builds the business object from the shared GlobalSettings.Item value, so
            // every presenter built this way takes the same setting.
            m_bll = factory.CreateTimesItemListBLL(GlobalSettings.Item);
        }

        public System.Data.DataSet getProTimesItems(string strCardID, string strTypeCode)
        {
            return m_bll.GetProTimesItems(strCardID, "", strTypeCode);
        }

        public System.Data.DataSet getProTimesItems(string strCardID, string strSrvBM, string strTypeCode)
        {
            return m_bll.GetProTimesItems(strCardID, strSrvBM, strTypeCode);
        }
    }
}
