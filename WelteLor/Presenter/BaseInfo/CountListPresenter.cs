/*
 * Lists counting rules and deletes them in batches, telling the view which ids were removed.
 */
using System.Collections.Generic;
using WelteLor.BLL.BaseInfo;
using System.Windows.Forms;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.BaseInfo
{
    public class CountListPresenter
    {
        ICountListView m_view;
        ICountListBLL m_bll;
        public CountListPresenter(ICountListView view, ICountListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public CountListPresenter(ICountListView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<ICountListBLL>();
        }

        /// <summary>
        /// Deletes each id on its own and reports only the ones that succeeded. For ids a, b and c
        /// where b fails, the view gets a and c and the method returns true. It shows a message box
        /// and returns false only when none succeed, which includes an empty list.
        /// </summary>
        public bool Delete(List<string> ids)
        {
            var successIds = new List<string>();
            foreach (var id in ids)
            {
                if (m_bll.Delete(new List<string> { id }))
                {
                    successIds.Add(id);
                }
            }
            if (successIds.Count == 0)
            {
                MessageBox.Show("删除失败");
                return false;
            }
            else
            {
                // The view shows the list again without the deleted rows.
                GetCountList();
            }
            return true;
        }
        public void GetCountList()
        {
            var dtCount = m_bll.GetCountList(m_view.CardTypeID);
            m_view.Counts = dtCount;
        }
    }
}
