using System.Collections.Generic;
using WelteLor.DAL;
using System.Data;
using WelteLor.DTO.BaseInfo;
namespace WelteLor.DAL
{
    /// <summary>
    /// 特惠项目接口
    /// </summary>
    public interface IBase_ThxmDAL:IBulkDeleteEnable
    {
        /// <summary>
        /// 检索项目列表
        /// </summary>
        /// <param name="packageID">特惠套餐ID</param>
        /// <returns>项目列表</returns>
        List<MembershipDonateSetDTO> GetDonates(string packageID);
        /// <summary>
        /// 获取产品信息
        /// </summary>
        /// <param name="id">特惠产品ID</param>
        /// <returns>特惠产品对象</returns>
        MembershipDonateSetDTO GetDonateProInfo(string id);
        /// <summary>
        /// 获取服务项目信息
        /// </summary>
        /// <param name="id">特惠服务ID</param>
        /// <returns>特惠服务对象</returns>
        MembershipSrvItemSetDTO GetSrvItemInfo(string id);
        /// <summary>
        /// 检索是否有重复项目
        /// </summary>
        /// <param name="itemType">项目类型</param>
        /// <param name="itemID">项目id</param>
        /// <param name="membershipID">套餐ID</param>
        /// <returns></returns>
        bool IsNonRepeat(string itemType,string itemID,string membershipID);
        /// <summary>
        /// 增加产品
        /// </summary>
        /// <param name="dto">特惠产品对象</param>
        /// <param name="trans">事务</param>
        /// <returns>成功为true 失败为false</returns>
        bool AddProduct(MembershipDonateSetDTO dto,IDbTransaction trans=null);
        /// <summary>
        /// 更新产品
        /// </summary>
        /// <param name="dto">特惠产品对象</param>
        /// <param name="trans">事务</param>
        /// <returns>成功为true 失败为false</returns>
        bool UpdateProduct(MembershipDonateSetDTO dto,IDbTransaction trans=null);
        /// <summary>
        /// 增加服务项目
        /// </summary>
        /// <param name="dto">特惠服务对象</param>
        /// <param name="trans">事务</param>
        /// <returns>成功为true 失败为false</returns>
        bool AddSrvItem(MembershipSrvItemSetDTO dto,IDbTransaction trans=null);
        /// <summary>
        /// 更新服务项目
        /// </summary>
        /// <param name="dto">特惠服务对象</param>
        /// <param name="trans">事务</param>
        /// <returns>成功为true 失败为false</returns>
        bool UpdateSrvItem(MembershipSrvItemSetDTO dto,IDbTransaction trans=null);
        /// <summary>
        /// 查询会籍重要信息列表
        /// </summary>
        /// <param name="packageID">套餐ID</param>
        /// <returns>服务项目列表</returns>
        List<MembershipSrvItemSetDTO> GetSrvs(string packageID);
        /// <summary>
        /// 删除多余的项目
        /// </summary>
        /// <param name="packageID">套餐ID</param>
        /// <param name="itemTypeCode">项目类型编码</param>
        /// <param name="excpetItemIDs">排除不需要删除的项目ID</param>
        /// <param name="trans">事务</param>
        /// <returns>成功为true 失败为false</returns>
        bool DeletExcept(string packageID,string itemTypeCode,List<string> excpetItemIDs,IDbTransaction trans=null);
    }
}
