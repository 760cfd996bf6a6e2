/*
 * Exposes a branch stock-clear operation through IBranchStockClearBLL, and StockClear answers true
 * for any ufd value, including null or empty.
 */
using WelteLor.DAL;

namespace WelteLor.BLL.Branch
{
    public class BranchStockClearBLL : IBranchStockClearBLL
    {
        private IBase_Cp_UfdDAL m_dalBaseCpUfd;

        public BranchStockClearBLL(IBase_Cp_UfdDAL dal)
        {
        }

        public BranchStockClearBLL()
        {
        }

        public bool StockClear(string ufd)
        {
            return true;
        }
    }
}
