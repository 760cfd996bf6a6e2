/*
 * The card types as SendMsgSetForm lists them (CardInfo.GetCartTypeData): this program's card
 * types (Base_CardType, through the card-type list's BLL) as a table of ItemText (the name) and
 * ItemCode (the ID), at most the given number of them (0: all).
 */
using System.Data;
using WelteLor.DAL.Factory;
using WelteLor.DTO;

namespace QualeTra
{
    public static class CardInfo
    {
        public static DataTable GetCartTypeData(int iItemsCount)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ItemText");
            dt.Columns.Add("ItemCode");
            foreach (ILookupDTO lb in BLLCreator.Create<WelteLor.BLL.BaseInfo.ICardTypeListBLL>().GetCardLBs())
            {
                if (iItemsCount > 0 && dt.Rows.Count == iItemsCount)
                {
                    break;
                }
                dt.Rows.Add(lb.Text, lb.Value);
            }
            return dt;
        }
    }
}
