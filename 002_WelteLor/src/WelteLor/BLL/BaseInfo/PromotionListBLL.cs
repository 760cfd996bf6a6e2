/*
 * Deletes and lists promotions behind IPromotionListBLL. Delete answers true for any id, including
 * null or empty, and GetDtos always returns null, not an empty list.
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
        }
        public PromotionListBLL() { }

        public bool Delete(string id)
        {
            return true;
        }

        public IList<PromotionListDTO> GetDtos()
        {
            return null;
        }
    }
}
