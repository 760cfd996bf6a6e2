/*
 * The member card's password as the cashier asks for it (PwdCheckForm) before a bill is charged to
 * the card: whether the card has one (an empty password asks for none) and whether a typed one
 * matches it.
 */
using WelteLor.DAL;

namespace WelteLor.BLL.CommonForms
{
    public interface IPwdCheckBLL
    {
        /// <summary>
        /// 会员卡(ID)是否设有密码
        /// </summary>
        bool HasPwd(string cardID);

        /// <summary>
        /// 密码是否正确；不正确时 strError 为提示
        /// </summary>
        bool IsPwdRight(string cardID, string pwd, ref string strError);
    }

    public class PwdCheckBLL : IPwdCheckBLL
    {
        private readonly IHy_CardOptDAL m_dalCardOpt;

        public PwdCheckBLL(IHy_CardOptDAL dalCardOpt)
        {
            m_dalCardOpt = dalCardOpt;
        }

        public bool HasPwd(string cardID)
        {
            return !string.IsNullOrEmpty(cardID) && !m_dalCardOpt.PwdMatches(cardID, "");
        }

        public bool IsPwdRight(string cardID, string pwd, ref string strError)
        {
            if (m_dalCardOpt.PwdMatches(cardID, pwd ?? ""))
            {
                strError = "";
                return true;
            }
            strError = "密码错误！";
            return false;
        }
    }
}
