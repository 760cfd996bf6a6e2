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

        public void GetInfo()
        {
            // A new TypeMainSetBLL is used instead of m_bll; a null result leaves the view as it
            // was.
            var AddEntity = new TypeMainSetBLL().GetModelAddEntity(m_view.Flah, m_view.LbID);
            if (AddEntity!=null)
            {
                m_view.SoftType= 1 == AddEntity.SoftBaseType;
                m_view.NewProject = 1 == AddEntity.NewProject;
                // MRFK counts as set only when stored as 2, while the other two flags use 1.
                m_view.MRFK = 2 == AddEntity.MRFK;
            }
        }

        public Tuple<bool, string> Add()
        {
            try
            {
                var ret = m_bll.Insert(DtoInit());
                return Tuple.Create(ret.isSuccessful, "");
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
                var ret = m_bll.Update(DtoInit());
                return Tuple.Create(ret.isSuccessful, "");
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }

        }

        private TypeMainSetDTO DtoInit()
        {
            // LbID goes to the DTO constructor; the view's Flah is copied into Flag.
            var dto = new TypeMainSetDTO(m_view.LbID)
            {
                Flag=m_view.Flah,
                SoftBaseType=m_view.SoftType?1:0,
                NewProject = m_view.NewProject ? 1 : 0,
                MRFK = m_view.MRFK ? 2 : 0,
                Fjfp=m_view.Fjfp?1:0,
                SignatureGl= (int)m_view.QmGl,
                FixCaseRuleF = Convert.ToInt16(m_view.FixCaseRuleF),
                FFScale=m_view.FFScale.ToString(),
                FixCaseRuleH=Convert.ToInt16(m_view.FixCaseRuleH),
                FHScale=m_view.FHScale.ToString(),
                FixCaseRuleP= Convert.ToInt16(m_view.FixCaseRuleP),
                PScale=m_view.PScale.ToString(),
                FixCaseRuleB= Convert.ToInt16(m_view.FixCaseRuleB),
                BScale=m_view.BScale.ToString(),
                FixCaseRuleM= Convert.ToInt16(m_view.FixCaseRuleM),
                MScale=m_view.MScale.ToString(),
                FixCaseRuleZ=Convert.ToInt16(m_view.FixCaseRuleZ),
                ZScale=m_view.ZScale.ToString(),
                Prerogative= Convert.ToInt16(m_view.SjqxJh),
            };
            return dto;
        }
    }
}
