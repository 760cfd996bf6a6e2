/*
 * Holds one list row for a membership package as strings (its 序号 in the list among them), stored
 * exactly as set with no parsing or checks.
 */
namespace WelteLor.DTO.BaseInfo
{
    public class MembershipListDTO
    {
        private string id;
        private string tbm;
        private string name;
        private string tjg;
        private string isDel;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string TBM
        {
            get { return tbm; }
            set { tbm = value; }
        }

        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// TJG and ISDEL are text, not numbers or bools, so any parsing falls to the reader.
        /// </summary>
        public string TJG
        {
            get { return tjg; }
            set { tjg = value; }
        }

        public string ISDEL
        {
            get { return isDel; }
            set { isDel = value; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public string RowNumber { get; set; }
    }
}
