/*
 * Password recovery business class whose GetInfo always returns null and never reads user data.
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

        /// <summary>
        /// The argument is not stored, so the field stays null.
        /// </summary>
        public GetPwdBLL(IBase_UserDAL dalBaseUser)
        {
        }

        public GetPwdBLL()
        { }

       public Tuple<String,String> GetInfo()
       { return null;}
    }
}
