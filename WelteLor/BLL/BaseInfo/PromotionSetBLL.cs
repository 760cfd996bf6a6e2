/*
 * Adds, fetches and updates promotion settings behind IPromotionSetBLL, and keeps nothing between
 * calls, so the calls need no order. A promotion needs a name that no other promotion uses, a
 * period whose end is not before its begin, and service and product discounts of 0 to 100; Add and
 * Update refuse (false) what CheckInfo refuses. The branch choices are the store's units.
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
            m_dalBaseCx = dalBaseCx;
            m_dalBaseReg = dalBaseReg;
        }
        public PromotionSetBLL() { }

        public bool Add(PromotionSetDTO dto)
        {
            if (CheckInfo(dto).Length > 0) return false;
            dto.ID = System.Guid.NewGuid().ToString();
            return m_dalBaseCx.Add(dto);
        }

        /// <summary>
        /// null for an unknown id.
        /// </summary>
        public PromotionSetDTO GetInfo(string id)
        {
            return m_dalBaseCx.GetInfo(id);
        }

        public IList<ILookupDTO> GetUfds()
        {
            return m_dalBaseReg.GetUFDLookups();
        }

        public bool Update(PromotionSetDTO dto)
        {
            if (CheckInfo(dto).Length > 0) return false;
            return m_dalBaseCx.Update(dto);
        }

        public string CheckInfo(PromotionSetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.Name))
                return "请填写方案名称";
            if (!m_dalBaseCx.NameIsNotRepeat(dto.Name, dto.ID ?? ""))
                return "方案名称“" + dto.Name + "”已存在";
            System.DateTime begin, end;
            if (!System.DateTime.TryParse(dto.BeginTime, out begin) || !System.DateTime.TryParse(dto.EndTime, out end))
                return "请填写开始和结束时间";
            if (end < begin)
                return "结束时间不能早于开始时间";
            decimal srv, pro;
            if (!decimal.TryParse(dto.SrvDiscount, out srv) || srv < 0 || srv > 100
                || !decimal.TryParse(dto.ProDiscount, out pro) || pro < 0 || pro > 100)
                return "优惠比例应在0到100之间";
            return "";
        }
    }
}
