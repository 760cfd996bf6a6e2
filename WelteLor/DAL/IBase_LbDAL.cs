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
        //类别树：typeCode 的大类(ID 为大类 id，Data["lb"] 为大类代码)，其下小类(ID 为 lbid)
        IList<ILookupDTO> GetLbTree(string typeCode);
        //下一个类别代码：mainLb 为空时取大类代码(两位)，否则取该大类下小类代码(大类代码加两位)
        string GetNextLbCode(string mainLb);
        //大类名称或代码在所有大类中不重复，id 为正在修改的大类
        bool MainIsNotRepeat(string name, string lbCode, string typeCode, string id = "");
        //类别下的记录数：type 0 大类的小类数，1 服务项目数，2 产品数
        int GetItemCount(string id, int type);
    }
}
