/*
 * Exposes discount settings on member cards to the interface layer. Additions, updates and detail
 * reads go to the card-discount data-access object, and the card lookup list comes from the card
 * data-access object. Nothing is checked or changed here: each result, including the success flag
 * and message of a Tuple<bool, string>, comes back from the data layer as is.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.BLL.BaseInfo
{
    public class DiscountSetBLL : IDiscountSetBLL
    {

        IBase_Card_ZkDAL m_dalBaseCardZk;

        IBase_CardDAL m_dalBaseCard;

        /// <summary>
        /// Both data-access objects must be supplied here; the parameterless constructor leaves
        /// both fields null.
        /// </summary>
        public DiscountSetBLL(IBase_Card_ZkDAL dalBaseCardZk, IBase_CardDAL dalBaseCard)
        {

            this.m_dalBaseCardZk = dalBaseCardZk;

            this.m_dalBaseCard = dalBaseCard;

        }

        public DiscountSetBLL()
        {
        }



        #region 添加

        public Tuple<bool, string> Add(DiscountSetDTO dto)
        {

            return this.m_dalBaseCardZk.Add(dto);

        }

        #endregion



        #region 更新


        public Tuple<bool, string> Update(DiscountSetDTO dto)
        {

            return this.m_dalBaseCardZk.Update(dto);

        }


        #endregion


        #region 获得会员列表

        public IList<ILookupDTO> GetCards()
        {

            return this.m_dalBaseCard.GetCards();

        }


        #endregion



        #region 获得打折详细信息

        public DiscountSetDTO GetDiscountInfo(string discountID)
        {

            return this.m_dalBaseCardZk.GetDiscountInfo(discountID);

        }


        #endregion


    }
}
