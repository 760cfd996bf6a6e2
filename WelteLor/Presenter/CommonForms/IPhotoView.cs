/*
 * A member's photo as the member screens show it: the member's ID and the picture's bytes (JPEG,
 * null for none).
 */
namespace WelteLor.Presenter.CommonForms
{
    public interface IPhotoView
    {
        string ID { get; }
        byte[] Photo { get; set; }
    }
}
