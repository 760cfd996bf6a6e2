/*
 * Voucher and group-buy payments: redeems a voucher through the payment gateway, lists a sale's
 * voucher and group-buy payments, and checks that a card's donated balance covers an amount.
 */
using WelteLor.DAL;
using System.Data;
using System.Linq;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Pay;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 团购券业务层
    /// </summary>
    public class VoucherPayBLL : IVoucherPayBLL
    {
        IXs_DanDAL m_dalXsDan;
        IHy_CardDAL m_dalHyCard;

        public VoucherPayBLL(IXs_DanDAL dalXsDan, IHy_CardDAL dalHyCard)
        {
            m_dalXsDan = dalXsDan;
            m_dalHyCard = dalHyCard;
        }

        public PayGatewayResult VoucherUse(string voucherCode, string dno)
        {
            // The amount passed is 0 and the gateway's result is returned unchanged.
            return PaymentGateway.Pay(CashierPayDTO.Voucher, dno, 0m, voucherCode);
        }

        public DataTable GetVoucherPayItemList(string dno)
        {
            // The columns are added before the lookup, so a missing sale still gives an empty
            // table with the same shape.
            DataTable dt = new DataTable("VoucherPays");
            dt.Columns.Add("PAY_TYPE");
            dt.Columns.Add("AMOUNT", typeof(decimal));
            dt.Columns.Add("PAY_NO");
            CashierSaleDTO sale = m_dalXsDan.GetSale(dno);
            if (sale == null) return dt;
            foreach (CashierPayDTO pay in sale.Pays.Where(p => p.PAY_TYPE == CashierPayDTO.Voucher || p.PAY_TYPE == CashierPayDTO.GroupBuy))
            {
                dt.Rows.Add(pay.PAY_TYPE, pay.AMOUNT, pay.PAY_NO);
            }
            return dt;
        }

        /// <summary>
        /// Only checks: null means the donated balance is enough, otherwise a message such as
        /// balance 50 being short of 60; nothing is deducted.
        /// </summary>
        public string PresentAccountPay(string cardID, decimal amount)
        {
            WelteLor.DTO.Hy.HyCardDTO card = m_dalHyCard.GetCardByID(cardID);
            if (card == null) return "没有此会员卡！";
            return amount > card.DonateBalance ? string.Format("赠送余额{0:F2}不足支付{1:F2}！", card.DonateBalance, amount) : null;
        }
    }
}
