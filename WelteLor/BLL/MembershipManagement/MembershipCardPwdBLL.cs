/*
 * Changes, resets and checks member card passwords, and every password match and store goes
 * through the card operation data access.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-修改密码
    /// </summary>
    public class MembershipCardPwdBLL : MembershipCardBLL, IMembershipCardPwdBLL
    {
        public MembershipCardPwdBLL() : this(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }

        public MembershipCardPwdBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public Tuple<bool, string> ChangePwd(HyCardDTO card, string oldPwd, string newPwd, string newPwd2)
        {
            // ChangePwd uses the date-aware Refusal check with today, while ResetPwd uses
            // Returned, and the old password is verified before the new entries are looked at.
            string refused = Refusal(card, DateTime.Today);
            if (refused != null) return Fail(refused);
            if (!m_dalCardOpt.PwdMatches(card.ID, oldPwd)) return Fail("原密码输入错误");
            if (string.IsNullOrEmpty(newPwd) || string.IsNullOrEmpty(newPwd2)) return Fail("请输入密码！");
            if (newPwd != newPwd2) return Fail("两次密码不同！");
            // Both new entries must be non-empty and equal before SetPwd is called with the note
            // 密码修改.
            return Result(m_dalCardOpt.SetPwd(card.ID, newPwd, "密码修改"), "修改密码失败！");
        }

        public Tuple<bool, string> ResetPwd(HyCardDTO card)
        {
            string refused = Returned(card);
            if (refused != null) return Fail(refused);
            return Result(m_dalCardOpt.SetPwd(card.ID, "", "密码重置"), "重置密码失败！");
        }

        public bool CheckPwd(HyCardDTO card, string pwd)
        {
            // A null card gives false without a data-access call.
            return card != null && m_dalCardOpt.PwdMatches(card.ID, pwd);
        }
    }
}
