/*
 * Gathers the lookup lists a package-sale screen needs into one HyAddPackageOutDTO. GetInitData
 * runs three independent queries in sequence: two over dictionary rows filtered by a type code and
 * one over employee rows. Each list is assigned to its property. Nothing catches errors, so a
 * failing query propagates out of GetInitData and no partial result is returned.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Hy;


namespace WelteLor.BLL.MembershipManagement
{
    public class MembershipAddPackageBLL : IMembershipAddPackageBLL
    {
        #region  私有变量
        WelteLor.DAL.IBase_YgDAL m_dalBaseYg;
        WelteLor.DAL.IBase_DictDAL m_dalBaseDict;
        WelteLor.DAL.IBase_RegDAL m_dalBaseReg;
        #endregion

        #region 构造函数
        /// <summary>
        /// GetInitData depends on m_dalBaseDict and m_dalBaseYg, so those two arguments must not be
        /// null.
        /// </summary>
        public MembershipAddPackageBLL(WelteLor.DAL.IBase_YgDAL dalBaseYg,
                                       WelteLor.DAL.IBase_DictDAL dalBaseDict,
                                       WelteLor.DAL.IBase_RegDAL dalBaseReg)
        {
            this.m_dalBaseYg = dalBaseYg;
            this.m_dalBaseDict = dalBaseDict;
            this.m_dalBaseReg = dalBaseReg;
        }

        /// <summary>
        /// The data-access fields stay null here, so GetInitData fails at the first lookup unless
        /// the other constructor was used.
        /// </summary>
        public MembershipAddPackageBLL()
        {
        }
        #endregion
        #region 计次服务[计次类型]
        /// <summary>
        /// 计次服务[计次类型]
        /// </summary>
        /// <returns></returns>
        private IList<ILookupDTO> GetCountType()
        {
            DictOptions options = new DictOptions()
            {
                field = "type,name,isUse",
                where = "type = '09'"
            };

            return this.m_dalBaseDict.GetLookups(options);
        }
        #endregion
        #region 私教资料[]
        /// <summary>
        /// 私教资料[]
        /// </summary>
        /// <returns></returns>
        private IList<ILookupDTO> GetProSaveType()
        {
            // Aliasing gh and xm to type and name makes employee rows fit the same lookup shape as
            // dictionary rows. There is no filter, so all employees are listed.
            YgOptions options = new YgOptions()
            {
                field = "gh as type,xm as name",
            };
            return this.m_dalBaseYg.GetLookups(options);
        }
        #endregion
        #region 支付方式[]
        /// <summary>
        /// 支付方式[]
        /// </summary>
        /// <returns></returns>
        private IList<ILookupDTO> GetPayType()
        {
            // This lookup asks only for type and name, unlike the '09' query, which also reads
            // isUse.
            DictOptions options = new DictOptions()
            {
                field = "type,name",
                where = "type = '14'"
            };

            return this.m_dalBaseDict.GetLookups(options);
        }
        #endregion

        #region 初始化数据
        public HyAddPackageOutDTO GetInitData()
        {
            HyAddPackageOutDTO result = new HyAddPackageOutDTO();

            result.CountTypes = this.GetCountType();
            result.ProSaveTypes = this.GetProSaveType();
            result.PayTypes = this.GetPayType();

            return result;
        }
        #endregion
    }
}
