/*
 * Records tied to a card by cardID. It lists them, deletes several at once by id list, loads, adds
 * and updates one, checks repeats by a double amount, and returns a DataTable for registration.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_Card_ZsDAL : IDALOpenConn
    {
        List<DonateListDTO> GetDonates(string cardID);

        bool Delete(List<string> ids);

        DonateSetDTO GetDonateInfo(string id);

        bool IsNonRepeate(double dSaveMoney, string cardID ,string id ="");

        bool Add(DonateSetDTO dto);

        bool Update(DonateSetDTO dto);
        
        DataTable GetAllForRegister(IDbConnection conn = null);

        /// <summary>
        /// 保存充值金额、赠送数额与赠送方式(列表列 CZMZ/ZSM/ZSTYPE 随之)
        /// </summary>
        bool SaveValues(DonateSetDTO dto);
    }
}
