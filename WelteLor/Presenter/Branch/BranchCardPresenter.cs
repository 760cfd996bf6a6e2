/*
 * Binds a branch-card view to an IBranchCardBLL back end, which is either supplied or made by the
 * BLL factory. It lists the stores and one page of the card types with those the chosen store has
 * ticked, tracks the ticks the user changes, and saves them: ticked card types are given to the
 * store and unticked ones it had are taken away (AllSave gives it every card type). A window's
 * services, when given, tell the user the result.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.Common;
using WelteLor.DAL.Factory;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    public class BranchCardPresenter
    {
        private IBranchCardView m_view;
        private WelteLor.BLL.Branch.IBranchCardBLL m_bll;
        private ICommonServices m_commonServices;
        private IDataForPage<BranchCardDTO> m_page;
        private readonly Dictionary<string, bool> m_selected = new Dictionary<string, bool>();

        /// <summary>
        /// Lets a caller supply any IBranchCardBLL implementation in place of the factory's.
        /// </summary>
        public BranchCardPresenter(IBranchCardView view, WelteLor.BLL.Branch.IBranchCardBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public BranchCardPresenter(IBranchCardView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.Branch.IBranchCardBLL>();
        }
        public BranchCardPresenter(IBranchCardView view, ICommonServices commonServices)
            : this(view)
        {
            m_commonServices = commonServices;
        }

        /// <summary>
        /// 界面公共服务
        /// </summary>
        public ICommonServices CommonServices
        {
            get { return m_commonServices; }
        }

        public void Init()
        {
            m_view.Branchs = m_bll.GetUFDs();
            m_view.PageNum = 1;
            GetCard(1);
        }

        public void Initializing()
        {
            Init();
        }

        public void GetCard(int pageNum)
        {
            string ufd = m_view.SelectedBrahch;
            m_page = string.IsNullOrEmpty(ufd) ? m_bll.GetCardList(pageNum, m_view.PageSize)
                : m_bll.GetCardUFDList(ufd, pageNum, m_view.PageSize);
            m_selected.Clear();
            foreach (BranchCardDTO card in m_page.Data)
                m_selected[card.ID] = card.Checked == "True";
            m_view.CardList = m_page;
        }

        /// <summary>
        /// 读当前页
        /// </summary>
        public void GetPageInfo()
        {
            GetCard(m_view.PageNum);
        }

        /// <summary>
        /// 勾选或取消一张卡
        /// </summary>
        public void SetIsSelected(string id, bool isSelected)
        {
            m_selected[id] = isSelected;
        }

        /// <summary>
        /// 勾选或取消本页全部的卡
        /// </summary>
        public void SetAllSelected(bool isSelected)
        {
            foreach (string id in m_selected.Keys.ToList())
                m_selected[id] = isSelected;
            m_view.SelectAll = isSelected;
        }

        /// <summary>
        /// 保存本页的勾选：勾选的卡给门店，取消勾选的从门店去掉
        /// </summary>
        public bool Save()
        {
            string ufd = m_view.SelectedBrahch;
            if (string.IsNullOrEmpty(ufd) || m_page == null)
                return Tell(false);
            List<string> add = m_page.Data.Where(c => m_selected[c.ID] && string.IsNullOrEmpty(c.LinkID)).Select(c => c.ID).ToList();
            bool ok = add.Count == 0 || Add(new List<string> { ufd }, add);
            foreach (BranchCardDTO card in m_page.Data.Where(c => !m_selected[c.ID] && !string.IsNullOrEmpty(c.LinkID)))
                ok = m_bll.Delete(card.LinkID) && ok;
            GetPageInfo();
            return Tell(ok);
        }

        /// <summary>
        /// 全部的卡给门店
        /// </summary>
        public bool AllSave()
        {
            string ufd = m_view.SelectedBrahch;
            bool ok = !string.IsNullOrEmpty(ufd) && AddAll(new List<string> { ufd });
            GetPageInfo();
            return Tell(ok);
        }

        /// <summary>
        /// 从门店去掉一张卡(本页的卡号)
        /// </summary>
        public bool Delete(string id)
        {
            BranchCardDTO card = m_page == null ? null : m_page.Data.FirstOrDefault(c => c.ID == id);
            return card != null && !string.IsNullOrEmpty(card.LinkID) && m_bll.Delete(card.LinkID);
        }

        public bool Add(List<string> ufds, List<string> cardIDs)
        {
            return m_bll.Add(ufds, cardIDs);
        }

        public bool AddAll(List<string> ufds)
        {
            return m_bll.AddAll(ufds);
        }

        private bool Tell(bool ok)
        {
            if (m_commonServices != null)
                m_commonServices.SetMessage(ok ? "保存成功！" : "保存失败！");
            return ok;
        }
    }
}
