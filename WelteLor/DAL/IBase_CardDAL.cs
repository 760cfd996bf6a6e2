/*
 * Card-type data access. It serves paged lists for branch assignment and for the card-type list,
 * lookups, Excel export, and loading, adding and updating one card type. Add returns a string. Add
 * and Update take an optional IDbTransaction, defaulting to null, so they can run inside a
 * transaction the caller already holds.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_CardDAL : ITransEnable, ILogicDelEnable, INameRepeatCheckEnable
    {
        //获取会员卡
        IDataForPage<Base_Card> GetCardsForBranch(int pageNum, int pageSize);

        //获取卡类型
        IList<ILookupDTO> GetCardLBs();

        //for combox
        IList<ILookupDTO> GetCardsForLookup();

        //for list
        IDataForPage<CardTypeListDTO> GetCards(string qryType, string qryValue, int pageNum, int pageSize, bool showDel);

        //导出
        Tuple<int, DataTable> GetCardsForExcel(string qryType, string qryValue,int pageSize);

        string Add(CardTypeSetDTO dto, IDbTransaction trans = null);

        bool Update(CardTypeSetDTO dto, IDbTransaction trans = null);

        CardTypeSetDTO GetCardInfo(string id);
    }
}
