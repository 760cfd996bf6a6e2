/*
 * Gives the scan payment view a delegate bound to ZFBPayOrderQuery on its business object, which
 * the view calls to poll an order. The presenter only stores references and wires this one member.
 * The one-argument constructor takes the business object from the factory using
 * GlobalSettings.Item.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 支付宝扫码支付 数据接口
    /// </summary>
    public class ZFBPayPresenter
    {
        //定义界面的接口
        IZFBPayView m_view;
        //定义业务层接口
        IZFBPayBLL m_bll;
        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">支付宝扫码支付业务层</param>
        public ZFBPayPresenter(IZFBPayView view, IZFBPayBLL bll)
        {
            m_view = view;
            m_bll = bll;
            // The member is overwritten, not added to, so only one business object handles the
            // query at any time.
            m_view.vevent_ZFBPayForm_QueryOrder = m_bll.ZFBPayOrderQuery;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public ZFBPayPresenter(IZFBPayView view)
        {
            IncomeManagementFactory factory = new IncomeManagementFactory();
            m_view = view;
            m_bll = factory.CreateZFBPayBLL(GlobalSettings.Item);
            // The same binding as above; if it is moved before the factory call, m_bll would still
            // be null and the line would throw.
            m_view.vevent_ZFBPayForm_QueryOrder = m_bll.ZFBPayOrderQuery;
        }       
    }
}
