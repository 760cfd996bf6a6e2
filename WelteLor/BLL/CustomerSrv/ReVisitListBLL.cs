/*
 * The store's follow-up calls (预约回访): those due by a day, those done in a period, one follow-up,
 * and a follow-up scheduled for a member (it needs the member and what the call is about).
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class ReVisitListBLL : IReVisitListBLL
    {
        private IBase_HfDAL m_dalBaseHf;
        private IBase_YgDAL m_dalBaseYg;

        public ReVisitListBLL(IBase_HfDAL dalBaseHf, IBase_YgDAL dalBaseYg)
        {
            m_dalBaseHf = dalBaseHf;
            m_dalBaseYg = dalBaseYg;
        }

        public List<ReVisitDTO> GetDue(DateTime until, string key)
        {
            return m_dalBaseHf.GetReVisits(LoginUserInfo.Ufd, until, until, key, ReVisitDTO.StateDue);
        }

        public List<ReVisitDTO> GetDone(DateTime begin, DateTime end, string key)
        {
            return m_dalBaseHf.GetReVisits(LoginUserInfo.Ufd, begin, end, key, ReVisitDTO.StateDone);
        }

        public ReVisitDTO GetReVisit(int id)
        {
            return m_dalBaseHf.GetReVisit(id);
        }

        public bool Add(ReVisitDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.KH_ID))
                strError = "请选择回访的会员";
            else if (string.IsNullOrEmpty(dto.CONTENT))
                strError = "请填写回访内容";
            if (strError != "") return false;
            dto.ID = m_dalBaseHf.AddReVisit(dto);
            return dto.ID > 0;
        }

        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }
    }
}
