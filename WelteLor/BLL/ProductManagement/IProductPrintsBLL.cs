/*
 * Loads printable data for one stock document by its number, with a separate DTO for in, out,
 * check and allocate documents.
 */
using WelteLor.DTO.ProductManagement;

namespace WelteLor.BLL.ProductManagement
{
    public interface IProductPrintsBLL
    {
        ProductPrintsInDTO GetProIn(string dno);
        ProductPrintsOutDTO GetProOut(string dno);
        ProductPrintsCheckDTO GetProCheck(string dno);
        ProductPrintsAllocateDTO GetProAllocate(string dno);
    }
}
