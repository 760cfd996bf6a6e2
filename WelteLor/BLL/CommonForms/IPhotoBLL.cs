/*
 * Reads and saves a member's photo.
 */
namespace WelteLor.BLL.CommonForms
{
    public interface IPhotoBLL
    {
        byte[] GetPhoto(string id);

        bool SavePhoto(string id, byte[] photo);
    }
}
