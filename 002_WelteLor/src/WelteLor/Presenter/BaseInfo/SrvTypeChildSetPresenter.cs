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

        public void GetLbs()
        {
            m_view.Load_TypeMain_ChargeList();
        }
        /// <summary>
        /// 获取信息
        /// </summary>
        public void GetInfo()
        {
            // A fresh TypeChildSetBLL is used, not m_bll; when no record is found, the view is
            // left unchanged.
            var AddEntity = new TypeChildSetBLL().GetModelAddEntity(m_view.FatherID, m_view.ChildID);
            if (AddEntity != null)
            {
                m_view.ChargeMainID = AddEntity.FatherClassID;
                // Each flag is set only when the stored value equals the YES member of YesNo.
                m_view.SoftType = (int)WelteLor.Model.EnumType.EnumReg.YesNo.YES == AddEntity.SoftType.SoftBaseType;
                m_view.NewProject = (int)WelteLor.Model.EnumType.EnumReg.YesNo.YES == AddEntity.SoftType.NewProject;
            }
        }

        private TypeChildSetDTO DtoInit()
        {
            // The flags are packed as bits, with SoftType adding 1 and NewProject adding 2.
            // Neither checked gives 0, SoftType alone gives 1, NewProject alone gives 2, and both
            // give 3.
            var pty_Ret = Convert.ToInt32(m_view.SoftType) + Convert.ToInt32(m_view.NewProject) * 2;//1,2 
            string fatherId = string.Empty;
            // A new child takes the parent chosen on the form (ChargeMainID), while siblings and
            // updates keep the FatherID the view was opened with. Any other OpenType leaves the
            // parent id empty.
            switch (m_view.OpenType)
            {
                case OpenTypes.INSERT_CHILD:
                    fatherId = m_view.ChargeMainID;
                    break;
                case OpenTypes.INSERT_BROTHER:
                    fatherId = m_view.FatherID;
                    break;
                case OpenTypes.UPDATE:
                    fatherId = m_view.FatherID;
                    break;
                default:
                    break;
            }
            var dto = new TypeChildSetDTO()
            {
                IsDisEnable = m_view.IsDisEnable,
                FatherID = fatherId,
                ChildID = m_view.ChildID,
                ChildName = m_view.ChildName,
                VariableFiled = pty_Ret
            };
            return dto;
        }
    }
}
