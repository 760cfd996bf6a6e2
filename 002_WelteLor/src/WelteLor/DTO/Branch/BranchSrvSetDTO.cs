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
    }
}
