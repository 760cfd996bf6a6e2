/*
 * Couples a hairstyle list view with its business logic; both references are stored as passed, and
 * neither is validated.
 * data_dnolist answers the hairstyle list's query: one page (the view's page size) of the members'
 * bills, all of a card or those of the period whose card number holds the value; NON when none.
 */
using WelteLor.BLL.CustomerSrv;
using System;
using System.Data;
using System.Linq;
using WelteLor.DAL.Factory;
using WelteLor.Model;

namespace WelteLor.Presenter.CustomerSrv
{
    public class HairstyleListPresenter
    {
        private IHairstyleListView m_view;
        private IHairstyleListBLL m_bll;

        public HairstyleListPresenter(IHairstyleListView view, IHairstyleListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Default chain: a new HairstyleListBLL.
        /// </summary>
        public HairstyleListPresenter(IHairstyleListView view)
            : this(view, BLLCreator.Create<IHairstyleListBLL>())
        {
        }

        public CResultInfo data_dnolist(CMd_HairstyleDnoList mdl)
        {
            CResultInfo rslt = new CResultInfo { pagenum = mdl.pagenum < 1 ? 1 : mdl.pagenum };
            try
            {
                DataTable dt;
                if (!string.IsNullOrEmpty(mdl.cardno))
                {
                    dt = m_bll.GetDnoList(mdl.cardno, "", null, null);
                }
                else
                {
                    DateTime begin, end;
                    dt = m_bll.GetDnoList("", mdl.qry_type == "CARD_CODE" ? mdl.qry_values : "",
                        DateTime.TryParse(mdl.begindate, out begin) ? begin : DateTime.Today,
                        DateTime.TryParse(mdl.enddate, out end) ? end : DateTime.Today);
                }
                rslt.rowsscount = dt.Rows.Count;
                if (dt.Rows.Count == 0)
                {
                    rslt.status = JY_RESULT.NON;
                    return rslt;
                }
                int size = m_view.PageSize < 1 ? dt.Rows.Count : m_view.PageSize;
                DataTable page = dt.Clone();
                foreach (DataRow row in dt.Rows.Cast<DataRow>().Skip((rslt.pagenum - 1) * size).Take(size))
                    page.ImportRow(row);
                rslt.status = JY_RESULT.OK;
                rslt.result = page;
            }
            catch (Exception ex)
            {
                rslt.status = JY_RESULT.ERR;
                rslt.message = ex.Message;
            }
            return rslt;
        }
    }
}
