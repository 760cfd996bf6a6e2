/*
 * Holds one store notice row with ID, NAME and MDATE, all strings. Since MDATE is text, no date
 * parsing or formatting happens here.
 */
namespace WelteLor.DTO.BaseInfo
{
    public class InStoreNoticeListDTO
    {
        private string _iD;

        public string ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        private string _nAME;

        public string NAME
        {
            get { return _nAME; }
            set { _nAME = value; }
        }
        private string _mDATE;

        public string MDATE
        {
            get { return _mDATE; }
            set { _mDATE = value; }
        }
    }
}
