/*
 * Links a package purchase view to the service behind it; both are fixed when the presenter is
 * created. DataInit fills the view's lists and settings; the card lookups, a package's counts and
 * the sale go through the service.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO.Hy;

namespace WelteLor.Presenter.MembershipManagement
{
    public class HyAddPackagePresenter
    {
        private IHyAddPackageView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipAddPackageBLL m_bll;
        /// <summary>
        /// Assigns the view and service without checking them, and this is the only place either
        /// field is set.
        /// </summary>
        public HyAddPackagePresenter(IHyAddPackageView view, WelteLor.BLL.MembershipManagement.IMembershipAddPackageBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Gives each presenter a new standard package service by chaining to the constructor
        /// above.
        /// </summary>
        public HyAddPackagePresenter(IHyAddPackageView view)
            : this(view, WelteLor.DAL.Factory.BLLCreator.Create<WelteLor.BLL.MembershipManagement.IMembershipAddPackageBLL>())
        {
        }
        internal void DataInit()
        {
            HyAddPackageOutDTO dto = this.m_bll.GetInitData();
            this.m_view.ProSaveTypes = dto.ProSaveTypes;
            this.m_view.CountTypes = dto.CountTypes;
            this.m_view.PayTypes = dto.PayTypes;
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
            this.m_view.PayDef = dto.PayDefSk;
        }

        public HyCardDTO GetCard(string cardNo)
        {
            return this.m_bll.GetCard(cardNo);
        }

        public HyCardDTO GetCardByID(string id)
        {
            return this.m_bll.GetCardByID(id);
        }

        public List<HyCountDTO> GetPackageCounts(string packageID)
        {
            return this.m_bll.GetPackageCounts(packageID);
        }

        /// <summary>
        /// 充次:成功时 Item2 为充次记录 ID,否则为提示
        /// </summary>
        public Tuple<bool, string> AddPackage(HyCardOptDTO dto)
        {
            return this.m_bll.AddPackage(dto);
        }

        public HyCardLogDTO GetLog(string logID)
        {
            return this.m_bll.GetLog(logID);
        }
    }
}
