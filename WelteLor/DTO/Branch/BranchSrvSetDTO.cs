/*
 * Pairs a service ID with its branch through two string properties that store whatever is assigned
 * and are null by default.
 */
namespace WelteLor.DTO.Branch
{
   public class BranchSrvSetDTO
    {
        //服务编号
       private string id;

       public string ID
       {
           get { return id; }
           set { id = value; }
       }

        //所属分馆
        private string fjg;

        public string FJG
        {
            get { return fjg; }
            set { fjg = value; }
        }

        /// <summary>
        /// 服务项目分类ID(Base_SrvItem_Class.ID)，为空时新增
        /// </summary>
        public string TypeID { get; set; }
        /// <summary>
        /// 分类编码(LBBM)
        /// </summary>
        public string TypeBM { get; set; }
        /// <summary>
        /// 分类名称(LBMC)
        /// </summary>
        public string TypeName { get; set; }
    }
}
