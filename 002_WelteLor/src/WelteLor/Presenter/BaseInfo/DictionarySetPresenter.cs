/*
 * Loads dictionary types and a single entry into the dictionary edit form, and sends the form's
 * entry to the business layer to add or update it. Each result is a success flag with a message
 * that is empty on success and a database-failure message otherwise. GetInfo reads the entry by
 * the view's TypeID and ID, so both must be set first.
 */
using System;
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public partial class DictionarySetPresenter
    {
        IDictionarySetView m_view;
        IDictionarySetBLL m_bll;

        public DictionarySetPresenter(IDictionarySetView view, IDictionarySetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public DictionarySetPresenter(IDictionarySetView view)
        {
            m_view = view;
            m_bll = new WelteLor.Hcsas.BLL.BaseInfo.DictionarySetBLL();
        }
        public void GetDicTypes()
        {
            var dt=m_bll.GetDictTypes();
            m_view.ShowDictType(dt);
        }

        public void GetInfo()
        {
            m_view.ShowInfo(m_bll.GetDictionary(m_view.TypeID, m_view.ID));
        }
        public Tuple<bool , string> Add()
        {
            var dto = GetDTO();
            if (m_bll.Add(dto))
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            else
            {
                return new Tuple<bool, string>(false, "添加失败，原因：数据库操作失败");
            }
        }

        public Tuple<bool, string> Update()
        {
            var dto = GetDTO();
            // Update keys on the ID held by the view, whatever GetDTO put in the DTO.
            dto.ID = m_view.ID;
            if (m_bll.Update(dto))
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            else
            {
                return new Tuple<bool, string>(false, "修改失败，原因：数据库操作失败");
            }
        }
    }
}
