/*
 * Moves service item data between the form and the business layer. GetInfo loads the record for
 * the view's item id into the view, and GetBmAuto fills the code field from the name. Add and
 * Update copy every view field into a new DTO through DtoInit and pass it on. The view is the only
 * shared state, so its fields must be filled before Add or Update is called. Both return a success
 * flag with the exception message, or empty text when nothing was thrown.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 服务项目设置
    /// </summary>
    public class SrvItemSetPresenter
    {
        private ISrvItemSetView m_view;

        private ISrvItemSetBLL m_bll;
        public SrvItemSetPresenter(ISrvItemSetView view, ISrvItemSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// With no business object supplied, this constructor creates a SrvItemSetBLL; the
        /// two-argument one accepts another implementation.
        /// </summary>
        public SrvItemSetPresenter(ISrvItemSetView view)
        {
            m_view = view;
            m_bll = new SrvItemSetBLL();
        }

        public void GetInfo()
        {           
                m_view.Info = m_bll.GetModel(m_view.SrvItemId);
        }

        /// <summary>
        /// 助记码
        /// </summary>
        public void GetBmAuto()
        {
            // A new SrvItemSetBLL instance is used here rather than m_bll, so an injected business
            // object is bypassed for this lookup.
            m_view.Bm = new SrvItemSetBLL().GetBmAuto(m_view.Mc);
        }

        public void GetLBs()
        {
            m_view.GetLBsByLB(EMSTypeMain.LB);
            m_view.GetLBsByW(EMSTypeMain.WX);
        }

        public Tuple<bool, string> Add()
        {
            try
            {
                // If the insert fails without throwing, the result is false with empty text; only
                // exceptions supply a message.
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

        /// <summary>
        /// A new DTO is built on every call, so saves always carry the view's current values. Xh
        /// goes to the constructor, and the other fields map across, some under different names
        /// such as Zyxm to Sfzyxm.
        /// </summary>
        private SrvItemSetDTO DtoInit()
        {
            var dto = new SrvItemSetDTO(m_view.Xh)
            {
                Xmnbh = m_view.SrvItemId,
                Sfxm = m_view.Sfxm,
                Sfzyxm = m_view.Zyxm,
                Qzfs=m_view.Qzfs,
                Pici = m_view.Pici,
                FfLb = m_view.FfLb,
                FfW = m_view.FfW,
                ZgfLb = m_view.ZgfLb,
                ZgfW = m_view.ZgfW,
                Tsrate = m_view.Tszg,
                TsrateW = m_view.TszgW,
                TcfLb = m_view.TcfLb,
                TcfW = m_view.TcfW,
                MzHljlfLb = m_view.MzHljtLb,
                MzHljlfW = m_view.MzHljtW,
                ZyHljlfLb = m_view.ZyhljlfLb,
                ZyHljlfW = m_view.ZyhljlfW,
                QitaLb = m_view.QtfLb,
                QitaW = m_view.QtfW,
                Ysze = m_view.IsYsze
            };
            return dto;
        }
    }
}
