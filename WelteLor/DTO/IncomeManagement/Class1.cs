/*
 * An empty internal class, usable only inside its own assembly.
 */
namespace WelteLor.DTO.IncomeManagement
{
    internal class Class1
    {
    }
}
