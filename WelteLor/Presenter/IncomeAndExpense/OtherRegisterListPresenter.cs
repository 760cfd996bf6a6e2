/*
 * Holds the view and business object for the other-registration list screen. The list form asks
 * it for a page of entries (PageQuery: table 0 the page's rows, table 1 the total count) and runs
 * its delete statements through it (Executes). The one-argument form asks the income and expense
 * factory for the business object, keyed by GlobalSettings.Item.
 */
using System.Data;
using System.Windows.Forms;
using WelteLor.BLL.IncomeAndExpense;

namespace WelteLor.Presenter.IncomeAndExpense
{
    /// <summary>
    /// 其他叫号界面 数据交互接口
    /// </summary>
    public class OtherRegisterListPresenter
    {
        //定义界面的接口
        IOtherRegisterListView m_view;
        //定义业务层接口
        IOtherRegisterListBLL m_bll;
        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">其他叫号业务接口</param>
        public OtherRegisterListPresenter(IOtherRegisterListView view, IOtherRegisterListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public OtherRegisterListPresenter(IOtherRegisterListView view)
        {
            IncomeAndExpenseFactory factory = new IncomeAndExpenseFactory();
            m_view = view;
            // A new factory is made on each construction and is not kept afterwards.
            m_bll = factory.CreateOtherRegisterListBLL(GlobalSettings.Item);
        }

        /// <summary>
        /// 分页查询:表0 为该页的行,表1 的 count 列为总数
        /// </summary>
        public DataSet PageQuery(string table, string[] columns, string whereAndOrder, WelteLor.DAL.ParamCollection pc, string key, int pageSize, int pageNum, bool withCount)
        {
            return m_bll.PageQuery(table, columns, whereAndOrder, pc, key, pageSize, pageNum, withCount);
        }

        /// <summary>
        /// 执行语句
        /// </summary>
        public int Executes(string sql)
        {
            return m_bll.Executes(sql);
        }
    }
}
