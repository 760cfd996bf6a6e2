/*
 * The store's cosmetology records (美容档案): those of a period or all of one member, and deleting one.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class CosmetologyListBLL : ICosmetologyListBLL
    {
        private IKh_CosmetologyDAL m_dalCosmetology;

        public CosmetologyListBLL(IKh_CosmetologyDAL dalCosmetology)
        {
            m_dalCosmetology = dalCosmetology;
        }

        public List<CosmetologyDTO> GetRecords(DateTime begin, DateTime end, string key, string khID)
        {
            return m_dalCosmetology.GetRecords(LoginUserInfo.Ufd, begin, end, key, khID);
        }

        public bool Delete(int id)
        {
            return m_dalCosmetology.DeleteRecord(id);
        }
    }
}
