/*
 * A bill's colour (染发) record: reading it and saving it (one a bill; it needs the product used).
 * The employees to choose from.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class HairColorSetBLL : IHairColorSetBLL
    {
        private IKh_HairDAL m_dalHair;
        private IBase_YgDAL m_dalBaseYg;

        public HairColorSetBLL(IKh_HairDAL dalHair, IBase_YgDAL dalBaseYg)
        {
            m_dalHair = dalHair;
            m_dalBaseYg = dalBaseYg;
        }

        public HairRecordDTO GetRecord(string dno)
        {
            return m_dalHair.GetRecord(dno, HairRecordDTO.Color);
        }

        public bool Save(HairRecordDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.PRODUCT))
            {
                strError = "请填写染发用的产品";
                return false;
            }
            dto.REC_TYPE = HairRecordDTO.Color;
            return m_dalHair.SaveRecord(dto);
        }

        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }
    }
}
