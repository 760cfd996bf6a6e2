/*
 * Declares an internal class with no fields, properties or methods.
 */
namespace WelteLor.DTO.PointManagement
{
    class Class1
    {
    }
}
