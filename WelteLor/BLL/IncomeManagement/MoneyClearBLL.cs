/*
 * Settles an open cashier sale in two phases. First it runs checks that write nothing: the sale
 * exists and is open, the payments plus the concession equal the amount due, walk-in sales are
 * kept off card, debt and count-item payment, member cards cover the balance, donated balance and
 * count items, and every online payment is confirmed by the payment platform. Then, in one
 * transaction, it marks the sale settled, adds the member's points, charges the card and writes
 * the print document. Any failure returns false with a message. A failure inside the transaction
 * is rolled back.
 */
using WelteLor.DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Pay;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 会员活动卡下帐结算业务层
    /// </summary>
    public class MoneyClearBLL : IMoneyClearBLL
    {
        IXs_DanDAL m_dalXsDan;
        IHy_CardDAL m_dalHyCard;
        IJf_GiftDAL m_dalGift;
        /// <summary>
        /// The two pay objects are used only to ask the platform whether an online payment has
        /// arrived.
        /// </summary>
        IWXPayBLL m_bllWXPay;
        IZFBPayBLL m_bllZFBPay;

        public MoneyClearBLL(IXs_DanDAL dalXsDan, IHy_CardDAL dalHyCard, IJf_GiftDAL dalGift, IWXPayBLL bllWXPay, IZFBPayBLL bllZFBPay)
        {
            m_dalXsDan = dalXsDan;
            m_dalHyCard = dalHyCard;
            m_dalGift = dalGift;
            m_bllWXPay = bllWXPay;
            m_bllZFBPay = bllZFBPay;
        }

        /// <summary>
        /// The checks run in this order, so the first failing one sets the message; on success the
        /// message is the document number itself.
        /// </summary>
        public Tuple<bool, string> Settle(string dno, decimal concession, IList<CashierPayDTO> pays)
        {
            CashierSaleDTO sale = m_dalXsDan.GetSale(dno);
            if (sale == null)
            {
                return new Tuple<bool, string>(false, "没有此单据：" + dno);
            }
            // The message treats any flag other than "V" as already settled or voided.
            if (sale.FLAG != "V")
            {
                return new Tuple<bool, string>(false, "单据已结账或已作废：" + dno);
            }
            decimal paid = pays.Sum(p => p.AMOUNT);
            if (pays.Any(p => p.AMOUNT < 0) || concession < 0)
            {
                return new Tuple<bool, string>(false, "支付金额不能为负数！");
            }
            // Exact decimal equality with no tolerance: for 100.00 due, 60 cash plus 30 card
            // balance plus concession 10 passes, but concession 9.99 fails.
            if (paid + concession != sale.SUM_MONEY)
            {
                return new Tuple<bool, string>(false, string.Format("支付合计{0:F2}加优惠{1:F2}与应收{2:F2}不符！", paid, concession, sale.SUM_MONEY));
            }
            // A walk-in sale has no card, so card balance and donated balance cannot pay for it.
            if (sale.IsWalkIn && pays.Any(p => p.PAY_TYPE == CashierPayDTO.CardBalance || p.PAY_TYPE == CashierPayDTO.CardDonate))
            {
                return new Tuple<bool, string>(false, "散客不能用会员卡支付！");
            }
            if (sale.IsWalkIn && pays.Any(p => p.PAY_TYPE == CashierPayDTO.Debt))
            {
                // 欠款记在会员名下(欠款提醒、会员欠款和还款、还款都按会员)
                return new Tuple<bool, string>(false, "散客不能欠款！");
            }
            // Computed once and reused by CheckCard now and by ChargeCard in the transaction, so
            // both see the same totals.
            decimal cardPay = pays.Where(p => p.PAY_TYPE == CashierPayDTO.CardBalance).Sum(p => p.AMOUNT);
            decimal donatePay = pays.Where(p => p.PAY_TYPE == CashierPayDTO.CardDonate).Sum(p => p.AMOUNT);
            if (!sale.IsWalkIn)
            {
                string error = CheckCard(sale, cardPay, donatePay);
                if (error != null) return new Tuple<bool, string>(false, error);
            }
            else if (sale.Items.Any(i => i.ITEM_TYPE == CashierItemDTO.CountItem))
            {
                return new Tuple<bool, string>(false, "散客没有计次项目！");
            }
            // Each online payment is looked up under the order number dno + PAY_TYPE. WeChat goes
            // to the WeChat query and every other online type goes to the Alipay query. The first
            // unpaid one stops the settlement before anything is written. A paid one gets the
            // platform's trade number in PAY_NO, which is saved with the payments.
            foreach (CashierPayDTO pay in pays.Where(p => p.IsOnline))
            {
                // 在线支付以支付平台的回答为准；未付款时本单不结
                PayGatewayResult result = pay.PAY_TYPE == CashierPayDTO.WeChat
                    ? m_bllWXPay.WXPayOrderQuery(dno + pay.PAY_TYPE) : m_bllZFBPay.ZFBPayOrderQuery(dno + pay.PAY_TYPE);
                if (!result.IsPaid)
                {
                    return new Tuple<bool, string>(false, string.Format("{0}未收到款项({1})，本单未结清，请改用其他方式支付。",
                        pay.PAY_TYPE == CashierPayDTO.WeChat ? "微信支付" : "支付宝", result.Message));
                }
                pay.PAY_NO = result.TradeNo;
            }
            using (IDALTrans trans = m_dalXsDan.BeginTrans())
            {
                // A false result means the sale changed state after it was read above, so the same
                // message as the flag check is returned.
                if (!m_dalXsDan.SettleSale(dno, concession, pays, true, trans.Trans))
                {
                    trans.Rollback();
                    return new Tuple<bool, string>(false, "单据已结账或已作废：" + dno);
                }
                // The submitted payments replace the loaded ones so that ChargeCard and the print
                // document work from what was actually paid.
                sale.Pays = pays.ToList();
                if (!sale.IsWalkIn)
                {
                    // Points are written before the card is charged; if charging fails, the
                    // rollback removes the points too.
                    m_dalGift.AddSalePoint(dno, sale.CARD_ID, SalePoints(sale), trans.Trans);
                    string error = m_dalXsDan.ChargeCard(sale, cardPay, donatePay, trans.Trans);
                    if (error != null)
                    {
                        trans.Rollback();
                        return new Tuple<bool, string>(false, error);
                    }
                }
                // The print document is written inside the same transaction, so it exists only for
                // a committed settlement.
                m_dalXsDan.WritePrintDocument(sale, trans.Trans);
                trans.Commit();
            }
            return new Tuple<bool, string>(true, dno);
        }

        /// <summary>
        /// 会员本单所得积分：服务、产品金额各乘卡类型的积分倍率，按积分设置的消费积分取整(计次项目不积分)
        /// </summary>
        private decimal SalePoints(CashierSaleDTO sale)
        {
            // The card is not null-checked here; Settle reaches this only after CheckCard has
            // found it. Example: services 200 at rate 1.5 plus products 100 at rate 1 give 400,
            // which Earn then turns into points with the rule's SaleMoney.
            WelteLor.DTO.Hy.HyCardDTO card = m_dalHyCard.GetCardByID(sale.CARD_ID);
            decimal amount = sale.Items.Where(i => i.ITEM_TYPE == CashierItemDTO.Service).Sum(i => i.AMOUNT) * card.SrvPointRate
                + sale.Items.Where(i => i.ITEM_TYPE == CashierItemDTO.Product).Sum(i => i.AMOUNT) * card.ProPointRate;
            return WelteLor.BLL.PointManagement.PointSetBLL.Earn(amount, m_dalGift.GetRule().SaleMoney);
        }

        /// <summary>
        /// 会员卡的余额、赠送余额与各计次项目的次数够本单用；不够时返回原因
        /// </summary>
        private string CheckCard(CashierSaleDTO sale, decimal cardPay, decimal donatePay)
        {
            WelteLor.DTO.Hy.HyCardDTO card = m_dalHyCard.GetCardByID(sale.CARD_ID);
            if (card == null)
            {
                // The card is looked up by CARD_ID but reported by CUS_CODE.
                return "没有此会员卡：" + sale.CUS_CODE;
            }
            // Balance and donated balance are checked separately; one cannot cover a shortfall in
            // the other.
            if (cardPay > card.Balance)
            {
                return string.Format("会员卡余额{0:F2}不足支付{1:F2}！", card.Balance, cardPay);
            }
            if (donatePay > card.DonateBalance)
            {
                return string.Format("会员卡赠送余额{0:F2}不足支付{1:F2}！", card.DonateBalance, donatePay);
            }
            System.Data.DataTable counts = m_dalHyCard.GetCounts(sale.CARD_ID);
            // Lines of the same count item are grouped by ITEM_ID so their times add up. Example:
            // two lines of one item needing 2 and 1 times, against card rows holding 2 and 0, give
            // left 2 and need 3, so the check fails. If any matching row has Unlimited "是", the
            // item is not checked.
            foreach (var group in sale.Items.Where(i => i.ITEM_TYPE == CashierItemDTO.CountItem).GroupBy(i => i.ITEM_ID))
            {
                var rows = counts.Rows.Cast<System.Data.DataRow>().Where(r => Convert.ToString(r["SrvID"]) == group.Key).ToList();
                if (rows.Any(r => Convert.ToString(r["Unlimited"]) == "是")) continue;
                decimal left = rows.Sum(r => Convert.ToDecimal(r["CurrentTimes"]));
                decimal need = group.Sum(i => i.TIMES);
                if (need > left)
                {
                    return string.Format("会员卡上【{0}】剩余{1}次，不足{2}次！", group.First().ITEM_NAME, left, need);
                }
            }
            // Null means the card can pay for everything in this sale.
            return null;
        }
    }
}
