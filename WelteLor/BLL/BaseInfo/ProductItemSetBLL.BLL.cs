/*
 * Serves product items to the interface layer: unit and category lookups, an automatic product
 * code, and adding, reading and updating a product. Products live in the one catalogue (Base_Cp)
 * in every edition; on the branch client (LoginUserInfo.SoftType BranchSoft) Add also puts the
 * new product into the store's own range (Base_Cp_Ufd) and Update writes the store's own stock
 * limits there. Add and Update refuse a product without a name or category, a price or cost that
 * is not a number, and a code or name that another product already has.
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

        public ProductItemSetBLL() : this(new Base_CpDAL(), new Base_Cp_UfdDAL(), new Base_DwDAL(), new Base_LbDAL())
        {
        }


        #region 获得列表
        // 获得单位列表
        public IList<ILookupDTO> GetDws()
        {

            return this.m_dalBaseDw.GetLookups();

        }

        // 获得类别列表
        public IList<ILookupDTO> GetLBs()
        {

            // The product family's categories: each main category followed by its sub-categories,
            // whose text is indented under it.
            List<ILookupDTO> list = new List<ILookupDTO>();
            foreach (ILookupDTO main in this.m_dalBaseLb.GetLbTree(ProductListBLL.LbTypeCode))
            {
                list.Add(new LookupDTO(main.ID, main.Text));
                foreach (ILookupDTO child in main.Childrens)
                    list.Add(new LookupDTO(child.ID, "　" + child.Text));
            }
            return list;

        }
        #endregion
        #region 添加

        /// <summary>
        /// The code comes from the one product catalogue in every edition: the largest numeric
        /// code plus one.
        /// </summary>
        public string GetAutoCode()
        {
            return this.m_dalBaseCp.GetBMAuto();
        }

        /// <summary>
        /// Reads through IBase_CpDAL in every software mode.
        /// </summary>
        public ProductItemDTO GetProInfo(string id)
        {

            return this.m_dalBaseCp.GetProInfoByID(id);

        }
        #endregion

        /// <summary>
        /// Item2 is the new product's ID on success, else the reason it was refused. A blank code
        /// is generated.
        /// </summary>
        public Tuple<bool, string> Add(ProductItemDTO dto)
        {
            if (string.IsNullOrEmpty(dto.BM) || dto.BM.Trim().Length == 0)
                dto.BM = this.m_dalBaseCp.GetBMAuto();
            Tuple<bool, string> check = Check(dto, "");
            if (!check.Item1) return check;
            if (LoginUserInfo.SoftType == SoftTypeEnum.BranchSoft)
            {
                string id = this.m_dalBaseCp.Add(dto);
                if (!string.IsNullOrEmpty(id))
                    this.m_dalBaseCpUfd.AddSomeCpsToUFDs(new List<string> { id }, new List<string> { LoginUserInfo.Ufd });
                return Tuple.Create(!string.IsNullOrEmpty(id), string.IsNullOrEmpty(id) ? "产品保存失败" : id);
            }
            else
            {
                string id = this.m_dalBaseCp.Add(dto);
                return Tuple.Create(!string.IsNullOrEmpty(id), string.IsNullOrEmpty(id) ? "产品保存失败" : id);
            }

        }
        #region 更新

        public Tuple<bool, string> Update(ProductItemDTO dto)
        {
            if (string.IsNullOrEmpty(dto.ID) || this.m_dalBaseCp.GetProInfoByID(dto.ID) == null)
                return Tuple.Create(false, "产品不存在");
            Tuple<bool, string> check = Check(dto, dto.ID);
            if (!check.Item1) return check;
            if (LoginUserInfo.SoftType == SoftTypeEnum.BranchSoft)
            {
                bool ok = this.m_dalBaseCp.Update(dto);
                if (ok)
                    this.m_dalBaseCpUfd.UpdatInventory(dto.InventoryMax, dto.InventoryMin, dto.ID, LoginUserInfo.Ufd);
                return Tuple.Create(ok, ok ? dto.ID : "保存失败");
            }
            else
            {
                bool ok = this.m_dalBaseCp.Update(dto);
                return Tuple.Create(ok, ok ? dto.ID : "保存失败");
            }

        }
        #endregion

        /// <summary>
        /// A name and a category are required, cost, price and stock limits are numbers when
        /// given, and neither the code nor the name may be another product's. A blank short code
        /// is made from the name.
        /// </summary>
        private Tuple<bool, string> Check(ProductItemDTO dto, string id)
        {
            if (string.IsNullOrEmpty(dto.ProName) || dto.ProName.Trim().Length == 0)
                return Tuple.Create(false, "产品名称不能为空");
            if (string.IsNullOrEmpty(dto.ProTypeID))
                return Tuple.Create(false, "请选择产品类别");
            decimal number;
            foreach (string text in new[] { dto.FirstCost, dto.Price, dto.InventoryMax, dto.InventoryMin })
                if (!string.IsNullOrWhiteSpace(text) && !decimal.TryParse(text.Replace(",", ""), out number))
                    return Tuple.Create(false, "进价、售价和库存上下限必须是数字");
            dto.BM = dto.BM.Trim();
            dto.ProName = dto.ProName.Trim();
            if (string.IsNullOrWhiteSpace(dto.PinYin))
                dto.PinYin = ChineseSpell.FirstLetters(dto.ProName);
            if (this.m_dalBaseCp.IsNameOrCodeNonRepeat(dto.BM, dto.ProName, id) != 0)
                return Tuple.Create(false, "产品编号或名称已经存在");
            return Tuple.Create(true, "");
        }
    }
}
