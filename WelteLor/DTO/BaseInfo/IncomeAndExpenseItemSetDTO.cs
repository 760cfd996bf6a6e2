/*
 * Holds one income or expense item for editing, with ID, NAME and TYPE as strings. The three
 * fields are declared together and are read and written only through their matching properties.
 */
namespace WelteLor.DTO.BaseInfo
{
    public class IncomeAndExpenseItemSetDTO
    {
        private string _iD;
        private string _nAME;
        private string _tYPE;

        public string ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string NAME
        {
            get { return _nAME; }
            set { _nAME = value; }
        }
        public string TYPE
        {
            get { return _tYPE; }
            set { _tYPE = value; }
        }
    }
}
