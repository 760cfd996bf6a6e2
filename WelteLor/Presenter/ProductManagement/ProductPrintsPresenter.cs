/*
 * Pairs a stock document print view with an IProductPrintsBLL object and offers getters for the
 * In, Out, Allocate and Check print DTOs of the view's document (Dno). Both constructors end in
 * the two-argument one, which stores the references.
 */
using WelteLor.BLL.ProductManagement;
using WelteLor.DTO.ProductManagement;

namespace WelteLor.Presenter.ProductManagement
{
    public class ProductPrintsPresenter
    {
        private IProductPrintsView m_view = null;
        private WelteLor.BLL.ProductManagement.IProductPrintsBLL m_bll = null;

        public ProductPrintsPresenter(IProductPrintsView view, WelteLor.BLL.ProductManagement.IProductPrintsBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Supplies a new ProductPrintsModel as the default BLL, so that class must implement
        /// IProductPrintsBLL for this chain to compile.
        /// </summary>
        public ProductPrintsPresenter(IProductPrintsView view)
            : this(view, new WelteLor.Model.ProductManagement.ProductPrintsModel())
        {
        }

        public ProductPrintsInDTO GetProIn()
        {
            return this.m_bll.GetProIn(this.m_view.Dno);
        }
        public ProductPrintsOutDTO GetProOut()
        {
            return this.m_bll.GetProOut(this.m_view.Dno);
        }
        public ProductPrintsAllocateDTO GetProAllocate()
        {
            return this.m_bll.GetProAllocate(this.m_view.Dno);
        }
        public ProductPrintsCheckDTO GetProCheck()
        {
            return this.m_bll.GetProCheck(this.m_view.Dno);
        }
    }
}
