/*
 * Presenter for the cashier screen, with fields for an ICashierView and an ICashierBLL. It exposes
 * GetHandDnoNo, whose return type is a pair of strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;
using WelteLor.DTO.IncomeManagement;
namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// Builds and prices a cashier sale whose state lives entirely in the view's properties. Each
    /// change (card, walk-in, adding, removing or changing a row) rebuilds a CashierSaleDTO from
    /// the view, has the business layer price it, and writes the priced items and total back.
    /// DataInit loads the employees and then starts a new sale, and NewSale clears every field
    /// before taking the next hand number from the business layer. Save reprices before saving so
    /// the stored total matches the current rows, and LoadSale restores a sale only when its FLAG
    /// is "V".
    /// </summary>
    public class CashierPresenter
    {
        private ICashierView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.ICashierBLL m_bll;
        #endregion
        public CashierPresenter(ICashierView view, WelteLor.BLL.IncomeManagement.ICashierBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public CashierPresenter(ICashierView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<ICashierBLL>();
        }

        /// <summary>
        /// 手牌号(今天的序号)与单号
        /// </summary>
        public Tuple<string, string> GetHandDnoNo()
        {
            return m_bll.GetHandDocNo();
        }

        /// <summary>
        /// 员工列表，开始一张新单
        /// </summary>
        public void DataInit()
        {
            m_view.Employees = m_bll.GetEmployees();
            NewSale();
        }

        /// <summary>
        /// 新单：散客，无项目，手牌号取下一个序号
        /// </summary>
        public void NewSale()
        {
            m_view.DNO = "";
            // Only Item1 of the pair is used; DNO stays empty until Save or LoadSale sets it.
            m_view.HandNo = GetHandDnoNo().Item1;
            m_view.CardID = "";
            m_view.CardNo = "";
            m_view.CardTypeID = "";
            m_view.Card = null;
            m_view.Memo = "";
            m_view.Items = new List<CashierItemDTO>();
            // The total is set directly rather than through Reprice because the item list was just
            // emptied.
            m_view.SumMoney = 0m;
        }

        /// <summary>
        /// 会员卡消费：按卡号取卡，按卡类重新计价；无此卡时为 false
        /// </summary>
        public Tuple<bool, string> SetCard(string cardNo)
        {
            WelteLor.DTO.Hy.HyCardDTO card = m_bll.GetCard(cardNo);
            // An unknown card number fails with the number in the message and leaves the view's
            // current card as it was.
            if (card == null)
            {
                return new Tuple<bool, string>(false, "没有此会员卡：" + cardNo);
            }
            // 停用、已退或已过期的卡不能消费
            string refused = WelteLor.BLL.MembershipManagement.MembershipCardBLL.Refusal(card, DateTime.Today);
            // A non-null result is the refusal message, returned as is; the view keeps its
            // previous card.
            if (refused != null)
            {
                return new Tuple<bool, string>(false, refused);
            }
            // The card goes into the view before Reprice because Reprice reads CardTypeID from the
            // view; in the other order the rows would be priced with the old card type.
            ShowCard(card);
            Reprice();
            return new Tuple<bool, string>(true, card.Name);
        }

        private void ShowCard(WelteLor.DTO.Hy.HyCardDTO card)
        {
            // A null card clears the three card fields to "" and Card to null, which is how
            // SetWalkIn drops the card.
            m_view.CardID = card == null ? "" : card.ID;
            m_view.CardNo = card == null ? "" : card.CardNo;
            m_view.CardTypeID = card == null ? "" : card.CardTypeID;
            m_view.Card = card;
        }

        /// <summary>
        /// 改为散客：去掉卡上的计次项目，按原价重新计价
        /// </summary>
        public void SetWalkIn()
        {
            ShowCard(null);
            // Count items belong to the card, so they are removed; the other rows stay and are
            // repriced with an empty card type.
            m_view.Items = m_view.Items.Where(i => i.ITEM_TYPE != CashierItemDTO.CountItem).ToList();
            Reprice();
        }

        /// <summary>
        /// 按ID或编码加一个服务(1)、产品(0)或卡上的计次项目(2)，记入 employeeID 的业绩(可空)
        /// </summary>
        public Tuple<bool, string> AddItem(string itemType, string idOrCode, string employeeID, string employeeName)
        {
            CashierItemDTO item = m_bll.GetItem(itemType, idOrCode);
            if (item == null)
            {
                return new Tuple<bool, string>(false, "没有此项目：" + idOrCode);
            }
            // Performance is credited only when an employee ID is given, and EMP_NAMES is then
            // replaced by the given name.
            if (!string.IsNullOrEmpty(employeeID))
            {
                item.Employees.Add(employeeID);
                item.EMP_NAMES = employeeName;
            }
            // A new list is built and assigned, so the view receives a fresh Items value instead
            // of its own list changed in place.
            List<CashierItemDTO> items = m_view.Items.ToList();
            items.Add(item);
            m_view.Items = items;
            Reprice();
            return new Tuple<bool, string>(true, item.ITEM_NAME);
        }

        /// <summary>
        /// 加会员卡上一条计次记录的计次项目(TimesItemListForm 选的次卡)
        /// </summary>
        public Tuple<bool, string> AddCountItem(string countID, string employeeID, string employeeName)
        {
            // The lookup uses the card currently in the view; with no card, CardID is "".
            CashierItemDTO item = m_bll.GetCountItem(m_view.CardID, countID);
            if (item == null)
            {
                return new Tuple<bool, string>(false, "会员卡上没有此计次项目！");
            }
            if (!string.IsNullOrEmpty(employeeID))
            {
                item.Employees.Add(employeeID);
                item.EMP_NAMES = employeeName;
            }
            List<CashierItemDTO> items = m_view.Items.ToList();
            items.Add(item);
            m_view.Items = items;
            Reprice();
            return new Tuple<bool, string>(true, item.ITEM_NAME);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        public void RemoveItem(int index)
        {
            List<CashierItemDTO> items = m_view.Items.ToList();
            // An out-of-range index is ignored and nothing is repriced.
            if (index < 0 || index >= items.Count) return;
            items.RemoveAt(index);
            m_view.Items = items;
            Reprice();
        }

        /// <summary>
        /// 改一行的数量
        /// </summary>
        public void SetQty(int index, decimal qty)
        {
            IList<CashierItemDTO> items = m_view.Items;
            // Out-of-range rows and quantities of zero or less are ignored, so qty 0 leaves the
            // row unchanged; here the row is edited in place and Reprice then reassigns Items.
            if (index < 0 || index >= items.Count || qty <= 0) return;
            items[index].QTY = qty;
            Reprice();
        }

        /// <summary>
        /// 一行的业绩记给一位员工
        /// </summary>
        public void SetEmployee(int index, string employeeID, string employeeName)
        {
            IList<CashierItemDTO> items = m_view.Items;
            if (index < 0 || index >= items.Count) return;
            // The row ends up credited to at most one employee; an empty ID clears the credit.
            items[index].Employees = string.IsNullOrEmpty(employeeID) ? new List<string>() : new List<string> { employeeID };
            items[index].EMP_NAMES = employeeName;
            // No Reprice here because only the credit changes; the edited list is assigned back so
            // the view's setter runs.
            m_view.Items = items;
        }

        /// <summary>
        /// 按卡类折扣与促销重新计价
        /// </summary>
        public void Reprice()
        {
            CashierSaleDTO sale = GetSale();
            // Pricing writes its results into the sale object, and the presenter reads the rows
            // and SUM_MONEY back from that same object.
            m_bll.PriceItems(sale, m_view.CardTypeID);
            m_view.Items = sale.Items;
            m_view.SumMoney = sale.SUM_MONEY;
        }

        /// <summary>
        /// 界面上的单据
        /// </summary>
        public CashierSaleDTO GetSale()
        {
            // Items is a new list holding the same item objects, so pricing and saving never work
            // on the view's own list.
            return new CashierSaleDTO
            {
                DNO = m_view.DNO,
                HAND_NO = m_view.HandNo,
                CARD_ID = m_view.CardID,
                CUS_CODE = m_view.CardNo,
                MEMO = m_view.Memo,
                Items = m_view.Items.ToList()
            };
        }

        /// <summary>
        /// 保存为未结单(挂单)；成功时界面得到单号
        /// </summary>
        public Tuple<bool, string> Save()
        {
            // The sale is repriced first so the saved total matches the current rows and card
            // type.
            Reprice();
            CashierSaleDTO sale = GetSale();
            Tuple<bool, string> result = m_bll.SaveSale(sale);
            // The view takes DNO and HandNo from the sale object SaveSale received, only on
            // success; on failure the view is unchanged.
            if (result.Item1)
            {
                m_view.DNO = sale.DNO;
                m_view.HandNo = sale.HAND_NO;
            }
            return result;
        }

        /// <summary>
        /// 取出一张未结单继续开单；无此单或已结、作废时为 false
        /// </summary>
        public bool LoadSale(string dno)
        {
            CashierSaleDTO sale = m_bll.GetSale(dno);
            // A missing sale or any FLAG other than "V" returns false and leaves the view
            // untouched.
            if (sale == null || sale.FLAG != "V") return false;
            m_view.DNO = sale.DNO;
            m_view.HandNo = sale.HAND_NO;
            // The card is looked up by its ID; a null result clears the card fields.
            ShowCard(m_bll.GetCardByID(sale.CARD_ID));
            m_view.Memo = sale.MEMO ?? "";
            m_view.Items = sale.Items;
            // The stored total is shown as loaded, without repricing.
            m_view.SumMoney = sale.SUM_MONEY;
            return true;
        }
    }
}
