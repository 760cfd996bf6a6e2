/*
 * Carries one branch service record as nine string properties. All the backing fields are declared
 * first and then wrapped one by one. Every accessor only reads or writes its field, so nothing is
 * validated or defaulted, and unset members stay null.
 */
namespace WelteLor.DTO.Branch
{
    public class BranchSrvDTO
    {
        //服务编号
        private string id;

        //（科室编码）
        private string bm;

        //（科室名称）
        private string name;

        //系统级别
        private string lb;

        //所属分馆
        private string fjg;

        //服务种类
        private string dz;

        //所属医院
        private string jf;

        //修改权限
        private string edit;

        //删除权限
        private string del;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string BM
        {
            get { return bm; }
            set { bm = value; }
        }

        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        public string LB
        {
            get { return lb; }
            set { lb = value; }
        }

        public string FJG
        {
            get { return fjg; }
            set { fjg = value; }
        }


        public string DZ
        {
            get { return dz; }
            set { dz = value; }
        }

        public string JF
        {
            get { return jf; }
            set { jf = value; }
        }

        /// <summary>
        /// Edit and delete rights are plain text rather than booleans, so no value means granted or
        /// denied within this class.
        /// </summary>
        public string EDIT
        {
            get { return edit; }
            set { edit = value; }
        }

        public string DEL
        {
            get { return del; }
            set { del = value; }
        }
    }
}
