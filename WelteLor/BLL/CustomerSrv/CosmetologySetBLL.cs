/*
 * One cosmetology record (美容档案): reading it and saving it (a new one when its ID is 0); it needs
 * the member and the care given. The employees to choose from.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class CosmetologySetBLL : ICosmetologySetBLL
    {
        private IKh_CosmetologyDAL m_dalCosmetology;
        private IBase_YgDAL m_dalBaseYg;

        public CosmetologySetBLL(IKh_CosmetologyDAL dalCosmetology, IBase_YgDAL dalBaseYg)
        {
            m_dalCosmetology = dalCosmetology;
            m_dalBaseYg = dalBaseYg;
        }

        public CosmetologyDTO GetRecord(int id)
        {
            return m_dalCosmetology.GetRecord(id);
        }

        public bool Save(CosmetologyDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.KH_ID))
                strError = "请选择会员";
            else if (string.IsNullOrEmpty(dto.CARE))
                strError = "请填写护理项目";
            if (strError != "") return false;
            return dto.ID == 0 ? m_dalCosmetology.AddRecord(dto) : m_dalCosmetology.UpdateRecord(dto);
        }

        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }
    }
}
