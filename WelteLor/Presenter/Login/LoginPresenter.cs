/*
 * Drives the login view through the login business object: fills the view from the saved login
 * data, checks a login by name and password or by ID and pushes the error text back, and hands
 * the fingerprint table to the view.
 */
using System;
using System.Data;
using WelteLor.BLL.Login;

namespace WelteLor.Presenter.Login
{
    /// <summary>
    /// 登录 数据接口
    /// </summary>
    public class LoginPresenter
    {
        //定义界面的接口
        ILoginView m_view;
        //定义业务层接口
        ILoginBLL m_bll;

        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        public LoginPresenter(ILoginView view, ILoginBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// 用户名密码登录
        /// </summary>
        public bool LoginByName()
        {
            Tuple<bool, string> result = m_bll.LoginByName(m_view.UserName, m_view.UserPwd);
            m_view.Error = result.Item2;
            return result.Item1;
        }

        /// <summary>
        /// 用户ID登录(指纹)
        /// </summary>
        public bool LoginByID()
        {
            Tuple<bool, string> result = m_bll.LoginByID(m_view.UserID);
            m_view.Error = result.Item2;
            return result.Item1;
        }

        /// <summary>
        /// 取指纹数据给界面
        /// </summary>
        public bool GetFingers()
        {
            Tuple<bool, string, DataTable> result = m_bll.GetFingers();
            m_view.Error = result.Item2;
            m_view.Fingers = result.Item3;
            return result.Item1;
        }
    }
}
