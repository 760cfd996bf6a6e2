/*
 * Password recovery: GetInfo gives the login name and password of the session's user (the one
 * whose screen is locked), or null when nobody is logged in.
 */
using WelteLor.DAL;
using System;

namespace WelteLor.BLL.GetPwd
{
    /// <summary>
    /// 忘记密码
    /// </summary>
    public class GetPwdBLL : IGetPwdBLL
    {
        private IBase_UserDAL m_dalBaseUser;

        public GetPwdBLL(IBase_UserDAL dalBaseUser)
        {
            m_dalBaseUser = dalBaseUser;
        }

        public GetPwdBLL()
        { }

       public Tuple<String,String> GetInfo()
       {
           return m_dalBaseUser.GetPwd();
       }
    }
}
