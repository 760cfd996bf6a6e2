/*
 * An empty internal class, usable only inside its own assembly.
 */
namespace WelteLor.DTO.CommonForms
{
    internal class Class1
    {
    }
}
