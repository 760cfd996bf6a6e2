/*
 * Treatment records (疗程档案): the members with their treatment plan, and a member's plan started
 * with its doctor (one plan a member; RegimenSetForm fills it in). The employees who can be the
 * doctor.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class RegimenSetBLL : IRegimenSetBLL
    {
        private IKh_RegimenDAL m_dalRegimen;
        private IBase_YgDAL m_dalBaseYg;

        public RegimenSetBLL(IKh_RegimenDAL dalRegimen, IBase_YgDAL dalBaseYg)
        {
            m_dalRegimen = dalRegimen;
            m_dalBaseYg = dalBaseYg;
        }

        public List<RegimenListDTO> GetList(string key, bool onlyWithPlan)
        {
            return m_dalRegimen.GetList(key, onlyWithPlan);
        }

        public bool HasPlan(string clientID)
        {
            return m_dalRegimen.HasRecord(clientID);
        }

        public bool StartPlan(string clientID, string doctorID, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(doctorID))
                strError = "请选择医生";
            else if (m_dalRegimen.HasRecord(clientID))
                strError = "该会员已有治疗方案";
            if (strError != "") return false;
            return m_dalRegimen.StartRecord(clientID, doctorID);
        }

        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }
    }
}
