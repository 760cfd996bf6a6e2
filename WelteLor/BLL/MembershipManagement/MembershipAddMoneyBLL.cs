/*
 * Gathers the lookup lists a top-up screen needs into one HyAddMoneyOutDTO. GetInitData runs three
 * private queries in turn: two read dictionary rows filtered by a type code, and one reads
 * employee rows. Each list is stored on the matching property. No state is kept between calls
 * except the injected data-access objects, so every call queries afresh.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Hy;


namespace WelteLor.BLL.MembershipManagement
{
    public class MembershipAddMoneyBLL:IMembershipAddMoneyBLL
    {
        #region  私有变量
        WelteLor.DAL.IBase_YgDAL m_dalBaseYg ;
        WelteLor.DAL.IBase_DictDAL m_dalBaseDict;
        WelteLor.DAL.IBase_RegDAL m_dalBaseReg;
        WelteLor.DAL.IHy_CardDAL m_dalHyCard;
        WelteLor.DAL.IJf_GiftDAL m_dalGift;
        #endregion

        #region 构造函数
        /// <summary>
        /// GetInitData reads through m_dalBaseDict and m_dalBaseYg, so those two arguments must not
        /// be null.
        /// </summary>
        public MembershipAddMoneyBLL(WelteLor.DAL.IBase_YgDAL dalBaseYg,
                              WelteLor.DAL.IBase_DictDAL dalBaseDict,
                              WelteLor.DAL.IBase_RegDAL dalBaseReg)
        {
            this.m_dalBaseYg = dalBaseYg;
            this.m_dalBaseDict = dalBaseDict;
            this.m_dalBaseReg = dalBaseReg;
        }

        /// <summary>
        /// With the member card data access, which the card lookups and the top-up go through, and
        /// the points data access, whose rules give the top-up's points.
        /// </summary>
        public MembershipAddMoneyBLL(WelteLor.DAL.IBase_YgDAL dalBaseYg,
                              WelteLor.DAL.IBase_DictDAL dalBaseDict,
                              WelteLor.DAL.IBase_RegDAL dalBaseReg,
                              WelteLor.DAL.IHy_CardDAL dalHyCard,
                              WelteLor.DAL.IJf_GiftDAL dalGift)
            : this(dalBaseYg, dalBaseDict, dalBaseReg)
        {
            this.m_dalHyCard = dalHyCard;
            this.m_dalGift = dalGift;
        }

        /// <summary>
        /// All three data-access fields stay null here, so GetInitData on an instance built this
        /// way fails at its first dictionary lookup.
        /// </summary>
        public MembershipAddMoneyBLL()
        {
        }
        #endregion

        #region 计次服务[计次类型]
        /// <summary>
        /// 计次服务[计次类型]
        /// </summary>
        /// <returns></returns>
        private IList<ILookupDTO> GetCountType()
        {
            // Asks for the type, name and isUse columns of dictionary rows whose type code is
            // '09'. The where text is a fixed literal with no caller input.
            DictOptions options = new DictOptions()
            {
                field = "type,name,isUse",
                where = "type = '09'"
            };

            return this.m_dalBaseDict.GetLookups(options);
        }
        #endregion
        #region 计时服务[计时类型]
        /// <summary>
        /// 计时服务[计时类型]
        /// </summary>
        /// <returns></returns>
        private IList<ILookupDTO> GetItemBuyType()
        {
            DictOptions options = new DictOptions()
            {
                field = "type,name,isUse",
                where = "type = '15'"
            };

            return this.m_dalBaseDict.GetLookups(options);
        }
        #endregion
        #region 私教资料[]
        /// <summary>
        /// 私教资料[]
        /// </summary>
        /// <returns></returns>
        private IList<ILookupDTO> GetProSaveType()
        {
            // Aliases the employee columns gh and xm to type and name, so employees come back in
            // the same shape as dictionary lookups. With no where clause, every employee row is
            // returned.
            YgOptions options = new YgOptions()
            {
                field = "gh as type,xm as name",
            };

            return this.m_dalBaseYg.GetLookups(options);
        }
        #endregion
        #region 初始化数据
        public HyAddMoneyOutDTO GetInitData()
        {
            HyAddMoneyOutDTO result = new HyAddMoneyOutDTO();

            result.CountTypes = this.GetCountType();
            result.SrvBuyTypes = this.GetItemBuyType();
            result.ProSaveTypes = this.GetProSaveType();
            result.YGs = result.ProSaveTypes;
            if (this.m_dalHyCard != null)
            {
                // The store's member settings (section MEMBER) where set; the others keep their defaults.
                System.Collections.Generic.IDictionary<string, string> set = this.m_dalHyCard.GetSettings();
                System.Func<string, bool, bool> on = (key, def) => set.ContainsKey(key) && set[key] != "" ? set[key] == "1" : def;
                System.Func<string, string, string> text = (key, def) => set.ContainsKey(key) && set[key] != "" ? set[key] : def;
                result.SmsSendTypeCode = text("SmsSendTypeCode", result.SmsSendTypeCode);
                result.IsSendMsg = on("IsSendMsg", result.IsSendMsg);
                result.IsPrintDno = on("IsPrintDno", result.IsPrintDno);
                result.IsPrintYG = on("IsPrintYG", result.IsPrintYG);
                result.ReadCardTypeCode = text("ReadCardTypeCode", result.ReadCardTypeCode);
                result.IsShare = on("IsShare", result.IsShare);
                result.Port = text("Port", result.Port);
                result.ReadCardPwd = text("ReadCardPwd", result.ReadCardPwd);
                result.Rate = text("Rate", result.Rate);
                result.IsUseFinger = on("IsUseFinger", result.IsUseFinger);
                result.IsNotOptInventory = on("IsNotOptInventory", result.IsNotOptInventory);
                result.IsSQBEnable = on("IsSQBEnable", result.IsSQBEnable);
                result.IsNeedYg = on("IsNeedYg", result.IsNeedYg);
                result.PayDef = text("PayDef", result.PayDef);
            }

            return result;
        }
        #endregion

        #region 会员卡与充值
        public HyCardDTO GetCard(string cardNo)
        {
            return this.m_dalHyCard.GetCard(cardNo);
        }

        public HyCardDTO GetCardByID(string id)
        {
            return this.m_dalHyCard.GetCardByID(id);
        }

        public System.Data.DataTable GetCounts(string id)
        {
            return this.m_dalHyCard.GetCounts(id);
        }

        public decimal GetDonate(string cardTypeID, decimal saveMoney)
        {
            return DonateRule.Compute(this.m_dalHyCard.GetDonateRules(cardTypeID), cardTypeID, saveMoney, System.DateTime.Now.Date);
        }

        public decimal GetPoint(decimal saveMoney, decimal pointRate)
        {
            return WelteLor.BLL.PointManagement.PointSetBLL.Earn(saveMoney * pointRate, this.m_dalGift.GetRule().AddMoney);
        }

        /// <summary>
        /// 充值:卡上加充值金额及卡类型的赠送、充值积分(积分设置),按所填时长延长有效期,写充值记录及业绩员工
        /// </summary>
        public System.Tuple<bool, string> AddMoney(HyCardOptDTO dto)
        {
            HyCardDTO card = string.IsNullOrEmpty(dto.ClientID) ? null : this.m_dalHyCard.GetCardByID(dto.ClientID);
            if (card == null)
            {
                return new System.Tuple<bool, string>(false, "请先查询会员卡");
            }
            if (dto.SaveMoney <= 0)
            {
                return new System.Tuple<bool, string>(false, "请输入充值金额");
            }
            System.DateTime today = System.DateTime.Now.Date;
            System.DateTime? endDate = null;
            if (dto.AddTime > 0)
            {
                System.DateTime from = card.EndDate.HasValue && card.EndDate.Value > today ? card.EndDate.Value : today;
                endDate = dto.AddTimeUnit == "天" ? from.AddDays(dto.AddTime) : from.AddMonths(dto.AddTime);
            }
            dto.CardTypeID = card.CardTypeID;
            decimal donate = this.GetDonate(card.CardTypeID, dto.SaveMoney);
            return new System.Tuple<bool, string>(true,
                this.m_dalHyCard.AddMoney(dto, donate, this.GetPoint(dto.SaveMoney, card.AddMoneyPointRate), endDate));
        }

        public HyCardLogDTO GetLog(string logID)
        {
            return this.m_dalHyCard.GetLog(logID);
        }

        public System.Data.DataTable GetLogEmployees(string logID)
        {
            return this.m_dalHyCard.GetLogEmployees(logID);
        }
        #endregion
    }
}
