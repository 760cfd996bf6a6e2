/*
 * Holds the view and business object for the other-registration settings screen. Like the list
 * presenter, it wires no view members, so the view's requests do not reach the business layer
 * through this class. The one-argument constructor uses the income and expense factory with
 * GlobalSettings.Item.
 */
using WelteLor.BLL.IncomeAndExpense;

namespace WelteLor.Presenter.IncomeAndExpense
{
    /// <summary>
    /// 其他叫号界面设置 数据交互接口
    /// </summary>
    public class OtherRegisterSetPresenter
    {
        //定义界面的接口
        IOtherRegisterSetView m_view;
        //定义业务层接口
        IOtherRegisterSetBLL m_bll;
        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">其他叫号业务接口</param>
        public OtherRegisterSetPresenter(IOtherRegisterSetView view, IOtherRegisterSetBLL bll)
        {
            // Assignment only; the view is not changed here.
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public OtherRegisterSetPresenter(IOtherRegisterSetView view)
        {
            IncomeAndExpenseFactory factory = new IncomeAndExpenseFactory();
            m_view = view;
            // Each presenter gets its own business object from a fresh factory.
            m_bll = factory.CreateOtherRegisterSetBLL(GlobalSettings.Item);
        }
    }
}
