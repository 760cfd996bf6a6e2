/*
 * Category persistence. It provides combobox and main-category lookups, the category tree, and
 * deletion with a deletability check. It also checks name repeats and adds, updates and loads main
 * and child categories.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Model;
using System;
using System.Collections.Generic;

namespace WelteLor.DAL
{
    public interface IBase_LbDAL
    {
        IList<ILookupDTO> GetLBLookupsForCombox(string type, Boolean isHaveMainTypeID);
        IList<ILookupDTO> GetMainLBLookups(string typeCode);

        //获取产品树形视图，type -> 1项目，2产品，3项目【卡】，4 产品【卡】，5项目【销售】，6 产品【销售】 
        List<ILookupDTO> GetLBTreeBase(int type, bool isShowBigSmall);
        /// <summary>
        /// Returns nothing, so call IsCanDel with the same id and type first to learn whether
        /// deletion is allowed.
        /// </summary>
        void Delete(string id, int type);
        bool IsCanDel(string id, int type);
        /// <summary>
        /// The argument order is name then typeCode, the reverse of IBase_DictDAL.NameIsNotRepeat,
        /// which takes typeid first.
        /// </summary>
        bool NameIsNotRepeat(string name, string typeCode, string id = "");
        bool AddChild(TypeChildSetDTO dto);
        bool UpdateChild(TypeChildSetDTO dto);
        bool AddMain(TypeMainSetDTO dto);
        bool UpdateMain(TypeMainSetDTO dto);
        TypeChildSetDTO GetChildInfo(string id, string typeCode);
        TypeMainSetDTO GetMainInfo(string id, string typeCode);
    }
}
