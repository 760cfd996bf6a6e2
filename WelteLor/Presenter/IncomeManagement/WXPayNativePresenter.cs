/*
 * Links the scan-to-pay order query in the view to the business object's WXPayOrderQuery. The view
 * holds the bound delegate and calls it whenever it needs an order's status, with no further work
 * by the presenter. The two-argument constructor takes a supplied business object, which makes it
 * the one to use with a substitute business layer.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 微信扫码支付 数据接口
    /// </summary>
    public class WXPayNativePresenter
    {
        //定义界面的接口
        IWXPayNativeView m_view;
        //定义业务层接口
        IWXPayNativeBLL m_bll;
        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">微信扫码支付业务层</param>
        public WXPayNativePresenter(IWXPayNativeView view, IWXPayNativeBLL bll)
        {
            m_view = view;
            m_bll = bll;
            // Assignment overwrites any earlier handler, and the delegate stays bound to this bll
            // instance for the view's lifetime.
            m_view.vevent_WXPayNativeForm_QueryOrder = m_bll.WXPayOrderQuery;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public WXPayNativePresenter(IWXPayNativeView view)
        {
            IncomeManagementFactory factory = new IncomeManagementFactory();
            m_view = view;
            m_bll = factory.CreateWXPayNativeBLL(GlobalSettings.Item);
            // The factory result is bound the same way, so if it is null this line throws
            // NullReferenceException.
            m_view.vevent_WXPayNativeForm_QueryOrder = m_bll.WXPayOrderQuery;
        }       
    }
}
