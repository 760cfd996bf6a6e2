/*
 * Adds, reads and updates one member record at a time, with each call going straight to the
 * IBase_ThDAL object. The result, such as the success flag and message from Add and Update, comes
 * back unchanged.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.BLL.BaseInfo
{
    public class MembershipSetBLL : IMembershipSetBLL
    {

        IBase_ThDAL m_dalBaseTH;

        IYg_Tc_ThDAL m_dalYgTcTh;

        IBase_Th_UfdDAL m_dalBaseThUfd;

        IBase_ThxmDAL m_dalThxm;

        /// <summary>
        /// All four data-access objects are stored here; the parameterless constructor leaves every
        /// field null.
        /// </summary>
        public MembershipSetBLL(IBase_ThDAL dalBaseTH, IYg_Tc_ThDAL dalYgTcTh, IBase_Th_UfdDAL dalBaseThUfd, IBase_ThxmDAL dalThxm)
        {

            this.m_dalBaseTH = dalBaseTH;

            this.m_dalYgTcTh = dalYgTcTh;

            this.m_dalBaseThUfd = dalBaseThUfd;

            this.m_dalThxm = dalThxm;

        }

        public MembershipSetBLL()
        {
        }



        #region 添加会员

        public Tuple<bool, string> Add(MembershipSetDTO dto)
        {

            string strError = Check(dto);
            if (strError != null)
            {
                return Tuple.Create(false, strError);
            }
            string id = this.m_dalBaseTH.Add(dto);
            return Tuple.Create(!string.IsNullOrEmpty(id), id);

        }

        #endregion


        #region 获得会员详细

        /// <summary>
        /// Gives back the data layer's DTO for the id as is.
        /// </summary>
        public MembershipSetDTO GetMembershipInfo(string id)
        {

            return this.m_dalBaseTH.GetMembershipInfo(id);

        }

        #endregion


        #region 更新

        public Tuple<bool, string> Update(MembershipSetDTO dto)
        {

            string strError = Check(dto);
            if (strError != null)
            {
                return Tuple.Create(false, strError);
            }

            bool ok = this.m_dalBaseTH.Update(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");

        }


        #endregion


        #region 检查

        /// <summary>
        /// The package needs a name that no other package uses and a price that is a number of
        /// zero or more; null when all hold, otherwise the message for the first that fails.
        /// </summary>
        private string Check(MembershipSetDTO dto)
        {
            decimal dPrice;
            if (string.IsNullOrEmpty(dto.MembershipName))
            {
                return "请输入项目包名称";
            }
            if (!decimal.TryParse(dto.Price, out dPrice) || dPrice < 0)
            {
                return "请输入正确的售价";
            }
            if (!this.m_dalBaseTH.NameIsNotRepeat(dto.MembershipName, dto.ID ?? ""))
            {
                return "项目包名称已存在";
            }
            return null;
        }

        #endregion


    }
}
