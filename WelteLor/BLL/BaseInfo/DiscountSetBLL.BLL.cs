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
            Tuple<bool, string> check = Check(dto);
            if (!check.Item1)
            {
                return check;
            }
            dto.ID = Guid.NewGuid().ToString();
            Prepare(dto);

            return Result(this.m_dalBaseCardZk.Add(dto) && this.m_dalBaseCardZk.SaveValues(dto), "添加失败，原因：数据库操作失败");

        }

        /// <summary>
        /// 卡类型与折扣值必填、为数字；同一卡类型同一项目只有一条折扣
        /// </summary>
        private Tuple<bool, string> Check(DiscountSetDTO dto)
        {
            decimal dValue;
            if (string.IsNullOrEmpty(dto.CardTypeID))
            {
                return new Tuple<bool, string>(false, "请选择会员卡类型");
            }
            if (!decimal.TryParse(dto.DiscountValue, out dValue) || dValue < 0)
            {
                return new Tuple<bool, string>(false, "请输入正确的折扣值");
            }
            if (dto.DiscountType != "M" && dValue > 100)
            {
                return new Tuple<bool, string>(false, "折扣率不能大于100");
            }
            if (!string.IsNullOrEmpty(dto.PointValue) && !decimal.TryParse(dto.PointValue, out dValue))
            {
                return new Tuple<bool, string>(false, "请输入正确的积分值");
            }
            string itemType = string.IsNullOrEmpty(dto.ItemID) ? "1" : "2";
            foreach (DiscountListDTO exist in this.m_dalBaseCardZk.GetDiscounts(dto.CardTypeID, itemType))
            {
                if ((exist.ItemID ?? "") == (dto.ItemID ?? "") && exist.ID != dto.DiscountID)
                {
                    return new Tuple<bool, string>(false, "该卡类型已设置此项目的折扣");
                }
            }
            return new Tuple<bool, string>(true, string.Empty);
        }

        /// <summary>
        /// 项目类型随项目定(空为全部门店1，否则服务类别2)；明细按类别记一条
        /// </summary>
        private void Prepare(DiscountSetDTO dto)
        {
            dto.ItemID = dto.ItemID ?? "";
            dto.ItemType = dto.ItemID == "" ? "1" : "2";
            dto.CheckTag = "0";
            dto.List_LB = new List<DiscountItemDTO> { new DiscountItemDTO { ItemID = dto.ItemID } };
            dto.List_Pro = new List<DiscountItemDTO>();
        }

        private static Tuple<bool, string> Result(bool bOK, string strFail)
        {
            return new Tuple<bool, string>(bOK, bOK ? string.Empty : strFail);
        }

        #endregion



        #region 更新


        public Tuple<bool, string> Update(DiscountSetDTO dto)
        {
            Tuple<bool, string> check = Check(dto);
            if (!check.Item1)
            {
                return check;
            }
            dto.ID = dto.DiscountID;
            Prepare(dto);

            return Result(this.m_dalBaseCardZk.Update(dto) && this.m_dalBaseCardZk.SaveValues(dto), "修改失败，原因：数据库操作失败");

        }


        #endregion


        #region 获得会员列表

        public IList<ILookupDTO> GetCards()
        {

            return this.m_dalBaseCard.GetCardsForLookup();

        }

        /// <summary>
        /// 可设折扣的项目
        /// </summary>
        public IList<ILookupDTO> GetItems()
        {

            return this.m_dalBaseCardZk.GetItemsForLookup();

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
