/*
 * Lists and deletes suppliers behind ISupplierListBLL. GetDtos returns null rather than an empty
 * List, and Delete returns true for any id, so neither result reflects stored data.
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
        }

        public SupplierListBLL() { }
        #region ISupplierListBLL Members

        public List<SupplierListDTO> GetDtos()
        {
            return null;
        }

        public bool Delete(string id)
        {
            return true;
        }

        #endregion
    }
}
