/*
 * Moves one store's information between the BLL and the store settings view. GetInfo fills the
 * form and notes whether the store has no registration yet, Update writes the edited form back onto
 * the stored record, and Add builds a fresh record for a store without one. Save picks between them.
 */
using System;
using WelteLor.DAL.Factory;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    public class BranchSetPresenter
    {
        private IBranchSetView m_view;
        private WelteLor.BLL.Branch.IBranchSetBLL m_bll;

        public BranchSetPresenter(IBranchSetView view, WelteLor.BLL.Branch.IBranchSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public BranchSetPresenter(IBranchSetView view)
        {
            this.m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.Branch.IBranchSetBLL>();
        }

        /// <summary>
        /// 门店尚无登记记录，保存时新增
        /// </summary>
        public bool IsNew { get; private set; }

        public void GetInfo()
        {
            // When the result is null, no view field is touched.
            BranchSetDTO info = m_bll.GetInfo(m_view.ID);
            if (info != null)
            {
                IsNew = info.IsAddNewRecord;
                m_view.BranchName = info.NAME;
                m_view.User = info.DLXR;
                m_view.Phone = info.DTEL;
                m_view.Address = info.Address;
                m_view.PostNumber = info.PostNumber;
                m_view.AccountName = info.AccountName;
                m_view.OpenBank = info.OpenBank;
                m_view.SetMonthSale = info.SetMonthSale;
                m_view.SetMonthTask = info.SetMonthTask;
                m_view.UseBranchsConsume = info.UseBranchsConsume;
                m_view.UseBranchsSave = info.UseBranchsSave;
            }
        }

        public System.Tuple<bool, string> Update()
        {
            // Re-reading the stored record and overwriting only the mapped fields keeps every
            // other column as it was.
            BranchSetDTO dto = m_bll.GetInfo(m_view.ID);
            Fill(dto);
            return m_bll.Update(dto);
        }

        public System.Tuple<bool, string> Add()
        {
            // Add builds a new record instead of loading one.
            BranchSetDTO dto = new BranchSetDTO();
            dto.ID = m_view.ID;
            dto.UFD = m_view.ID;
            dto.IsAddNewRecord = true;
            Fill(dto);
            return m_bll.Add(dto);
        }

        /// <summary>
        /// 按是否已有登记记录新增或修改
        /// </summary>
        public System.Tuple<bool, string> Save()
        {
            System.Tuple<bool, string> result = IsNew ? Add() : Update();
            if (result.Item1)
            {
                IsNew = false;
            }
            return result;
        }

        private void Fill(BranchSetDTO dto)
        {
            dto.NAME = (m_view.BranchName ?? "").Trim();
            dto.DLXR = m_view.User;
            dto.DTEL = m_view.Phone;
            dto.Address = m_view.Address;
            dto.DADDR = m_view.Address;
            dto.PostNumber = m_view.PostNumber;
            dto.AccountName = m_view.AccountName;
            dto.OpenBank = m_view.OpenBank;
            dto.SetMonthSale = m_view.SetMonthSale;
            dto.SetMonthTask = m_view.SetMonthTask;
            dto.UseBranchsConsume = m_view.UseBranchsConsume;
            dto.UseBranchsSave = m_view.UseBranchsSave;
        }
    }
}
