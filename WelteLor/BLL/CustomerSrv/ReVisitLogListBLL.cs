/*
 * The store's follow-up log (回访日志): the calls recorded in a period, by card number or name.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class ReVisitLogListBLL : IReVisitLogListBLL
    {
        private IBase_HfDAL m_dalBaseHf;

        public ReVisitLogListBLL(IBase_HfDAL dalBaseHf)
        {
            m_dalBaseHf = dalBaseHf;
        }

        public List<ReVisitLogDTO> GetLogs(DateTime begin, DateTime end, string key)
        {
            return m_dalBaseHf.GetLogs(LoginUserInfo.Ufd, begin, end, key);
        }
    }
}
