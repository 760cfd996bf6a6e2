/*
 * Declares an empty internal class Class1 in the salary management namespace.
 */
namespace WelteLor.DTO.SalaryManagement
{
    class Class1
    {
    }
}
