/*
 * Loads dictionary types and a single entry into the dictionary edit form, and sends the form's
 * entry to the business layer to add or update it. Each result is a success flag with a message
 * that is empty on success and a database-failure message otherwise. GetInfo reads the entry by
 * the view's TypeID and ID, so both must be set first.
 */
using System;
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;
using WelteLor.Common;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.BaseInfo
{
    public partial class DictionarySetPresenter
    {
        IDictionarySetView m_view;
        IDictionarySetBLL m_bll;
        /// <summary>
        /// 取同类型已有项(新增前确认用)
        /// </summary>
        IDictionaryListBLL m_listBll;

        public DictionarySetPresenter(IDictionarySetView view, IDictionarySetBLL bll)
        {
            m_view = view;
            m_bll = bll;
            m_listBll = BLLCreator.Create<IDictionaryListBLL>();
        }
        public DictionarySetPresenter(IDictionarySetView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<IDictionarySetBLL>();
            m_listBll = BLLCreator.Create<IDictionaryListBLL>();
        }
        public void GetDicTypes()
        {
            var dt=m_bll.GetDicTypes();
            m_view.DictTypes = dt;
        }

        public void GetInfo()
        {
            DictionarySetDTO dto = m_bll.GetInfo(m_view.DictTypeID, m_view.ID);
            // An unknown entry leaves the name as it is.
            if (dto != null)
            {
                m_view.DictName = dto.DicName;
            }
        }
        public Tuple<bool , string> Add()
        {
            var dto = GetDTO();
            Tuple<bool, string> ret = m_bll.Add(dto);
            if (ret.Item1)
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            else
            {
                return new Tuple<bool, string>(false, "添加失败，原因：" + ret.Item2);
            }
        }

        public Tuple<bool, string> Update()
        {
            var dto = GetDTO();
            // Update keys on the ID held by the view, whatever GetDTO put in the DTO.
            dto.ID = m_view.ID;
            Tuple<bool, string> ret = m_bll.Update(dto);
            if (ret.Item1)
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            else
            {
                return new Tuple<bool, string>(false, "修改失败，原因：" + ret.Item2);
            }
        }

        /// <summary>
        /// 最近一次保存失败的原因
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// 按编辑方式新增或修改，失败原因放在 Message
        /// </summary>
        public bool AddOrUpdate(EditTypeEnum eEditType)
        {
            Tuple<bool, string> ret = eEditType == EditTypeEnum.ADD ? Add() : Update();
            Message = ret.Item2;
            return ret.Item1;
        }

        /// <summary>
        /// 该类型已有的未删除项(编码为键，名称为值)，新增前给用户确认；没有时为 null
        /// </summary>
        public Dictionary<string, string> LoadDictionaryRetValue(string typeID)
        {
            Dictionary<string, string> items = new Dictionary<string, string>();
            foreach (DictionaryListDTO d in m_listBll.GetDicts(typeID, false))
            {
                items[d.ID] = d.NAME;
            }
            return items.Count == 0 ? null : items;
        }

        private DictionarySetDTO GetDTO()
        {
            return new DictionarySetDTO
            {
                ID = m_view.ID,
                DicTypeID = m_view.DictTypeID,
                DicName = m_view.DictName
            };
        }
    }
}
