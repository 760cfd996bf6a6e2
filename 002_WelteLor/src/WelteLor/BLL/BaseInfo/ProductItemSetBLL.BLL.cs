/*
 * Serves product items to the interface layer: unit and category lookups, an automatic product
 * code, and adding, reading and updating a product. On every call, Add, Update and GetAutoCode
 * check the factory's software type in SharedData. When it is SoftWater they send the work to the
 * IBase_Cp_UfdDAL object, otherwise to the IBase_CpDAL object. The mode must therefore be set in
 * SharedData before these methods are called.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.BLL.BaseInfo
{
    public class ProductItemSetBLL : IProductItemSetBLL
    {

        IBase_DwDAL m_dalBaseDw;

        IBase_CpDAL m_dalBaseCp;

        IBase_Cp_UfdDAL m_dalBaseCpUfd;

        IBase_LbDAL m_dalBaseLb;

        public ProductItemSetBLL(IBase_CpDAL dalBaseCp, IBase_Cp_UfdDAL dalBaseCpUfd, IBase_DwDAL dalBaseDw, IBase_LbDAL dalBaseLb)
        {

            this.m_dalBaseCp = dalBaseCp;

            this.m_dalBaseCpUfd = dalBaseCpUfd;

            this.m_dalBaseDw = dalBaseDw;

            this.m_dalBaseLb = dalBaseLb;

        }

        public ProductItemSetBLL()
        {
        }


        #region 获得列表
        // 获得单位列表
        public IList<ILookupDTO> GetDws()
        {

            return this.m_dalBaseDw.GetDws();

        }

        // 获得类别列表
        public IList<ILookupDTO> GetLBs()
        {

            // Categories are filtered by the current factory code and by the software type, cast
            // to its int value for the data layer.
            return this.m_dalBaseLb.GetLBs(SharedData.Factory.Code, (int)SharedData.Factory.SoftType);

        }
        #endregion
        #region 添加

        /// <summary>
        /// The code comes from the same data-access object that Add uses in the current mode, so in
        /// SoftWater mode it is drawn from the Ufd source.
        /// </summary>
        public string GetAutoCode()
        {
            if (SharedData.Factory.SoftType==SoftTypeEnum.SoftWater )
            {
                return this.m_dalBaseCpUfd.GetAutoCode();
            }
            else
            {
                return this.m_dalBaseCp.GetBMAuto();
            }

        }

        /// <summary>
        /// Reads through IBase_CpDAL in every software mode.
        /// </summary>
        public ProductItemDTO GetProInfo(string id)
        {

            return this.m_dalBaseCp.GetProInfoByID(id);

        }
        #endregion

        public Tuple<bool, string> Add(ProductItemDTO dto)
        {
            if (SharedData.Factory.SoftType==SoftTypeEnum.SoftWater )
            {
                return this.m_dalBaseCpUfd.Add(dto);
            }
            else
            {
                string id = this.m_dalBaseCp.Add(dto);
                return Tuple.Create(!string.IsNullOrEmpty(id), id);
            }

        }
        #region 更新

        public Tuple<bool, string> Update(ProductItemDTO dto)
        {
            if (SharedData.Factory.SoftType==SoftTypeEnum.SoftWater )
            {
                return this.m_dalBaseCpUfd.Update(dto);
            }
            else
            {
                bool ok = this.m_dalBaseCp.Update(dto);
                return Tuple.Create(ok, ok ? "" : "保存失败");
            }

        }
        #endregion


    }
}
