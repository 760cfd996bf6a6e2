/*
 * Registers a member and issues his card (客户开卡). GetInitData gives the screen its lists (card
 * types with their settings, employees, count types, customer sources, car lists from the
 * dictionary, the birthday's calendar kinds), every card type's count items and top-up gift rules,
 * and the store's member settings (SYS_STORE_CONFIG section MEMBER; an unset switch is off, the
 * default payment 现金 and the default sex 女). Register refuses an empty card number or name, a
 * card number already in use and a missing card type; it then writes the member, the card's opening
 * money and the gift the card type gives for it, the card type's register points and the points
 * the opening money earns (积分设置), the visit counts,
 * the employees and the cars, with the card valid for the card type's period (no period: to
 * 2099-12-31). Disposing ends the object's use, as closing a service client does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    public class MembershipRegisterBLL : IMembershipRegisterBLL
    {
        IBase_YgDAL m_dalBaseYg;
        IBase_DictDAL m_dalBaseDict;
        IHy_CardDAL m_dalHyCard;
        IJf_GiftDAL m_dalGift;
        bool m_bDisposed;

        public MembershipRegisterBLL(IBase_YgDAL dalBaseYg, IBase_DictDAL dalBaseDict, IHy_CardDAL dalHyCard, IJf_GiftDAL dalGift)
        {
            this.m_dalBaseYg = dalBaseYg;
            this.m_dalBaseDict = dalBaseDict;
            this.m_dalHyCard = dalHyCard;
            this.m_dalGift = dalGift;
        }

        private IHy_CardDAL CardDAL
        {
            get
            {
                if (m_bDisposed) throw new ObjectDisposedException(GetType().Name);
                return m_dalHyCard;
            }
        }

        private IList<ILookupDTO> Dict(string type)
        {
            return this.m_dalBaseDict.GetLookups(new DictOptions() { field = "type,name,isUse", where = "type = @type", param = new { type } });
        }

        public HyRegisterOutDTO GetInitData()
        {
            IDictionary<string, string> set = CardDAL.GetSettings();
            Func<string, bool> on = key => set.ContainsKey(key) && set[key] == "1";
            Func<string, string, string> text = (key, def) => set.ContainsKey(key) && set[key] != "" ? set[key] : def;

            HyRegisterOutDTO result = new HyRegisterOutDTO();
            result.Cards = CardDAL.GetCardTypes();
            result.YGs = this.m_dalBaseYg.GetLookups(new YgOptions() { field = "gh as type,xm as name" });
            result.CountTypes = Dict("09");
            result.SrvBuyTypes = Dict("15");
            result.ProSaveTypes = result.YGs;
            result.ProBuyTypes = Dict("14");
            result.KhFrom = Dict("KhFrom");
            result.CarTypes = Dict("CarType");
            result.CarColors = Dict("CarColor");
            result.CarBrand = Dict("CarBrand");
            result.CarInsurer = Dict("CarInsurer");
            result.DateTypes = new List<ILookupDTO>() { new LookupDTO("0", "公历"), new LookupDTO("1", "农历") };
            result.dtCountSet = CardDAL.GetCardTypeCountSet();
            result.dtDonateSet = CardDAL.GetDonateRules(null);
            result.SmsSendTypeCode = text("SmsSendTypeCode", "");
            result.IsSendMsg = on("IsSendMsg");
            result.IsPrintDno = on("IsPrintDno");
            result.IsPrintYG = on("IsPrintYG");
            result.SexDefCode = text("SexDefCode", "女");
            result.IsNeedPhone = on("IsNeedPhone");
            result.ReadCardTypeCode = text("ReadCardTypeCode", "");
            result.IsShare = on("IsShare");
            result.Port = text("Port", "");
            result.ReadCardPwd = text("ReadCardPwd", "");
            result.Rate = text("Rate", "");
            result.IsUseFinger = on("IsUseFinger");
            result.IsSQBEnable = on("IsSQBEnable");
            result.IsNeedYg = on("IsNeedYg");
            result.PayDef = text("PayDef", "现金");
            return result;
        }

        public List<HyCountDTO> GetCardTypeCounts(string cardTypeID)
        {
            return CardDAL.GetCardTypeCounts(cardTypeID);
        }

        public Tuple<bool, string> Register(HyCardOptDTO dto)
        {
            if (string.IsNullOrEmpty(dto.CardNo))
            {
                return new Tuple<bool, string>(false, "请输入会员卡号");
            }
            if (string.IsNullOrEmpty(dto.Name))
            {
                return new Tuple<bool, string>(false, "请输入会员姓名");
            }
            if (CardDAL.CardNoExists(dto.CardNo))
            {
                return new Tuple<bool, string>(false, "该卡号已存在,不可重复添加！");
            }
            ILookupDTO card = CardDAL.GetCardTypes().FirstOrDefault(c => c.ID == dto.CardTypeID);
            if (card == null)
            {
                return new Tuple<bool, string>(false, "请选择会员卡类型");
            }

            DateTime today = DateTime.Now.Date;
            decimal donate = DonateRule.Compute(CardDAL.GetDonateRules(dto.CardTypeID), dto.CardTypeID, dto.SaveMoney, today);
            decimal point = Convert.ToDecimal(card.Data["ZSJF"])
                + WelteLor.BLL.PointManagement.PointSetBLL.Earn(dto.SaveMoney * Convert.ToDecimal(card.Data["CKJF"]), this.m_dalGift.GetRule().AddMoney);
            int period = Convert.ToInt32(card.Data["NOFKNF"]);
            DateTime endDate = dto.EndDate ?? (period <= 0 ? new DateTime(2099, 12, 31)
                : Convert.ToString(card.Data["KLB"]) == "天" ? today.AddDays(period) : today.AddMonths(period));
            return new Tuple<bool, string>(true, CardDAL.Register(dto, donate, point, endDate));
        }

        public HyCardLogDTO GetLog(string logID)
        {
            return CardDAL.GetLog(logID);
        }

        public void Dispose()
        {
            m_bDisposed = true;
        }
    }

    /// <summary>
    /// 开卡业务对象的客户端:以数据访问对象构造的 MembershipRegisterBLL
    /// </summary>
    public class MembershipRegisterBLLClient : MembershipRegisterBLL
    {
        public MembershipRegisterBLLClient()
            : base(new Base_YgDAL(), new Base_DictDAL(), new Hy_CardDAL(), new Jf_GiftDAL())
        {
        }
    }
}
