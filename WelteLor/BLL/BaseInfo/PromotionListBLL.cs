/*
 * Deletes and lists promotions behind IPromotionListBLL, through the promotion data-access object:
 * GetDtos gives the promotions by begin date, newest first, and Delete removes one by id.
 */
using System.Collections.Generic;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using System.Transactions;
using WelteLor.Model;

namespace WelteLor.BLL.BaseInfo
{
    public class PromotionListBLL : IPromotionListBLL
    {
        IBase_CxDAL m_dalBaseCx;
        IBase_RegDAL m_dalBaseReg;
        public PromotionListBLL(IBase_CxDAL dalBaseCx,IBase_RegDAL dalBaseReg)
        {
            m_dalBaseCx = dalBaseCx;
            m_dalBaseReg = dalBaseReg;
        }
        public PromotionListBLL() { }

        public bool Delete(string id)
        {
            return m_dalBaseCx.Delete(id);
        }

        public IList<PromotionListDTO> GetDtos()
        {
            return m_dalBaseCx.GetDtos();
        }
    }
}
