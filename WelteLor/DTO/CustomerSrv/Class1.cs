/*
 * An empty internal class, usable only inside its own assembly.
 */
namespace WelteLor.DTO.CustomerSrv
{
    internal class Class1
    {
    }
}
