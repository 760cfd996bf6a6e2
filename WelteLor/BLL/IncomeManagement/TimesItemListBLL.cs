/*
 * Builds the data for the count-item picker of a card. The Items table always holds the card's
 * count items for one service; the Srvs table is added only when the service is not given.
 */
using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 次卡项目列表业务层
    /// </summary>
    public class TimesItemListBLL : ITimesItemListBLL
    {
        IHy_CardDAL m_dalHyCard;

        public TimesItemListBLL(IHy_CardDAL dalHyCard)
        {
            m_dalHyCard = dalHyCard;
        }

        /// <summary>
        /// 卡上的计次项目(次卡):不给服务项目时,先列卡上有次数的服务项目,再列第一项的次卡
        /// </summary>
        public System.Data.DataSet GetProTimesItems(string cardID, string srvBM, string typeCode)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // With no service given, the card's services with remaining times are added as Srvs,
            // and the first one's SRVBM is used. If there are none, an empty code is passed on.
            if (string.IsNullOrEmpty(srvBM))
            {
                System.Data.DataTable srvs = m_dalHyCard.GetTimesSrvs(cardID);
                srvs.TableName = "Srvs";
                ds.Tables.Add(srvs);
                srvBM = srvs.Rows.Count > 0 ? System.Convert.ToString(srvs.Rows[0]["SRVBM"]) : "";
            }
            System.Data.DataTable items = m_dalHyCard.GetTimesItems(cardID, srvBM);
            items.TableName = "Items";
            ds.Tables.Add(items);
            return ds;
        }
    }
}
