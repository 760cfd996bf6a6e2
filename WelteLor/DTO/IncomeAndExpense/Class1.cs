/*
 * An empty internal class, usable only inside its own assembly.
 */
namespace WelteLor.DTO.IncomeAndExpense
{
    internal class Class1
    {
    }
}
