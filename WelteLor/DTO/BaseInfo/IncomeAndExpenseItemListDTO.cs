/*
 * Holds one listed income or expense item as four string properties, each a direct pass-through to
 * its private field.
 */
namespace WelteLor.DTO.BaseInfo
{
    public class IncomeAndExpenseItemListDTO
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
        private string _lB;

        public string LB
        {
            get { return _lB; }
            set { _lB = value; }
        }
        /// <summary>
        /// ISDEL is a string rather than a bool, so whatever text is set is returned unchanged.
        /// </summary>
        private string _ISDEL;

        public string ISDEL
        {
            get { return _ISDEL; }
            set { _ISDEL = value; }
        }
    }
}
