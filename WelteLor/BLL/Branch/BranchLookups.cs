/*
 * The choices the head-office jobs offer: the stores (code-name, as Base_RegDAL gives them), with
 * an entry of no store ("总部(全部)") first where a job lists the head office's whole range, and
 * the categories of one kind (the small classes of Base_lb under its main types) after "全部".
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;

namespace WelteLor.BLL.Branch
{
    internal static class BranchLookups
    {
        /// <summary>
        /// 门店；withAll 时第一项为总部(ID 为空)
        /// </summary>
        public static List<ILookupDTO> Stores(IBase_RegDAL dalReg, bool withAll)
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            if (withAll)
                list.Add(new LookupDTO("", "总部(全部)"));
            list.AddRange(dalReg.GetUFDLookups());
            return list;
        }

        /// <summary>
        /// 类别：第一项为全部(ID 为空)
        /// </summary>
        public static List<ILookupDTO> Types(IBase_LbDAL dalLb, string typeCode)
        {
            List<ILookupDTO> list = new List<ILookupDTO> { new LookupDTO("", "全部") };
            foreach (ILookupDTO main in dalLb.GetLbTree(typeCode))
                list.AddRange(main.Childrens);
            return list;
        }
    }
}
