/*
 * Lists dictionary entries by dictionary type, optionally including deleted ones, and deletes or
 * restores a single entry. An entry is identified by its type ID together with its own ID. On
 * success the view is told, and on failure a message box is shown and false is returned.
 */
using System.Windows.Forms;
using WelteLor.BLL.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.BaseInfo
{
    public class DictionaryListPresenter
    {
        IDictionaryListView m_view;
        IDictionaryListBLL m_bll;
        public DictionaryListPresenter(IDictionaryListView view, IDictionaryListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public DictionaryListPresenter(IDictionaryListView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<IDictionaryListBLL>();
        }

        public void GetDictTypes()
        {
            var dtType = m_bll.GetDictTypes();
            m_view.DictTypes = dtType;
        }

        /// <summary>
        /// typeID picks the dictionary type, and showDel decides whether deleted entries are
        /// included.
        /// </summary>
        public void GetDicts(string typeID, bool showDel)
        {
            var dtDict = m_bll.GetDicts(typeID, showDel);
            // One page of the entries whose name holds the view's keyword.
            m_view.DataSource = ListPage.Of(dtDict, m_view.KeyWord, d => new[] { d.NAME }, m_view.PageNum, m_view.PageSize);
        }

        public bool Delete(string typeid, string id)
        {
            if (m_bll.Delete(typeid, id))
            {
                m_view.DeleteSuccess();
                return true;
            }
            MessageBox.Show("删除失败");
            return false;
        }
        public bool UnDelete(string typeid, string id)
        {
            if (m_bll.UnDelete(typeid, id))
            {
                m_view.UnDeleteSuccess();
                return true;
            }
            MessageBox.Show("还原失败");
            return false;
        }
    }
}
