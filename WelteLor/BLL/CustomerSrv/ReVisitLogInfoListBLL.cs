/*
 * A member's follow-up log (回访记录): every call recorded for him, newest first.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class ReVisitLogInfoListBLL : IReVisitLogInfoListBLL
    {
        private IBase_HfDAL m_dalBaseHf;

        public ReVisitLogInfoListBLL(IBase_HfDAL dalBaseHf)
        {
            m_dalBaseHf = dalBaseHf;
        }

        public List<ReVisitLogDTO> GetMemberLogs(string khID)
        {
            return m_dalBaseHf.GetMemberLogs(khID);
        }
    }
}
