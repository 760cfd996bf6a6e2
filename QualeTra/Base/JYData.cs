/*
 * The forms' data helper: JYData.Data.GetBranch lists the stores (code and name) as a table, read
 * through the store list's business object (Base_Branch with its registration state): the stores
 * in use, or with showDel those that were deleted.
 */
using System.Data;
using WelteLor.BLL.Branch;
using WelteLor.DAL.Factory;
using WelteLor.DTO.Branch;

namespace QualeTra
{
    /// <summary>
    /// 窗体数据
    /// </summary>
    public class JYData
    {
        private static readonly JYData s_data = new JYData();

        public static JYData Data
        {
            get { return s_data; }
        }

        /// <summary>
        /// 门店：列 code(编号)、name(名称)
        /// </summary>
        public DataTable GetBranch(bool showDel)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("code");
            dt.Columns.Add("name");
            foreach (BranchListDTO b in BLLCreator.Create<IBranchListBLL>().GetBranchs(showDel))
            {
                dt.Rows.Add(b.UFD, b.NAME);
            }
            return dt;
        }
    }
}
