/*
 * Loads one branch product setting by id through the BLL and copies it onto the view, turning
 * stored integer flags into booleans and numbers into display text. When no record comes back,
 * every view field is reset to fixed defaults, so the form shows a blank entry rather than the
 * previous item.
 */
using System;

namespace WelteLor.Presenter.Branch
{
    public class BranchProductSetPresenter
    {
        private IBranchProductSetView m_view;
        private WelteLor.BLL.Branch.IBranchProductSetBLL m_bll;

        public BranchProductSetPresenter(IBranchProductSetView view, WelteLor.BLL.Branch.IBranchProductSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public BranchProductSetPresenter(IBranchProductSetView view)
        {
            this.m_view = view;
            m_bll = WelteLor.BLL.Branch.BranchProductSetBLL.Instance;
        }

        public void GetInfo(string id)
        {
            WelteLor.Model.Branch.T_GoodsBranchDef info = m_bll.GetInfo(TCM.Instance, id);
            if (info != null)
            {
                m_view.BranchId = id;
                // Flags are stored as integers, and only 1 counts as true; any other value,
                // including 2, reads as false.
                m_view.IsCurrency = info.IsCurrency == 1 ? true : false;
                m_view.GivePoint = info.GivePoint1.ToString();
                m_view.DhPoint = info.DhPoint1.ToString();
                m_view.Currency = info.strCurrency;
                m_view.IsCanDh = info.EnabledDh == 1 ? true : false;
                m_view.Payoff = (float)info.Payoff;
                m_view.Never = info.InvalDate == 1 ? true : false;
                // The expiry date is copied only when InvalDate is 0. For 1 (never expires) or any
                // other value, the view's Invalid keeps whatever it held before.
                if (info.InvalDate == 0)
                {
                    m_view.Invalid = info.VaildDate;
                }
                m_view.NormalPrice = info.StdPrice.ToString();
                m_view.MemberPrice = info.StdPrice2.ToString();
                m_view.AllowDiscount = info.DisAllow == 1 ? true : false;
                m_view.DiscountRule = info.DisRule;
                // Builds the barcode from the branch number padded to four digits and the product
                // number padded to six; for example BranchNO 12 and ProtNO 345 give 0012000345,
                // and longer numbers are not truncated.
                m_view.BarCode = string.Format("{0:0000}{1:000000}", info.BranchNO, info.ProtNO);
                m_view.Plu = info.PluNO.ToString();
                m_view.Cpics = info.LimitCount.ToString();
                m_view.AllowSetNumber = info.SetNum == 1 ? true : false;
                m_view.AllowChangePrice = info.ChangePrice == 1 ? true : false;
                m_view.RegularAward = info.RegulationScore;
                // Attribute is a bit set where 0x1 marks a product and 0x2 a service, so a value
                // of 3 ticks both boxes and 0 clears both.
                m_view.IsProduct = (info.Attribute & 0x1) == 0x1 ? true : false;
                m_view.IsService = (info.Attribute & 0x2) == 0x2 ? true : false;
                m_view.Remark = info.Remark;
            }
            else
            {
                m_view.BranchId = "";
                m_view.IsCurrency = false;
                m_view.GivePoint = "0";
                m_view.DhPoint = "0";
                m_view.Currency ="交易货品";
                m_view.IsCanDh = false;
                m_view.Payoff = 1;
                m_view.Never = false;
                m_view.Invalid = DateTime.Now;
                m_view.NormalPrice = "0";
                m_view.MemberPrice = "0";
                m_view.AllowDiscount = true;
                m_view.DiscountRule ="";
                m_view.BarCode ="";
                m_view.Plu = "0";
                m_view.Cpics = "0";
                m_view.AllowSetNumber = false;
                m_view.AllowChangePrice = false;
                m_view.RegularAward = "";
                m_view.IsProduct = false;
                m_view.IsService = false;
                m_view.Remark = "";
            }
        }

        public bool Update()
        {
            return true;
        }
    }
}
