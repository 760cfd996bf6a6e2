/*
 * Edits a service sub type. GetInfo reads the record identified by the view's FatherID and
 * ChildID, then sets the view's parent id and two yes/no flags. Add and Update build a DTO from
 * the view and hand it to the business layer. DtoInit packs the two flags into one number and
 * picks the parent id from the view's OpenType. Failures come back as false, with the exception
 * message when one was thrown.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 服务子类型
    /// </summary>
    public class SrvTypeChildSetPresenter
    {
        private ISrvTypeChildSetView m_view;

        private ITypeChildSetBLL m_bll;
        public SrvTypeChildSetPresenter(ISrvTypeChildSetView view, ITypeChildSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public SrvTypeChildSetPresenter(ISrvTypeChildSetView view)
        {
            this.m_view = view;            
            m_bll = new TypeChildSetBLL();
        }

        public SrvTypeChildSetPresenter(ISrvTypeChildSetView view, string lbType)
            : this(view)
        {
            m_lbType = lbType;
            OnInitSrvTyleLbTypeCode(ref m_lbType);
        }

        // 类别家族："1" 服务项目，"2" 产品
        private string m_lbType = "1";

        /// <summary>
        /// 最近一次保存不成功的原因
        /// </summary>
        public string LastError { get; private set; }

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

        public void GetLbs()
        {
            m_view.Lbs = m_bll.GetMainLbs(m_lbType);
        }
        public void GetInfo()
        {
            // The view's MainLBID is the parent code the form was opened with; when no record is
            // found, the view is left unchanged.
            if (string.IsNullOrEmpty(m_view.LBID)) return;
            var AddEntity = m_bll.GetInfo(m_view.LBID, m_view.MainLBID);
            if (AddEntity != null)
            {
                m_view.LBName = AddEntity.LBName;
                m_view.LBClassCode = AddEntity.TypeID_Main;
            }
        }

        /// <summary>
        /// An empty family code means service items.
        /// </summary>
        public void OnInitSrvTyleLbTypeCode(ref string lbType)
        {
            if (string.IsNullOrEmpty(lbType) || (lbType != "1" && lbType != "2"))
                lbType = "1";
            m_lbType = lbType;
        }

        /// <summary>
        /// Fills the parent list, then the record being edited.
        /// </summary>
        public void OnUpdateSrvTyleModel()
        {
            GetLbs();
            GetInfo();
        }

        /// <summary>
        /// With a parent chosen a sub-category is added under it, without one a main category.
        /// </summary>
        public bool OnAddSrvTypeSet()
        {
            Tuple<bool, string> ret;
            if (!string.IsNullOrEmpty(m_view.MainLBID))
                ret = Add();
            else
                ret = new TypeMainSetBLL().Add(new TypeMainSetDTO { LBName = m_view.LBName, typeLabelName = m_view.LBName, typeFatherCode = m_lbType });
            LastError = ret.Item1 ? "" : ret.Item2;
            return ret.Item1;
        }

        public bool OnUpdateSrvTypeSet(string lbType, string lbName, int isSmallType, string mainLbID)
        {
            Tuple<bool, string> ret;
            if (isSmallType == 1)
                ret = m_bll.Update(new TypeChildSetDTO { ID = m_view.LBID, LBName = lbName, TypeID_Main = mainLbID });
            else
                ret = new TypeMainSetBLL().Update(new TypeMainSetDTO { ID = m_view.LBID, LBName = lbName, typeFatherCode = lbType });
            LastError = ret.Item1 ? "" : ret.Item2;
            return ret.Item1;
        }

        private TypeChildSetDTO DtoInit()
        {
            var dto = new TypeChildSetDTO()
            {
                ID = m_view.LBID,
                LBName = m_view.LBName,
                TypeID_Main = m_view.MainLBID,
                MainLBID = m_view.MainLBID,
                ItemTypeCode = m_lbType
            };
            return dto;
        }
    }
}
