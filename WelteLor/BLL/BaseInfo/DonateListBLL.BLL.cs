/*
 * Lists and deletes the bonus entries of a member card by passing each call straight to the card
 * bonus data-access object received through the constructor.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.BLL.BaseInfo
{
    public class DonateListBLL : IDonateListBLL
    {

        IBase_Card_ZsDAL m_dalBaseCardZs;

        public DonateListBLL(IBase_Card_ZsDAL dalBaseCardZs)
        {

            this.m_dalBaseCardZs = dalBaseCardZs;

        }

        public DonateListBLL()
        {
        }



        #region 获得赠送明细

        public List<DonateListDTO> GetDonates(string cardID)
        {

            return this.m_dalBaseCardZs.GetDonates(cardID);

        }

        #endregion

        #region 删除赠送

        /// <summary>
        /// Hands the whole id list to the data layer in one call and returns its single success
        /// flag.
        /// </summary>
        public bool Delete(List<string> ids)
        {

            return this.m_dalBaseCardZs.Delete(ids);

        }

        #endregion


    }
}
