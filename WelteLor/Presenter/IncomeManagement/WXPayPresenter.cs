/*
 * Gives the cashier payment view a delegate bound to WXPayOrderQuery on its business object, which
 * the view calls to query order status. The presenter keeps both references but adds no logic. The
 * two constructors differ only in where the business object comes from.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 微信收银支付 数据接口
    /// </summary>
    public class WXPayPresenter
    {
        //定义界面的接口
        IWXPayView m_view;
        //定义业务层接口
        IWXPayBLL m_bll;
        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">微信收银支付业务层</param>
        public WXPayPresenter(IWXPayView view, IWXPayBLL bll)
        {
            m_view = view;
            m_bll = bll;
            // Assignment replaces the view's previous delegate, so building a second presenter on
            // the same view redirects the query to the newer business object.
            m_view.vevent_WXPayForm_QueryOrder = m_bll.WXPayOrderQuery;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public WXPayPresenter(IWXPayView view)
        {
            IncomeManagementFactory factory = new IncomeManagementFactory();
            m_view = view;
            m_bll = factory.CreateWXPayBLL(GlobalSettings.Item);
            // The wiring must come after m_bll is set; a null instance makes the delegate creation
            // throw.
            m_view.vevent_WXPayForm_QueryOrder = m_bll.WXPayOrderQuery;
        }       
    }
}
