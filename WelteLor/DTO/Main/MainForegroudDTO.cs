/*
 * Reuses all seven reminder switches unchanged and adds no members of its own.
 */
namespace WelteLor.DTO.Main
{
    public class MainForegroudDTO : MainSingleDTO
    {
    }
}
