/*
 * Adds, fetches and updates promotion settings behind IPromotionSetBLL, and keeps nothing between
 * calls, so the calls need no order.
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
    public class PromotionSetBLL : IPromotionSetBLL
    {
        IBase_CxDAL m_dalBaseCx;
        IBase_RegDAL m_dalBaseReg;
        public PromotionSetBLL(IBase_CxDAL dalBaseCx,IBase_RegDAL dalBaseReg)
        {
        }
        public PromotionSetBLL() { }

        /// <summary>
        /// Add and Update report true for any dto, null included, so a true result does not show
        /// that anything was stored.
        /// </summary>
        public bool Add(PromotionSetDTO dto)
        {
            return true;
        }

        /// <summary>
        /// GetInfo returns null for every id, and GetUfds returns null as well, so callers must
        /// test both results before use.
        /// </summary>
        public PromotionSetDTO GetInfo(string id)
        {
            return null;
        }

        public IList<ILookupDTO> GetUfds()
        {
            return null;
        }

        public bool Update(PromotionSetDTO dto)
        {
            return true;
        }
    }
}
