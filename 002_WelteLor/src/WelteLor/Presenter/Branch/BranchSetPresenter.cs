/*
 * Moves the single branch definition record between the BLL and the settings view. GetInfo fills
 * the form, Update writes the edited form back onto the stored record, and Add builds a fresh
 * record and submits it through Variation. Several settings live in generically named record
 * columns, so the same field pairs appear in all three methods and must be changed together.
 */
using System;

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
            m_bll = WelteLor.BLL.Branch.BranchSetBLL.Instance;
        }

        public void GetInfo()
        {
            // Fetches without an id; when the result is null, no view field is touched.
            WelteLor.Model.Branch.T_BranchDef info = m_bll.GetInfo(TCM.Instance);
            if (info != null)
            {
                m_view.BranchName = info.BranchName;
                m_view.ICard = info.name1;
                m_view.PointProport = info.NMon1;
                m_view.UpDownScale = info.NMon2;
                m_view.PriceCard = info.name2;
                m_view.Race = info.RecNO.ToString();
                // Only the hour of InDate carries meaning here, because Update and Add rebuild it
                // on a fixed base day.
                m_view.YjStockClear = info.InDate.Hour;
                m_view.UpdateDate = info.intDate.ToString();
                // DataNO must hold at least three entries, or this indexing throws
                // IndexOutOfRangeException.
                m_view.Width = info.DataNO[0];
                m_view.AuxWidth = info.DataNO[1];
                m_view.Color = info.DataNO[2];
                m_view.AllowMinus = info.iExpr1 == 1;
                m_view.LedBaud = info.BranchNO;
                m_view.LedPort = info.LayNO;
                m_view.Address = info.WarNO;
                m_view.PCName = info.Wages1;
                m_view.IP = info.Wages2;
                m_view.USBPort = info.Wages3;
                m_view.Remark = info.Remark;
                // YHMoney is always shown as 0.00 and is never written back by Update or Add.
                m_view.YHMoney = "0.00";
                m_view.BillSplit = info.bolBillSplit;
                m_view.BillMessage = info.bolBillMessage;
                m_view.WxAPI = info.bolShopAPI;
                m_view.PickCpTree = info.bolPickTree;
            }
        }

        public System.Tuple<bool, string> Update()
        {
            // Re-reading the stored record and overwriting only the mapped fields keeps every
            // other column, such as State, as it was. The record must exist, because a null result
            // would fail on the first assignment.
            WelteLor.Model.Branch.T_BranchDef t_BranchDef = m_bll.GetInfo(TCM.Instance);
            t_BranchDef.BranchName = m_view.BranchName;
            t_BranchDef.name1 = m_view.ICard;
            t_BranchDef.NMon1 = m_view.PointProport;
            t_BranchDef.NMon2 = m_view.UpDownScale;
            t_BranchDef.name2 = m_view.PriceCard;
            // Convert.ToInt32 throws FormatException for non-numeric Race or UpdateDate text and
            // turns null into 0.
            t_BranchDef.RecNO = Convert.ToInt32(m_view.Race);
            // The hour must be 0 to 23 or the DateTime constructor throws; for example
            // YjStockClear 3 stores hour 3 on the fixed base day.
            t_BranchDef.InDate = new DateTime(2000, 1, 1, m_view.YjStockClear, 0, 0);
            t_BranchDef.intDate = Convert.ToInt32(m_view.UpdateDate);
            t_BranchDef.DataNO[0] = m_view.Width;
            t_BranchDef.DataNO[1] = m_view.AuxWidth;
            t_BranchDef.DataNO[2] = m_view.Color;
            t_BranchDef.iExpr1 = (m_view.AllowMinus ? 1 : 0);
            t_BranchDef.BranchNO = m_view.LedBaud;
            t_BranchDef.LayNO = m_view.LedPort;
            t_BranchDef.WarNO = m_view.Address;
            t_BranchDef.Wages1 = m_view.PCName;
            t_BranchDef.Wages2 = m_view.IP;
            t_BranchDef.Wages3 = m_view.USBPort;
            t_BranchDef.Remark = m_view.Remark;
            t_BranchDef.bolBillSplit = m_view.BillSplit;
            t_BranchDef.bolBillMessage = m_view.BillMessage;
            t_BranchDef.bolShopAPI = m_view.WxAPI;
            t_BranchDef.bolPickTree = m_view.PickCpTree;
            return m_bll.Update(TCM.Instance, t_BranchDef);
        }

        public System.Tuple<bool, string> Add()
        {
            // Add builds a new record instead of loading one, so it relies on T_BranchDef creating
            // its DataNO array with at least three entries.
            WelteLor.Model.Branch.T_BranchDef t_BranchDef = new WelteLor.Model.Branch.T_BranchDef();
            t_BranchDef.BranchNO = "";
            t_BranchDef.BranchName = m_view.BranchName;
            t_BranchDef.name1 = m_view.ICard;
            t_BranchDef.NMon1 = m_view.PointProport;
            t_BranchDef.NMon2 = m_view.UpDownScale;
            t_BranchDef.name2 = m_view.PriceCard;
            t_BranchDef.RecNO = Convert.ToInt32(m_view.Race);
            t_BranchDef.InDate = new DateTime(2000, 1, 1, m_view.YjStockClear, 0, 0);
            t_BranchDef.intDate = Convert.ToInt32(m_view.UpdateDate);
            t_BranchDef.DataNO[0] = m_view.Width;
            t_BranchDef.DataNO[1] = m_view.AuxWidth;
            t_BranchDef.DataNO[2] = m_view.Color;
            t_BranchDef.iExpr1 = (m_view.AllowMinus ? 1 : 0);
            t_BranchDef.BranchNO = m_view.LedBaud;
            t_BranchDef.LayNO = m_view.LedPort;
            t_BranchDef.WarNO = m_view.Address;
            t_BranchDef.Wages1 = m_view.PCName;
            t_BranchDef.Wages2 = m_view.IP;
            t_BranchDef.Wages3 = m_view.USBPort;
            t_BranchDef.Remark = m_view.Remark;
            // Marks the new branch with State 1, then hands the record, a fixed operation label
            // and the view's Amount to Variation, whose result is returned unchanged.
            t_BranchDef.State = 1;
            return m_bll.Variation("数据增补", TCM.Instance, t_BranchDef, m_view.Amount);
        }
    }
}
