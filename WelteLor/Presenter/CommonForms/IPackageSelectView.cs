/*
 * The package picker (PackageSelectForm) as its presenter's view: the store whose packages it lists
 * (empty: the groups' items).
 */
namespace WelteLor.Presenter.CommonForms
{
    public interface IPackageSelectView
    {
        string UFD { get; }
    }
}
