/*
 * A product or service as the cashier sells it (ConstManager.GetProductInfo / GetSrvInfo): read by
 * its code or ID (ProductInfoCashiDao, ServiceInfoCashiDao) and priced for a member card by the
 * card type's discount and the store's promotions in force (PPromotionDAO), through the cashier's
 * BLL, as a line of the cashier window is.
 */
using System.Data.SqlClient;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;
using WelteLor.DTO.Hy;
using WelteLor.DTO.IncomeManagement;

namespace QualeTra.Base
{
    /// <summary>
    /// 商品收银视图
    /// </summary>
    public class TProInfoCashiDTO : CashierItemDTO
    {
    }

    /// <summary>
    /// 服务收银视图
    /// </summary>
    public class TSrvInfoCashiDTO : CashierItemDTO
    {
    }

    public static class ProductInfoCashiDao
    {
        /// <summary>
        /// 商品(编码或ID)，无则 null
        /// </summary>
        public static TProInfoCashiDTO GetByID(string strProBm, SqlConnection conn = null)
        {
            return CashierItemCopy.To<TProInfoCashiDTO>(BLLCreator.Create<ICashierBLL>().GetItem(CashierItemDTO.Product, strProBm));
        }
    }

    public static class ServiceInfoCashiDao
    {
        /// <summary>
        /// 服务项目(编码或ID)，无则 null
        /// </summary>
        public static TSrvInfoCashiDTO GetByID(string strSrvBm, SqlConnection conn = null)
        {
            return CashierItemCopy.To<TSrvInfoCashiDTO>(BLLCreator.Create<ICashierBLL>().GetItem(CashierItemDTO.Service, strSrvBm));
        }
    }

    public static class PPromotionDAO
    {
        /// <summary>
        /// 按会员卡(卡号，可为空)的卡类折扣与促销定折扣与金额
        /// </summary>
        public static void UpdateByProduct(TProInfoCashiDTO dto, string strHyCardID)
        {
            Price(dto, strHyCardID);
        }

        public static void UpdateBySrv(TSrvInfoCashiDTO dto, string strHyCardID)
        {
            Price(dto, strHyCardID);
        }

        private static void Price(CashierItemDTO item, string strCardNo)
        {
            ICashierBLL bll = BLLCreator.Create<ICashierBLL>();
            HyCardDTO card = bll.GetCard(strCardNo);
            CashierSaleDTO sale = new CashierSaleDTO();
            sale.Items.Add(item);
            bll.PriceItems(sale, card == null ? null : card.CardTypeID);
        }
    }

    internal static class CashierItemCopy
    {
        public static T To<T>(CashierItemDTO item) where T : CashierItemDTO, new()
        {
            if (item == null) return null;
            T copy = new T();
            foreach (System.Reflection.PropertyInfo property in typeof(CashierItemDTO).GetProperties())
            {
                if (property.CanRead && property.CanWrite) property.SetValue(copy, property.GetValue(item));
            }
            return copy;
        }
    }
}
