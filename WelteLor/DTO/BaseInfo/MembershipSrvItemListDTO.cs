/*
 * Holds one list row for a service item as four strings: ID, XM, XMCC and XMJG. Each is stored
 * exactly as set, with no parsing or checks.
 */
namespace WelteLor.DTO.BaseInfo
{
    public class MembershipSrvItemListDTO
    {
        private string id;
        private string xm;
        private string xmcc;
        private string xmjg;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string XM
        {
            get { return xm; }
            set { xm = value; }
        }

        public string XMCC
        {
            get { return xmcc; }
            set { xmcc = value; }
        }

        public string XMJG
        {
            get { return xmjg; }
            set { xmjg = value; }
        }
    }
}
