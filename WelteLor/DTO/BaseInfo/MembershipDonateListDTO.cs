/*
 * Holds one member gift item row as four string properties with no logic, passing values between
 * screens and storage.
 */
namespace WelteLor.DTO.BaseInfo
{
    public class MembershipDonateListDTO
    {
        private string _iD;

        public string ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// XMCC, XMJG and XM keep whatever text is set, including null.
        /// </summary>
        private string _xmcc;

        public string XMCC
        {
            get { return _xmcc; }
            set { _xmcc = value; }
        }
        private string _xmjg;

        public string XMJG
        {
            get { return _xmjg; }
            set { _xmjg = value; }
        }
        private string _xm;

        public string XM
        {
            get { return _xm; }
            set { _xm = value; }
        }
    }
}
