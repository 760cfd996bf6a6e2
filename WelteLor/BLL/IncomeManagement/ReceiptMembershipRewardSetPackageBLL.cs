/*
 * Gives a member card a package chosen from the card operation packages. The card must pass the
 * base class's Refusal check for today and the package ID must be in the current list. The adding
 * itself goes through IMembershipAddPackageBLL.
 */
using System;
using System.Collections.Generic;
using WelteLor.BLL.MembershipManagement;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 会员下钻业务层
    /// </summary>
    public class ReceiptMembershipRewardSetPackageBLL : MembershipCardBLL, IReceiptMembershipRewardSetPackageBLL
    {
        IMembershipAddPackageBLL m_bllAddPackage;

        public ReceiptMembershipRewardSetPackageBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt, IMembershipAddPackageBLL bllAddPackage)
            : base(dalHyCard, dalCardOpt)
        {
            this.m_bllAddPackage = bllAddPackage;
        }

        public IList<ILookupDTO> GetPackages()
        {
            return m_dalCardOpt.GetPackages();
        }

        public Tuple<bool, string> GiftPackage(HyCardDTO card, string packageID, string des)
        {
            string refused = Refusal(card, DateTime.Today);
            if (refused != null) return Fail(refused);
            ILookupDTO package = null;
            // A package ID missing from the list, including null, leaves package null; with
            // repeated IDs the last match wins.
            foreach (ILookupDTO p in GetPackages())
            {
                if (p.ID == packageID) package = p;
            }
            if (package == null) return Fail("请选择赠送的项目包！");
            // The description is "赠送 " plus the given text, trimmed, so an empty description gives
            // just "赠送".
            HyCardOptDTO dto = new HyCardOptDTO { ClientID = card.ID, PackageID = package.ID, PackageName = package.Text, Des = ("赠送 " + (des ?? "")).Trim() };
            return m_bllAddPackage.AddPackage(dto);
        }
    }
}
