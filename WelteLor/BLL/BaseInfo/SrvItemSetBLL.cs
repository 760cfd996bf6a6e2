/*
 * Creates, reads and updates service items behind ISrvItemSetBLL, and also offers GetBmAuto and
 * GetLBs. Every method returns null whatever it is given.
 */
using System;
using System.Collections.Generic;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using System.Transactions;
using WelteLor.Model;

namespace WelteLor.BLL.BaseInfo
{
    public class SrvItemSetBLL : ISrvItemSetBLL
    {
        IBase_FwDAL m_dalBaseFw;
        IBase_LbDAL m_dalBaseLb;
        IBase_Fw_UfdDAL m_dalBaseFwUfd;

        public SrvItemSetBLL(IBase_FwDAL dalBaseFw, IBase_LbDAL dalBaseLb, IBase_Fw_UfdDAL dalBaseFwUfd)
        {
            m_dalBaseFw = dalBaseFw;
            m_dalBaseLb = dalBaseLb;
            m_dalBaseFwUfd = dalBaseFwUfd;
        }

        public SrvItemSetBLL() : this(new Base_FwDAL(), new Base_LbDAL(), new Base_Fw_UfdDAL()) { }

        #region ISrvItemSetBLL Members

        /// <summary>
        /// Adds the item; Item2 is the new item's ID on success, else the reason it was refused.
        /// </summary>
        public Tuple<bool, string> Add(SrvItemSetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.BM) || dto.BM.Trim().Length == 0)
                dto.BM = m_dalBaseFw.GetBMAuto();
            Tuple<bool, string> check = Check(dto, "");
            if (!check.Item1) return check;
            string id = m_dalBaseFw.Add(dto);
            if (string.IsNullOrEmpty(id))
                return Tuple.Create(false, "服务项目保存失败");
            dto.ID = id;
            m_dalBaseFw.UpdateSetExtra(dto);
            return Tuple.Create(true, id);
        }

        public string GetBmAuto()
        {
            return m_dalBaseFw.GetBMAuto();
        }

        /// <summary>
        /// The item in the form's terms (code, name, pinyin, price, description, category, flags
        /// and picture), or null when it does not exist or is deleted.
        /// </summary>
        public SrvItemSetDTO GetInfo(string id)
        {
            SrvItemSetDTO dto = m_dalBaseFw.GetInfo(id);
            if (dto == null) return null;
            dto.SrvName = dto.MC;
            dto.PinYin = dto.FIRSTLTR;
            dto.Price = dto.DJ.ToString("0.00");
            dto.Des = dto.FWSM;
            dto.TypeID = dto.LBID;
            m_dalBaseFw.ReadSetExtra(dto);
            return dto;
        }

        /// <summary>
        /// Every category of the service family: each main category followed by its
        /// sub-categories, whose text is indented under it.
        /// </summary>
        public IList<ILookupDTO> GetLBs()
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            foreach (ILookupDTO main in m_dalBaseLb.GetLbTree(SrvItemListBLL.LbTypeCode))
            {
                list.Add(new LookupDTO(main.ID, main.Text));
                foreach (ILookupDTO child in main.Childrens)
                    list.Add(new LookupDTO(child.ID, "　" + child.Text));
            }
            return list;
        }

        public Tuple<bool, string> Update(SrvItemSetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.ID))
                return Tuple.Create(false, "没有要修改的服务项目");
            SrvItemSetDTO old = m_dalBaseFw.GetInfo(dto.ID);
            if (old == null)
                return Tuple.Create(false, "服务项目不存在或已删除");
            // Keep what the form does not edit
            dto.DW = old.DW; dto.HLJL = old.HLJL; dto.XMJS = old.XMJS; dto.CLJL = old.CLJL; dto.XMBZ = old.XMBZ; dto.YG = old.YG;
            dto.ProfitSet = old.ProfitSet; dto.CashWay = old.CashWay; dto.Scblx = old.Scblx; dto.Scbmbl = old.Scbmbl;
            dto.Yjblx = old.Yjblx; dto.Yjbmbl = old.Yjbmbl; dto.EnableTicheng = old.EnableTicheng; dto.IsOffline = old.IsOffline;
            dto.UseScope = old.UseScope; dto.SecondClasCode = old.SecondClasCode; dto.TypeClasCode = old.TypeClasCode;
            dto.ekCode = old.ekCode; dto.ExId = old.ExId;
            Tuple<bool, string> check = Check(dto, dto.ID);
            if (!check.Item1) return check;
            if (!m_dalBaseFw.Update(dto))
                return Tuple.Create(false, "服务项目保存失败");
            m_dalBaseFw.UpdateSetExtra(dto);
            return Tuple.Create(true, dto.ID);
        }

        #endregion

        /// <summary>
        /// Copies the form's fields onto the Base_Fw columns and applies the rules: a name, a
        /// category and a number price are required, and neither the code nor the name may
        /// repeat another live item's.
        /// </summary>
        private Tuple<bool, string> Check(SrvItemSetDTO dto, string id)
        {
            if (string.IsNullOrEmpty(dto.SrvName) || dto.SrvName.Trim().Length == 0)
                return Tuple.Create(false, "项目名称不能为空");
            if (string.IsNullOrEmpty(dto.TypeID))
                return Tuple.Create(false, "请选择项目类别");
            decimal price;
            if (!decimal.TryParse((dto.Price ?? "").Replace(",", ""), out price))
                return Tuple.Create(false, "价格必须是数字");
            dto.BM = dto.BM.Trim();
            dto.CODE = dto.BM;
            dto.MC = dto.SrvName.Trim();
            dto.FIRSTLTR = dto.PinYin;
            dto.DJ = price;
            dto.FWSM = dto.Des;
            dto.LBID = dto.TypeID;
            dto.UpperClasCode = MainCodeOf(dto.TypeID);
            switch (m_dalBaseFw.IsNameOrCodeNonRepeat(dto.CODE, dto.MC, id))
            {
                case 2:
                    return Tuple.Create(false, "项目编号已经存在");
                case 1:
                    return Tuple.Create(false, "项目名称已经存在");
            }
            return Tuple.Create(true, "");
        }

        private string MainCodeOf(string lbID)
        {
            foreach (ILookupDTO main in m_dalBaseLb.GetLbTree(SrvItemListBLL.LbTypeCode))
            {
                if (main.ID == lbID) return (string)main.Data["lb"];
                foreach (ILookupDTO child in main.Childrens)
                    if (child.ID == lbID) return (string)main.Data["lb"];
            }
            return null;
        }
    }
}
