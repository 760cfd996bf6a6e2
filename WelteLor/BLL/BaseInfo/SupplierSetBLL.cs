/*
 * Adds, fetches and updates suppliers behind ISupplierSetBLL, and keeps no state between calls. A
 * supplier's name is required and not repeated; a new one gets the next four-digit code.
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
            m_dalBaseCj = dalBaseCj;
        }
        public SupplierSetBLL() { }
        #region ISupplierSetBLL Members

        /// <summary>
        /// A new supplier gets a fresh ID and the next four-digit code; an empty or repeated name
        /// is refused (false). The contact, fax, e-mail and bank account are saved after the row.
        /// </summary>
        public bool Add(SupplierSetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.SupplierName) || !NameIsNotRepeat(dto.SupplierName, ""))
                return false;
            dto.ID = System.Guid.NewGuid().ToString();
            dto.Code = m_dalBaseCj.GetNextCode();
            dto.ModifyDate = System.DateTime.Now;
            dto.Operator = LoginUserInfo.UserID;
            return m_dalBaseCj.Add(dto) && m_dalBaseCj.SaveContact(dto);
        }

        /// <summary>
        /// null for an unknown id.
        /// </summary>
        public SupplierSetDTO GetInfo(string id)
        {
            return m_dalBaseCj.GetInfo(id);
        }

        public bool NameIsNotRepeat(string name, string id)
        {
            return m_dalBaseCj.NameIsNotRepeat(name, id ?? "");
        }

       

        /// <summary>
        /// Keeps the stored code; an empty or repeated name is refused (false).
        /// </summary>
        public bool Update(SupplierSetDTO dto)
        {
            SupplierSetDTO old = m_dalBaseCj.GetInfo(dto.ID);
            if (old == null || string.IsNullOrEmpty(dto.SupplierName) || !NameIsNotRepeat(dto.SupplierName, dto.ID))
                return false;
            dto.Code = old.Code;
            dto.ModifyDate = System.DateTime.Now;
            dto.Operator = LoginUserInfo.UserID;
            return m_dalBaseCj.Upate(dto) && m_dalBaseCj.SaveContact(dto);
        }

        #endregion
    }
}
