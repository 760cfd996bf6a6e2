/*
 * Lists and deletes suppliers behind ISupplierListBLL, through the supplier data-access object:
 * GetDtos gives the suppliers in use by code, Delete removes one by id.
 */
using System.Collections.Generic;
using System.Transactions;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Model;
using WelteLor.Common;

namespace WelteLor.BLL.BaseInfo
{
    public class SupplierListBLL : ISupplierListBLL
    {
        IBase_CjDAL m_dalBaseCj;
        public SupplierListBLL(IBase_CjDAL dalBaseCj)
        {
            m_dalBaseCj = dalBaseCj;
        }

        public SupplierListBLL() { }
        #region ISupplierListBLL Members

        /// <summary>
        /// Suppliers in use, by code.
        /// </summary>
        public List<SupplierListDTO> GetDtos()
        {
            return m_dalBaseCj.GetDtos();
        }

        /// <summary>
        /// Removes the supplier's row; false when no row had the id.
        /// </summary>
        public bool Delete(string id)
        {
            return m_dalBaseCj.Delete(id);
        }

        #endregion
    }
}
