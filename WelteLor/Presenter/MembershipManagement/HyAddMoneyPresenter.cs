/*
 * Pairs a money top-up view with its service, storing both once at construction. DataInit fills
 * the view's lists and settings; the card lookups, the gift of a top-up and the top-up itself go
 * through the service.
 */
using System;
using WelteLor.DTO.Hy;

namespace WelteLor.Presenter.MembershipManagement
{
    public class HyAddMoneyPresenter
    {
        private IHyAddMoneyView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipAddMoneyBLL m_bll;
        /// <summary>
        /// Keeps both arguments exactly as given, with no null checks.
        /// </summary>
        public HyAddMoneyPresenter(IHyAddMoneyView view, WelteLor.BLL.MembershipManagement.IMembershipAddMoneyBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Chains to the two-argument constructor with a new default service, so each presenter
        /// owns its own instance.
        /// </summary>
        public HyAddMoneyPresenter(IHyAddMoneyView view)
            : this(view, WelteLor.DAL.Factory.BLLCreator.Create<WelteLor.BLL.MembershipManagement.IMembershipAddMoneyBLL>())
        {
        }
        internal void DataInit()
        {
            HyAddMoneyOutDTO dto = this.m_bll.GetInitData();
            this.m_view.ProSaveTypes = dto.ProSaveTypes;
            this.m_view.SrvBuyTypes = dto.SrvBuyTypes;
            this.m_view.ProBuyTypes = dto.ProBuyTypes;
            this.m_view.CountTypes = dto.CountTypes;
            this.m_view.Ygs = dto.YGs;
            this.m_view.SmsSendTypeCode = dto.SmsSendTypeCode;
            this.m_view.IsSendMsg = dto.IsSendMsg;
            this.m_view.IsPrintDno = dto.IsPrintDno;
            this.m_view.IsPrintYG = dto.IsPrintYG;
            this.m_view.ReadCardTypeCode = dto.ReadCardTypeCode;
            this.m_view.IsShare = dto.IsShare;
            this.m_view.Port = dto.Port;
            this.m_view.ReadCardPwd = dto.ReadCardPwd;
            this.m_view.Rate = dto.Rate;
            this.m_view.IsUseFinger = dto.IsUseFinger;
            this.m_view.IsNotOptInventory = dto.IsNotOptInventory;
            this.m_view.IsSQBEnable = dto.IsSQBEnable;
            this.m_view.IsNeedYg = dto.IsNeedYg;
            this.m_view.PayDef = dto.PayDef;
        }

        /// <summary>
        /// 按卡号查会员卡,无此卡时为 null
        /// </summary>
        public HyCardDTO GetCard(string cardNo)
        {
            return this.m_bll.GetCard(cardNo);
        }

        public HyCardDTO GetCardByID(string id)
        {
            return this.m_bll.GetCardByID(id);
        }

        /// <summary>
        /// 会员的计次项目:SrvID, SrvName, Price, Times, CurrentTimes, Unlimited(是/否), SourceType
        /// </summary>
        public System.Data.DataTable GetCounts(string id)
        {
            return this.m_bll.GetCounts(id);
        }

        public decimal GetDonate(string cardTypeID, decimal saveMoney)
        {
            return this.m_bll.GetDonate(cardTypeID, saveMoney);
        }

        public decimal GetPoint(decimal saveMoney, decimal pointRate)
        {
            return this.m_bll.GetPoint(saveMoney, pointRate);
        }

        /// <summary>
        /// 充值:成功时 Item2 为充值记录 ID,否则为提示
        /// </summary>
        public Tuple<bool, string> AddMoney(HyCardOptDTO dto)
        {
            return this.m_bll.AddMoney(dto);
        }

        public HyCardLogDTO GetLog(string logID)
        {
            return this.m_bll.GetLog(logID);
        }

        public System.Data.DataTable GetLogEmployees(string logID)
        {
            return this.m_bll.GetLogEmployees(logID);
        }
    }
}
