/*
 * Gives the voucher payment view three delegate members taken from its business object: voucher
 * use, loading the pay item list, and present account payment. The view then calls those members
 * itself, and the call goes straight to the business object without passing through the presenter.
 * Both constructors do the same wiring; the one-argument form first builds the business object
 * through the factory.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 代金券支付 数据接口
    /// </summary>
    public class VoucherPayPresenter
    {
        //定义界面的接口
        IVoucherPayView m_view;
        //定义业务层接口
        IVoucherPayBLL m_bll;
        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">代金券支付业务层</param>
        public VoucherPayPresenter(IVoucherPayView view, IVoucherPayBLL bll)
        {
            m_view = view;
            m_bll = bll;
            // Plain assignment replaces any delegate the member already held. m_bll must be set
            // first, because binding a method group on a null instance throws
            // NullReferenceException.
            m_view.vevent_VoucherUse = m_bll.VoucherUse;
            m_view.vevent_VoucherPayForm_LoadData = m_bll.GetVoucherPayItemList;
            m_view.vevent_PresentAccountPay = m_bll.PresentAccountPay;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public VoucherPayPresenter(IVoucherPayView view)
        {
            IncomeManagementFactory factory = new IncomeManagementFactory();
            m_view = view;
            m_bll = factory.CreateVoucherPayBLL(GlobalSettings.Item);

            // This repeats the wiring of the two-argument constructor, so a change to one
            // constructor must be made in the other as well.
            m_view.vevent_VoucherUse = m_bll.VoucherUse;
            m_view.vevent_VoucherPayForm_LoadData = m_bll.GetVoucherPayItemList;
            m_view.vevent_PresentAccountPay = m_bll.PresentAccountPay;
        }       
    }
}
