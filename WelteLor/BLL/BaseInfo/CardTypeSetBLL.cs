/*
 * Backs the card-type edit form: a card-category lookup, adding and updating a CardTypeSetDTO, and
 * loading one card type by id. Add and Update check the name (given, not used by another card type)
 * and answer with a success flag and a message; Add also gives the new card type the default staff
 * commission and opens it in the current store.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL;

namespace WelteLor.BLL.BaseInfo
{
    /// <summary>
    /// 卡类设置
    /// </summary>
    public class CardTypeSetBLL : ICardTypeSetBLL
    {
        private IBase_CardDAL m_dalBaseCard;
        private IYg_Tc_CardDAL m_dalYgTcCard;
        private IBase_Card_UfdDAL m_dalBaseCardUfd;
        public CardTypeSetBLL(IBase_CardDAL dalBaseCard,
            IYg_Tc_CardDAL dalYgTcCard,
                                 IBase_Card_UfdDAL dalBaseCardUfd)
        {
            this.m_dalBaseCard = dalBaseCard;
            this.m_dalYgTcCard = dalYgTcCard;
            this.m_dalBaseCardUfd = dalBaseCardUfd;
        }
        public CardTypeSetBLL()
        {
        }
        /// <summary>
        /// 获取卡类列表
        /// </summary>
        public IList<ILookupDTO> GetCardLBs()
        {
            return this.m_dalBaseCard.GetCardLBs();
        }
        /// <summary>
        /// 添加卡类型
        /// </summary>
        public Tuple<bool, string> Add(CardTypeSetDTO dto)
        {
            DataRule(ref dto);
            if (string.IsNullOrEmpty(dto.NAME))
            {
                return Tuple.Create(false, "请输入会员卡类型名称");
            }
            if (!this.m_dalBaseCard.NameIsNotRepeat(dto.NAME))
            {
                return Tuple.Create(false, "会员卡类型名称已存在");
            }
            using (IDALTrans trans = this.m_dalBaseCard.BeginTrans())
            {
                string id = this.m_dalBaseCard.Add(dto, trans.Trans);
                trans.Commit();
                dto.ID = id;
                // Each data-access object works on its own connection, so the store link and the
                // default commission follow the committed card type.
                if (!string.IsNullOrEmpty(LoginUserInfo.Ufd))
                {
                    this.m_dalBaseCardUfd.Add(new List<string> { LoginUserInfo.Ufd }, new List<string> { id });
                }
                this.m_dalYgTcCard.AddDefaultCardTC();
                return Tuple.Create(true, id);
            }
        }
        /// <summary>
        /// 更新卡类型
        /// </summary>
        public Tuple<bool, string> Update(CardTypeSetDTO dto)
        {
            DataRule(ref dto);
            if (string.IsNullOrEmpty(dto.NAME))
            {
                return Tuple.Create(false, "请输入会员卡类型名称");
            }
            if (!this.m_dalBaseCard.NameIsNotRepeat(dto.NAME, dto.ID))
            {
                return Tuple.Create(false, "会员卡类型名称已存在");
            }
            bool ok = this.m_dalBaseCard.Update(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");
        }
        /// <summary>
        /// 数据过滤
        /// </summary>
        private void DataRule(ref CardTypeSetDTO dto)
        {
            // The card row's own columns follow the card type's settings: its key, name, category
            // and fee.
            dto.NAME = (dto.NAME ?? "").Trim();
            dto.CardID = dto.ID;
            dto.CardTypeID = dto.CardLB;
            foreach (ILookupDTO lb in this.m_dalBaseCard.GetCardLBs())
                if (lb.ID == dto.CardLB) dto.CardType = lb.Text;
            if (string.IsNullOrEmpty(dto.CardCost))
            {
                dto.CardCost = "0";
            }
        }
        /// <summary>
        /// 获取卡类型信息
        /// </summary>
        public CardTypeSetDTO GetCardInfo(string id)
        {
            return this.m_dalBaseCard.GetCardInfo(id);
        }
    }
}
