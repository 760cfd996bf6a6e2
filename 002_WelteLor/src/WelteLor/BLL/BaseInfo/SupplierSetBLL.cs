/*
 * Adds, fetches and updates suppliers behind ISupplierSetBLL, and keeps no state between calls.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using System.Transactions;
using WelteLor.Model;

namespace WelteLor.BLL.BaseInfo
{
    public class SupplierSetBLL : ISupplierSetBLL
    {
        IBase_CjDAL m_dalBaseCj;
        public SupplierSetBLL(IBase_CjDAL dalBaseCj)
        {
        }
        public SupplierSetBLL() { }
        #region ISupplierSetBLL Members

        /// <summary>
        /// Add and Update return true for any dto, null included. GetInfo returns null for every
        /// id, so callers cannot tell a found supplier from a missing one.
        /// </summary>
        public bool Add(SupplierSetDTO dto)
        {
            return true;
        }

        public SupplierSetDTO GetInfo(string id)
        {
            return null;
        }

       

        public bool Update(SupplierSetDTO dto)
        {
            return true;
        }

        #endregion
    }
}
