/*
 * Exposes a branch stock-clear operation through IBranchStockClearBLL: StockClear clears the
 * stock of the store's warehouses (Base_Cp_UfdDAL.StockClear). Instance is the one made by the
 * business-object factory.
 */
using WelteLor.DAL;

namespace WelteLor.BLL.Branch
{
    public class BranchStockClearBLL : IBranchStockClearBLL
    {
        private IBase_Cp_UfdDAL m_dalBaseCpUfd;

        /// <summary>
        /// 工厂创建的业务对象
        /// </summary>
        public static IBranchStockClearBLL Instance
        {
            get { return WelteLor.DAL.Factory.BLLCreator.Create<IBranchStockClearBLL>(); }
        }

        public BranchStockClearBLL(IBase_Cp_UfdDAL dal)
        {
            m_dalBaseCpUfd = dal;
        }

        public BranchStockClearBLL()
        {
        }

        public bool StockClear(string ufd)
        {
            return m_dalBaseCpUfd.StockClear(ufd);
        }
    }
}
