/*
 * Lists, reads, voids and corrects cashier sales. Voiding flags the sale, and for a settled member
 * sale it refunds the card, in one transaction. Correcting voids a settled sale and adds a copy
 * under a new document number, so the old sale stays on record as voided.
 */
using WelteLor.DAL;
using System;
using WelteLor.Common;
using WelteLor.DTO.IncomeManagement;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 结算记录列表业务层
    /// </summary>
    public class ReceiptListBLL : IReceiptListBLL
    {
        IXs_DanDAL m_dalXsDan;
        IBase_RegDAL m_dalBaseReg;

        public ReceiptListBLL(IXs_DanDAL dalXsDan, IBase_RegDAL dalBaseReg)
        {
            m_dalXsDan = dalXsDan;
            m_dalBaseReg = dalBaseReg;
        }

        public IDataForPage<CashierSaleListDTO> GetSales(DateTime begin, DateTime end, string key, bool showVoid, int pageNum, int pageSize)
        {
            // The search key is trimmed and null becomes empty; the empty fifth argument is passed
            // fixed.
            return m_dalXsDan.GetSales(begin, end, (key ?? "").Trim(), showVoid, "", pageNum, pageSize);
        }

        public CashierSaleDTO GetSale(string dno)
        {
            return m_dalXsDan.GetSale(dno);
        }

        public Tuple<bool, string> VoidSale(string dno)
        {
            CashierSaleDTO sale = m_dalXsDan.GetSale(dno);
            if (sale == null)
            {
                return new Tuple<bool, string>(false, "没有此单据：" + dno);
            }
            // Only "T" is refused, so both open ("V") and settled ("Y") sales can be voided.
            if (sale.FLAG == "T")
            {
                return new Tuple<bool, string>(false, "单据已作废：" + dno);
            }
            using (IDALTrans trans = m_dalXsDan.BeginTrans())
            {
                m_dalXsDan.VoidSale(dno, trans.Trans);
                // Only a settled member sale has charged a card, so only that case refunds it.
                if (sale.FLAG == "Y" && !sale.IsWalkIn)
                {
                    m_dalXsDan.RefundCard(sale, trans.Trans);
                }
                trans.Commit();
            }
            return new Tuple<bool, string>(true, dno);
        }

        public Tuple<bool, string> CorrectSale(string dno)
        {
            CashierSaleDTO sale = m_dalXsDan.GetSale(dno);
            if (sale == null || sale.FLAG == "T")
            {
                return new Tuple<bool, string>(false, "单据不存在或已作废：" + dno);
            }
            // An open sale is returned as success with its own number; nothing is voided or
            // copied.
            if (sale.FLAG == "V")
            {
                return new Tuple<bool, string>(true, dno);
            }
            Tuple<bool, string> result = VoidSale(dno);
            if (!result.Item1) return result;
            // The serial is padded to four digits: "37" gives a HAND_NO of "0037" and a DNO of
            // today's yyMMdd followed by 0037.
            string serial = m_dalBaseReg.GetDocMaxNum().PadLeft(4, '0');
            sale.DNO = DateTime.Now.ToString("yyMMdd") + serial;
            sale.HAND_NO = serial;
            sale.DATE = DateTime.Now;
            sale.UFD = LoginUserInfo.Ufd;
            sale.USER_ID = LoginUserInfo.FormUser;
            // The memo records the replaced number first, then keeps any old memo after a space.
            sale.MEMO = "改单:" + dno + (string.IsNullOrEmpty(sale.MEMO) ? "" : " " + sale.MEMO);
            // The copy is added after VoidSale has committed, in its own call; the new DNO is
            // returned.
            m_dalXsDan.AddSale(sale);
            return new Tuple<bool, string>(true, sale.DNO);
        }
    }
}
