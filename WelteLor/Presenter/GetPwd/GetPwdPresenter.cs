/*
 * Password retrieval: GetInfo asks the business object for the session user's login name and
 * password and shows them in the view, or tells the view that there is no logged-in user. The
 * one-argument constructor builds the business object through the password retrieval factory
 * from GlobalSettings.Item.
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
            m_bll = factory.CreateGetPwdBLL(GlobalSettings.Item);

        }

        /// <summary>
        /// 取回登录名和密码并显示;无登录用户时返回 null
        /// </summary>
        public Tuple<string, string> GetInfo()
        {
            Tuple<string, string> info = m_bll.GetInfo();
            if (info == null)
            {
                m_view.UserName = "";
                m_view.Password = "";
                m_view.Message = "没有已登录的用户，请联系管理员重设密码。";
            }
            else
            {
                m_view.UserName = info.Item1;
                m_view.Password = info.Item2;
                m_view.Message = "";
            }
            return info;
        }
    }
}
