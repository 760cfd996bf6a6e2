/*
 * The fingerprint signature views: IZWSignView gives a captured template and takes back whose
 * stored signature it is; IZWSetView gives the template to enrol, for whom and for which sign
 * type, and takes back the result code.
 */
namespace WelteLor.Presenter.CommonForms
{
    public interface IZWSignView
    {
        string Template { get; }
        string SignID { set; }
    }

    public interface IZWSetView
    {
        string SignID { get; }
        int SignType { get; }
        string Template { get; }
    }
}
