/*
 * Holds the password retrieval view and its business object without wiring any view member. The
 * only public method, GetInfo, gives back no data. The one-argument constructor builds the
 * business object through the password retrieval factory from GlobalSettings.Item.
 */
using System;
using WelteLor.BLL.GetPwd;

namespace WelteLor.Presenter.GetPwd
{
    /// <summary>
    /// 找回密码 数据接口
    /// </summary>
    public class GetPwdPresenter
    {
        //定义界面的接口
        IGetPwdView m_view;
        //定义业务层接口
        IGetPwdBLL m_bll;
        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">找回密码业务层</param>
        public GetPwdPresenter(IGetPwdView view, IGetPwdBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public GetPwdPresenter(IGetPwdView view)
        {
            GetPwdFactory factory = new GetPwdFactory();
            m_view = view;
            // The returned object is stored but never used by this class.
            m_bll = factory.CreateGetPwdBLL(GlobalSettings.Item);

        }

        /// <summary>
        /// Returns null on every call, so a caller must test for null before reading Item1 or
        /// Item2.
        /// </summary>
        public Tuple<string, string> GetInfo()
        {
            return null;
        }
    }
}
