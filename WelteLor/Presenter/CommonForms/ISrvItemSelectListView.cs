/*
 * The item picker as its presenters see it: the number of items the last query found, for the
 * pager.
 */
namespace WelteLor.Presenter.CommonForms
{
    public interface ISrvItemSelectListView
    {
        /// <summary>
        /// 符合条件的记录数
        /// </summary>
        int RecordCount { set; }
    }

    public interface IProItemSelectListView
    {
        /// <summary>
        /// 符合条件的记录数
        /// </summary>
        int RecordCount { set; }
    }
}
