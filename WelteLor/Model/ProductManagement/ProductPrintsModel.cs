/*
 * The stock documents' print data (stock-in, stock-out, allocation and check slips) by document
 * number, read through Jxc_DanDAL's print queries. ProductPrintsPresenter takes it as its
 * IProductPrintsBLL when it is given only the view.
 */
using WelteLor.BLL.ProductManagement;
using WelteLor.DAL;
using WelteLor.DTO.ProductManagement;

namespace WelteLor.Model.ProductManagement
{
    public class ProductPrintsModel : IProductPrintsBLL
    {
        private readonly IJxc_DanDAL m_dalJxcDan;

        public ProductPrintsModel(IJxc_DanDAL dalJxcDan)
        {
            m_dalJxcDan = dalJxcDan;
        }

        public ProductPrintsModel()
            : this(new Jxc_DanDAL())
        {
        }

        public ProductPrintsInDTO GetProIn(string dno)
        {
            return m_dalJxcDan.GetPrintProIn(dno);
        }

        public ProductPrintsOutDTO GetProOut(string dno)
        {
            return m_dalJxcDan.GetPrintProOut(dno);
        }

        public ProductPrintsCheckDTO GetProCheck(string dno)
        {
            return m_dalJxcDan.GetPrintProCheck(dno);
        }

        public ProductPrintsAllocateDTO GetProAllocate(string dno)
        {
            return m_dalJxcDan.GetPrintProAllocate(dno);
        }
    }
}
