/*
 * The fingerprint signature helpers ZWSignForm calls: DoQuerySignOut finds whose stored signature
 * a captured template is (ZWSignPresenter), DoRegFingers enrols a template for the first signer of
 * the table given, for the sign type (ZWSetPresenter). Without a signer to enrol the result is -1,
 * as for a failed save.
 */
using System.Data;
using WelteLor.Presenter.CommonForms;

namespace QualeTra.Forms
{
    public static class FZTools
    {
        private class SignView : IZWSignView, IZWSetView
        {
            public string Template { get; set; }
            public string SignID { get; set; }
            public int SignType { get; set; }
        }

        public static string DoQuerySignOut(string strTemplate)
        {
            SignView view = new SignView { Template = strTemplate };
            new ZWSignPresenter(view).QuerySignOut();
            return view.SignID;
        }

        public static int DoRegFingers(DataTable dtFingers, SignTypeEnum emSignType, string strTemplate)
        {
            if (dtFingers == null || dtFingers.Rows.Count == 0 || !dtFingers.Columns.Contains("ID")) return -1;
            SignView view = new SignView { SignID = dtFingers.Rows[0]["ID"].ToString(), SignType = (int)emSignType, Template = strTemplate };
            return new ZWSetPresenter(view).RegFinger();
        }
    }
}
