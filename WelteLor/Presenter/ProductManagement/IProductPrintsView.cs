/*
 * Print screen: the presenter reads only the document number, Dno.
 */
namespace WelteLor.Presenter.ProductManagement
{
    public interface IProductPrintsView
    {
        /// <summary>
        /// 单号
        /// </summary>
        string Dno { get; }
    }
}
