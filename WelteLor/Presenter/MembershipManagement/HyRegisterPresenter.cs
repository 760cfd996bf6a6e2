/*
 * Connects the registration view to an IMembershipRegisterBLL service, supplied or created by
 * default. DataInit fills the view from the service's initial data, reads the current software type
 * from UserInfo.SoftTypeEnum and then disposes the service, so the presenter does not call through
 * m_bll after DataInit has run: the card-type counts, the registration and the record go each
 * through a service client of their own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceModel;
using WelteLor.Common;
using WelteLor.BLL.MembershipManagement;
using WelteLor.DTO.Hy;

namespace WelteLor.Presenter.MembershipManagement
{
    public class HyRegisterPresenter
    {
        private IHyRegisterView m_view;
        private IMembershipRegisterBLL m_bll;

        public HyRegisterPresenter(IHyRegisterView view, IMembershipRegisterBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public HyRegisterPresenter(IHyRegisterView view)
        {
            m_view = view;
            m_bll = new MembershipRegisterBLLClient();
        }

        /// <summary>
        /// The service is disposed here even when the caller supplied it, so an instance shared
        /// with other code is disposed too.
        /// </summary>
        internal void DataInit()
        {
            HyRegisterOutDTO dto = this.m_bll.GetInitData();
            m_view.DateTypes = dto.DateTypes;
            m_view.ProSaveTypes = dto.ProSaveTypes;
            m_view.SrvBuyTypes = dto.SrvBuyTypes;
            m_view.ProBuyTypes = dto.ProBuyTypes;
            m_view.CountTypes = dto.CountTypes;
            m_view.Cards = dto.Cards;
            m_view.Ygs = dto.YGs;
            m_view.CarTypes = dto.CarTypes;
            m_view.CarColors = dto.CarColors;
            m_view.CarBrand = dto.CarBrand;
            m_view.CarInsurer = dto.CarInsurer;
            m_view.KhFrom = dto.KhFrom;
            m_view.SmsSendTypeCode = dto.SmsSendTypeCode;
            m_view.IsSendMsg = dto.IsSendMsg;
            m_view.IsPrintDno = dto.IsPrintDno;
            m_view.IsPrintYG = dto.IsPrintYG;
            m_view.SexDefCode = dto.SexDefCode;
            m_view.IsNeedPhone = dto.IsNeedPhone;
            m_view.ReadCardTypeCode = dto.ReadCardTypeCode;
            m_view.IsShare = dto.IsShare;
            m_view.Port = dto.Port;
            m_view.ReadCardPwd = dto.ReadCardPwd;
            m_view.Rate = dto.Rate;
            m_view.IsUseFinger = dto.IsUseFinger;
            m_view.IsSQBEnable = dto.IsSQBEnable;
            m_view.IsNeedYg = dto.IsNeedYg;
            m_view.PayDef = dto.PayDef;
            m_view.CountSet = dto.dtCountSet;
            m_view.DonateSet = dto.dtDonateSet;
            switch (UserInfo.SoftTypeEnum)
            {
                case SoftIndustryTypeEnum.ComprehensiveSoft:
                    break;
                case SoftIndustryTypeEnum.HotelSoft:
                    break;
                case SoftIndustryTypeEnum.DyeingIndustrySoft:
                    break;
                default:
                    break;
            }
            // Disposal runs after the switch for every software type, including values handled by
            // the default branch.
            this.m_bll.Dispose();
        }

        /// <summary>
        /// 卡类型的计次项目
        /// </summary>
        public List<HyCountDTO> GetCardTypeCounts(string cardTypeID)
        {
            using (IMembershipRegisterBLL bll = new MembershipRegisterBLLClient())
            {
                return bll.GetCardTypeCounts(cardTypeID);
            }
        }

        /// <summary>
        /// 开卡:成功时 Item2 为开卡记录 ID,否则为提示
        /// </summary>
        public Tuple<bool, string> Register(HyCardOptDTO dto)
        {
            using (IMembershipRegisterBLL bll = new MembershipRegisterBLLClient())
            {
                return bll.Register(dto);
            }
        }

        public HyCardLogDTO GetLog(string logID)
        {
            using (IMembershipRegisterBLL bll = new MembershipRegisterBLLClient())
            {
                return bll.GetLog(logID);
            }
        }
    }
}
