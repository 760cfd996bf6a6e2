/*
 * Membership persistence. It pages memberships and per-UFD memberships for branches, and adds,
 * updates and loads one membership. Add returns a string, and both writes take an optional
 * transaction.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using WelteLor.DTO.Branch;
using WelteLor.Model;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_ThDAL : ILogicDelEnable,INameRepeatCheckEnable,ITransEnable
    {
        IDataForPage<BranchMembershipDTO> GetMembershipsForBranch(int pageNum, int pageSize);

        IDataForPage<BranchMembershipDTO> GetUFDMembershipsForBranch(string ufd, int pageNum, int pageSize);

        /// <summary>
        /// Unlike the other paged methods here, pageNum and pageSize come first, followed by the
        /// deleted-row flag and the query type and value.
        /// </summary>
        IDataForPage<MembershipListDTO> GetMemberships(int pageNum, int pageSize, bool isShowDel, string qryType, string qryValue);
        
        string Add(MembershipSetDTO dto,IDbTransaction trans = null);

        bool Update(MembershipSetDTO dto, IDbTransaction trans = null);

        MembershipSetDTO GetMembershipInfo(string id);

        /// <summary>
        /// 彻底删除套餐
        /// </summary>
        bool Delete(string id);
    }
}
