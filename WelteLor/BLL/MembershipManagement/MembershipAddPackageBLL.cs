/*
 * Gathers the lookup lists a package-sale screen needs into one HyAddPackageOutDTO. GetInitData
 * runs three independent queries in sequence: two over dictionary rows filtered by a type code and
 * one over employee rows. Each list is assigned to its property. Nothing catches errors, so a
 * failing query propagates out of GetInitData and no partial result is returned.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Hy;


namespace WelteLor.BLL.MembershipManagement
{
    public class MembershipAddPackageBLL : IMembershipAddPackageBLL
    {
        #region  私有变量
        WelteLor.DAL.IBase_YgDAL m_dalBaseYg;
        WelteLor.DAL.IBase_DictDAL m_dalBaseDict;
        WelteLor.DAL.IBase_RegDAL m_dalBaseReg;
        WelteLor.DAL.IHy_CardDAL m_dalHyCard;
        WelteLor.DAL.IBase_ThxmDAL m_dalBaseThxm;
        #endregion

        #region 构造函数
        /// <summary>
        /// GetInitData depends on m_dalBaseDict and m_dalBaseYg, so those two arguments must not be
        /// null.
        /// </summary>
        public MembershipAddPackageBLL(WelteLor.DAL.IBase_YgDAL dalBaseYg,
                                       WelteLor.DAL.IBase_DictDAL dalBaseDict,
                                       WelteLor.DAL.IBase_RegDAL dalBaseReg)
        {
            this.m_dalBaseYg = dalBaseYg;
            this.m_dalBaseDict = dalBaseDict;
            this.m_dalBaseReg = dalBaseReg;
        }

        /// <summary>
        /// With the member card and package item data access, which the card lookups, the
        /// package's counts and the sale go through.
        /// </summary>
        public MembershipAddPackageBLL(WelteLor.DAL.IBase_YgDAL dalBaseYg,
                                       WelteLor.DAL.IBase_DictDAL dalBaseDict,
                                       WelteLor.DAL.IBase_RegDAL dalBaseReg,
                                       WelteLor.DAL.IHy_CardDAL dalHyCard,
                                       WelteLor.DAL.IBase_ThxmDAL dalBaseThxm)
            : this(dalBaseYg, dalBaseDict, dalBaseReg)
        {
            this.m_dalHyCard = dalHyCard;
            this.m_dalBaseThxm = dalBaseThxm;
        }

        /// <summary>
        /// The data-access fields stay null here, so GetInitData fails at the first lookup unless
        /// the other constructor was used.
        /// </summary>
        public MembershipAddPackageBLL()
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
            DictOptions options = new DictOptions()
            {
                field = "type,name,isUse",
                where = "type = '09'"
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
            // Aliasing gh and xm to type and name makes employee rows fit the same lookup shape as
            // dictionary rows. There is no filter, so all employees are listed.
            YgOptions options = new YgOptions()
            {
                field = "gh as type,xm as name",
            };
            return this.m_dalBaseYg.GetLookups(options);
        }
        #endregion
        #region 支付方式[]
        /// <summary>
        /// 支付方式[]
        /// </summary>
        /// <returns></returns>
        private IList<ILookupDTO> GetPayType()
        {
            // This lookup asks only for type and name, unlike the '09' query, which also reads
            // isUse.
            DictOptions options = new DictOptions()
            {
                field = "type,name",
                where = "type = '14'"
            };

            return this.m_dalBaseDict.GetLookups(options);
        }
        #endregion

        #region 初始化数据
        public HyAddPackageOutDTO GetInitData()
        {
            HyAddPackageOutDTO result = new HyAddPackageOutDTO();

            result.CountTypes = this.GetCountType();
            result.ProSaveTypes = this.GetProSaveType();
            result.PayTypes = this.GetPayType();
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
                result.PayDefSk = text("PayDef", result.PayDefSk);
            }

            return result;
        }
        #endregion

        #region 会员卡与充次
        public HyCardDTO GetCard(string cardNo)
        {
            return this.m_dalHyCard.GetCard(cardNo);
        }

        public HyCardDTO GetCardByID(string id)
        {
            return this.m_dalHyCard.GetCardByID(id);
        }

        public List<HyCountDTO> GetPackageCounts(string packageID)
        {
            List<HyCountDTO> result = new List<HyCountDTO>();
            foreach (WelteLor.DTO.BaseInfo.MembershipSrvItemSetDTO srv in this.m_dalBaseThxm.GetSrvs(packageID))
            {
                result.Add(new HyCountDTO()
                {
                    SrvID = srv.SrvItemID, SrvName = srv.SrvItemName, Price = WelteLor.DAL.DALQuery.Dec(srv.Price),
                    Times = (int)WelteLor.DAL.DALQuery.Dec(srv.Count), Unlimited = srv.IsUnlimited
                });
            }
            return result;
        }

        /// <summary>
        /// 充次:套餐的计次项目记入卡上(未给出时取套餐的全部服务项目),卡余额支付的部分从储值余额扣除
        /// </summary>
        public System.Tuple<bool, string> AddPackage(HyCardOptDTO dto)
        {
            HyCardDTO card = string.IsNullOrEmpty(dto.ClientID) ? null : this.m_dalHyCard.GetCardByID(dto.ClientID);
            if (card == null)
            {
                return new System.Tuple<bool, string>(false, "请先查询会员卡");
            }
            if (string.IsNullOrEmpty(dto.PackageID))
            {
                return new System.Tuple<bool, string>(false, "请选择套餐");
            }
            if (dto.CardPay > card.Balance)
            {
                return new System.Tuple<bool, string>(false, "卡余额不足");
            }
            if (dto.Counts.Count == 0)
            {
                dto.Counts = this.GetPackageCounts(dto.PackageID);
            }
            dto.CardTypeID = card.CardTypeID;
            return new System.Tuple<bool, string>(true, this.m_dalHyCard.AddPackage(dto));
        }

        public HyCardLogDTO GetLog(string logID)
        {
            return this.m_dalHyCard.GetLog(logID);
        }
        #endregion
    }
}
