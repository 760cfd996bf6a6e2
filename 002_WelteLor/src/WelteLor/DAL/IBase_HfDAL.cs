/*
 * Returns the revisit reminder count as an int.
 */
namespace WelteLor.DAL
{
    public interface IBase_HfDAL
    {
        int GetRemindCountRevisit();
    }
}
