/*
 * Clears stock for the branch given by ufd, returning whether the clear succeeded.
 */
namespace WelteLor.BLL.Branch
{
    public interface IBranchStockClearBLL
    {
        bool StockClear(string ufd);
    }
}
