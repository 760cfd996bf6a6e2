/*
 * Card-type records built on CountSetDTO. It lists them by card type, loads one, checks a service
 * and card-type pair for repeats, and adds and updates records. It also returns a DataTable for
 * registration that can reuse an open connection.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_Card_JcDAL : IBulkDeleteEnable,IDALOpenConn
    {
        List<CountListDTO> GetCountList(string cardTypeID);

        CountSetDTO GetCountInfo(string id);

        bool IsNotRepeat(string srvID, string cardTypeID);

        bool Add(CountSetDTO dto);

        bool Update(CountSetDTO dto);

        DataTable GetAllForRegister(IDbConnection conn = null);

        /// <summary>
        /// 可设计次的服务项目(Base_Fw：ID、名称)
        /// </summary>
        IList<WelteLor.DTO.ILookupDTO> GetSrvItemsForLookup();
    }
}
