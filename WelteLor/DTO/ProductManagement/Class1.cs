/*
 * Declares an empty internal class Class1 in the product management namespace.
 */
namespace WelteLor.DTO.ProductManagement
{
    class Class1
    {
    }
}
