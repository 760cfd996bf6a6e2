/*
 * Declares an empty internal class Class1, told apart from the other Class1 types by its
 * namespace.
 */
namespace WelteLor.DTO.SystemSet
{
    class Class1
    {
    }
}
