/*
 * Binds the member details editing view to an IMembershipInfoSetBLL service, which is given by the
 * caller or created by the presenter. GetInfo fills the view with the member, his card and his
 * visit counts; Save writes the details back.
 */
using System;
using WelteLor.DTO.Hy;
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipInfoSetPresenter
    {
        private IMembershipInfoSetView m_view;
        private IMembershipInfoSetBLL m_bll;
       
        public MembershipInfoSetPresenter(IMembershipInfoSetView view, IMembershipInfoSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// Without a supplied service, the presenter owns a newly made MembershipInfoSetBLLClient.
        /// </summary>
        public MembershipInfoSetPresenter(IMembershipInfoSetView view)
        {
            m_view = view;
            m_bll = new MembershipInfoSetBLLClient();
        }

        /// <summary>
        /// 读会员资料到界面;无此会员时为 false
        /// </summary>
        public bool GetInfo()
        {
            HyCardOptDTO dto = m_bll.GetMember(m_view.ID);
            HyCardDTO card = m_bll.GetCard(m_view.ID);
            if (dto == null || card == null) return false;
            m_view.CardNo = dto.CardNo;
            m_view.CardTypeName = card.CardTypeName;
            m_view.Balance = card.Balance.ToString("0.00");
            m_view.DonateBalance = card.DonateBalance.ToString("0.00");
            m_view.EndDate = card.EndDate.HasValue ? card.EndDate.Value.ToString("yyyy-MM-dd") : "";
            m_view.MemberName = dto.Name;
            m_view.NameCode = dto.NameCode;
            m_view.Sex = dto.Sex;
            m_view.Birthday = dto.Birthday;
            m_view.Phone = dto.Phone;
            m_view.QQ = dto.QQ;
            m_view.WX = dto.WX;
            m_view.IDCard = dto.IDCard;
            m_view.Referrer = dto.Referrer;
            m_view.From = dto.From;
            m_view.Remark = dto.Remark;
            m_view.Counts = m_bll.GetCounts(m_view.ID);
            return true;
        }

        /// <summary>
        /// 保存会员资料:成功时 Item1 为 true,否则 Item2 为提示
        /// </summary>
        public Tuple<bool, string> Save()
        {
            return m_bll.Update(new HyCardOptDTO()
            {
                ClientID = m_view.ID, Name = m_view.MemberName, NameCode = m_view.NameCode, Sex = m_view.Sex,
                Birthday = m_view.Birthday, Phone = m_view.Phone, QQ = m_view.QQ, WX = m_view.WX, IDCard = m_view.IDCard,
                Referrer = m_view.Referrer, From = m_view.From, Remark = m_view.Remark
            });
        }
    }
}
