/*
 * Edits a main service category. GetInfo reads the record for the view's Flah and LbID and sets
 * three check boxes. Add and Update send a DTO built from the view to the business layer and
 * report success or the exception message. Check boxes are stored as integer codes and scales as
 * text, so GetInfo and DtoInit must use the same codes.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 服务大类
    /// </summary>
    public class SrvTypeMainSetPresenter
    {
        private ISrvTypeMainSetView m_view;

        private ITypeMainSetBLL m_bll;
        public SrvTypeMainSetPresenter(ISrvTypeMainSetView view, ITypeMainSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public SrvTypeMainSetPresenter(ISrvTypeMainSetView view)
        {
            m_view = view;
            m_bll = new TypeMainSetBLL();
        }       

        /// <summary>
        /// 类别家族："1" 服务项目，"2" 产品
        /// </summary>
        public string LbType { get; set; } = "1";

        /// <summary>
        /// 最近一次保存不成功的原因
        /// </summary>
        public string LastError { get; private set; }       

        public void GetInfo()
        {
            // Nothing to load for a new category
            if (string.IsNullOrEmpty(m_view.ID)) return;
            var AddEntity = m_bll.GetInfo(m_view.ID, LbType);
            if (AddEntity != null)
            {
                m_view.LbName = AddEntity.LBName;
            }
        }

        public Tuple<bool, string> Add()
        {
            try
            {
                return m_bll.Add(DtoInit());
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }

        }

        public Tuple<bool, string> Update()
        {
            try
            {
                return m_bll.Update(DtoInit());
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }

        }

        /// <summary>
        /// 保存：1 成功，0 不成功(原因在 LastError)
        /// </summary>
        public int Save(bool isEdit, string lbType)
        {
            LbType = string.IsNullOrEmpty(lbType) ? "1" : lbType;
            Tuple<bool, string> ret = isEdit ? Update() : Add();
            LastError = ret.Item1 ? "" : ret.Item2;
            return ret.Item1 ? 1 : 0;
        }

        private TypeMainSetDTO DtoInit()
        {
            var dto = new TypeMainSetDTO()
            {
                ID = m_view.ID,
                LBName = m_view.LbName,
                typeLabelName = m_view.LbName,
                lbCode = (m_view.TypeCode ?? "").Trim(),
                typeFatherCode = LbType,
                ItemTypeCode = LbType,
            };
            return dto;
        }
    }
}
