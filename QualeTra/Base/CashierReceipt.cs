/*
 * The cashier's receipt (收银小票) of a settled bill: ReportDataCasher reads the bill's item tables
 * from the print document written at settlement (TemSaleItem), and its header fields are set here
 * from the bill, its payments, the member's card after the sale (its balance, points and debt as the
 * print document's log TemSaleLog kept them at settlement; the previous balance and debt take this
 * bill's card and debt parts back off) and the store's PRINT settings;
 * ReportOpt shows it in ReportViewForm.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.DTO.Hy;
using WelteLor.DTO.IncomeManagement;

namespace QualeTra.Base
{
    public static class CashierReceipt
    {
        /// <summary>
        /// 小票的数据；单据不存在或未结时为 null
        /// </summary>
        public static ReportDataCasher Create(string dno)
        {
            ICashierBLL bll = BLLCreator.Create<ICashierBLL>();
            CashierSaleDTO sale = bll.GetSale(dno);
            // A missing bill, or one whose FLAG is "V", gives no receipt, and Show then returns
            // false.
            if (sale == null || sale.FLAG == "V") return null;
            // The card is null for a bill without a member; every card field below then falls back
            // to an empty string, and the name falls back to the walk-in customer.
            HyCardDTO card = bll.GetCardByID(sale.CARD_ID);
            // 余额、积分与欠款按结账时记下的(小票单据 TemSaleLog)，不按卡的现状
            System.Data.DataTable log = new wdb().GetDataSet("SELECT Balance, Point, Debt FROM TemSaleLog WHERE SaleNo = @dno AND LogType = @type", 0,
                new System.Data.SqlClient.SqlParameter("@dno", dno), new System.Data.SqlClient.SqlParameter("@type", Xs_DanDAL.PrintSaleType)).Tables[0];
            // The values logged at settlement replace the card's current ones only when both the
            // card and a log row exist. Balance and Debt are cast straight to decimal, so those
            // columns must hold non-null decimals.
            if (card != null && log.Rows.Count > 0)
            {
                card.Balance = (decimal)log.Rows[0]["Balance"];
                card.Point = System.Convert.ToDecimal(log.Rows[0]["Point"]);
                card.Debt = (decimal)log.Rows[0]["Debt"];
            }
            IDictionary<string, string> print = new Sys_RightDAL().GetStoreConfig(LoginUserInfo.Ufd, "PRINT");
            // A PRINT setting that is not configured reads as an empty string.
            System.Func<string, string> setting = k => { string v; return print.TryGetValue(k, out v) ? v : ""; };
            // Adds the AMOUNT of every payment of one PAY_TYPE, giving 0 when there is none; paid
            // formats that sum with two decimals, so 12.5 becomes "12.50".
            System.Func<string, decimal> sum = t => sale.Pays.Where(p => p.PAY_TYPE == t).Sum(p => p.AMOUNT);
            System.Func<string, string> paid = t => sum(t).ToString("F2");
            // The card-balance part of this bill, added back below to rebuild the balance before
            // the sale.
            decimal cardPay = sum(CashierPayDTO.CardBalance);
            // Times used by count items on this bill, added back below to rebuild the count before
            // the sale.
            decimal times = sale.Items.Where(i => i.ITEM_TYPE == CashierItemDTO.CountItem).Sum(i => i.TIMES);
            int footLines;

            ReportDataCasher data = new ReportDataCasher(dno);
            data.StrTitle = "收银小票";
            data.StrSaleNo = sale.DNO;
            // The sign date is used when it is set; otherwise the bill date.
            data.StrDateTime = (sale.SIGN_DATE ?? sale.DATE).ToString("yyyy-MM-dd HH:mm");
            data.StrHandNo = sale.HAND_NO;
            data.StrBedNo = "";
            data.StrIsShowHandAndBed = "1";
            data.StrBranch = LoginUserInfo.Ufd;
            // 门店名：门店列表的文字为 代码-名称
            WelteLor.DTO.ILookupDTO store = new Base_RegDAL().GetUFDLookups().FirstOrDefault(s => s.ID == LoginUserInfo.Ufd);
            // The lookup text has the form code-name, and the part after the first '-' is kept. If
            // the text has no '-', IndexOf gives -1, the start is 0, and the whole text is kept.
            data.StrStoreName = store == null ? "" : store.Text.Substring(store.Text.IndexOf('-') + 1);
            data.StrOpt = LoginUserInfo.UserName;
            data.StrMembershipName = card == null ? CashierSaleDTO.WalkInCustomer : card.Name;
            data.StrCardNo = card == null ? "" : card.CardNo;
            data.StrCardType = card == null ? "" : card.CardTypeName;
            data.StrThisBalance = card == null ? "" : card.Balance.ToString("F2");
            // Balance after the sale plus the card payment: 80.00 left after paying 20 by card
            // shows 100.00.
            data.StrPreviousBalance = card == null ? "" : (card.Balance + cardPay).ToString("F2");
            data.StrThisCount = card == null ? "" : card.Counts.ToString();
            // Count after the sale plus the times used: 3 left after using 2 shows "5".
            data.StrPreviousCount = card == null ? "" : (card.Counts + times).ToString("0");
            data.StrPoint = card == null ? "" : card.Point.ToString("0");
            // Debt after the sale minus this bill's debt payment: 150 owed after adding 50 shows
            // 100.00.
            data.StrPreviousDebt = card == null ? "" : (card.Debt - sum(CashierPayDTO.Debt)).ToString("F2");
            data.StrSumPay = sale.SUM_MONEY.ToString("F2");
            data.StrFreeMoney = sale.FREE_MONEY.ToString("F2");
            data.StrCashPay = paid(CashierPayDTO.Cash);
            data.StrBankPay = paid(CashierPayDTO.Bank);
            data.StrCardPay = paid(CashierPayDTO.CardBalance);
            data.StrDonatePay = paid(CashierPayDTO.CardDonate);
            data.StrVoucherPay = paid(CashierPayDTO.Voucher);
            data.StrWXPay = paid(CashierPayDTO.WeChat);
            data.StrZFBPay = paid(CashierPayDTO.Alipay);
            data.StrTGPay = paid(CashierPayDTO.GroupBuy);
            data.StrQTPay = paid(CashierPayDTO.Other);
            data.StrDebtPay = paid(CashierPayDTO.Debt);
            // Each line's EMP_NAMES is taken as a whole string; empty ones are dropped and exact
            // repeats are removed before joining.
            data.StrEmployees = string.Join(",", sale.Items.Select(i => i.EMP_NAMES).Where(n => !string.IsNullOrEmpty(n)).Distinct());
            data.StrPhone = setting("Phone");
            data.StrAddress = setting("Address");
            data.StrSomeWorlds = setting("SomeWorlds");
            // A missing IsSimplify setting defaults to "0".
            data.StrIsSimplify = setting("IsSimplify") == "" ? "0" : setting("IsSimplify");
            // The setting is inverted: only "1" (hidden) gives "0", and any other value shows the
            // consumption detail.
            data.StrIsShowConsumeDetail = setting("IsHiddenConsumeDetail") == "1" ? "0" : "1";
            // A missing or non-numeric FootLines setting gives 0.
            data.IFootLines = int.TryParse(setting("FootLines"), out footLines) ? footLines : 0;
            data.StrDes = sale.MEMO ?? "";
            data.StrHyDes = card == null ? "" : card.Remark ?? "";
            return data;
        }

        /// <summary>
        /// 显示小票；单据未结时为 false
        /// </summary>
        public static bool Show(string dno)
        {
            ReportDataCasher data = Create(dno);
            if (data == null) return false;
            // The receipt data goes to ReportOpt with the cashier printer type; true is returned
            // only after this call.
            new ReportOpt(PrintersTypeEnum.Cashier, data, true).PrintOrShow();
            return true;
        }
    }
}
