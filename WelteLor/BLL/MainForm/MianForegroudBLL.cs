/*
 * Reads the same reminder counts as MainSingleBLL through the same layer calls. GetInfo fills
 * MainForegroudDTO with the bare count text and no label. GetRemindListUnClear also returns the
 * unsettled bill table itself. Each count is a separate layer call, so the counts can be read at
 * slightly different moments.
 */
using WelteLor.DAL;
using WelteLor.DTO.Main;

namespace WelteLor.BLL.MainForm
{
    /// <summary>
    /// 主业务流程
    /// </summary>
    public class MianForegroudBLL : IMainForegroudBLL
    {
        /// <summary>
        /// All stay null under the parameterless constructor, and GetInfo then throws
        /// NullReferenceException at the first count.
        /// </summary>
        IBase_KhDAL m_dalBaseKh = null;
        IXs_DanDAL m_dalXsDan = null;
        IKh_YyDAL m_dalKhYy = null;
        IBase_RegDAL m_dalReg = null;
        IBase_CpDAL m_dalBaseCp = null;
        IBase_HfDAL m_dalBaseHf = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dalBaseKh">客户档案服务</param>
        /// <param name="dalXsDan">销售单服务</param>
        /// <param name="dalKhYy">客户预约</param>
        /// <param name="dalReg">挂号</param>
        /// <param name="dalBaseCp">车牌</param>
        /// <param name="dalBaseHf">会费服务</param>
        public MianForegroudBLL(IBase_KhDAL dalBaseKh, IXs_DanDAL dalXsDan,
            IKh_YyDAL dalKhYy, IBase_RegDAL dalReg, IBase_CpDAL dalBaseCp, IBase_HfDAL dalBaseHf)
        {
            this.m_dalBaseKh = dalBaseKh;
            this.m_dalXsDan = dalXsDan;
            this.m_dalKhYy = dalKhYy;
            this.m_dalReg = dalReg;
            this.m_dalBaseCp = dalBaseCp;
            this.m_dalBaseHf = dalBaseHf;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public MianForegroudBLL()
        {
        }
        /// <summary>
        /// 获得欠款提醒数据
        /// </summary>
        /// <returns>string</returns>
        public string GetRemindCountDebt()
        {
            return this.m_dalBaseKh.GetRemindCountDebt().ToString();
        }
        /// <summary>
        /// 获得客户生日提醒数据
        /// </summary>
        /// <returns>string</returns>
        public string GetRemindCountKhBirthday()
        {
            return this.m_dalBaseKh.GetRemindCountBrithday().ToString();
        }
        /// <summary>
        /// 获得客户下单提醒数据
        /// </summary>
        /// <returns>string</returns>
        public string GetRemindCountOrder()
        {
            return this.m_dalXsDan.GetRemindCountOrder().ToString();
        }
        /// <summary>
        /// 获得客户待清单数据提醒数据
        /// </summary>
        /// <returns>string</returns>
        public string GetRemindCountUnClear()
        {
            return this.m_dalXsDan.GetRemindCountUnClear().ToString();
        }


        /// <summary>
        /// 获得主业务单个数据
        /// </summary>
        /// <returns>MainForegroudDTO</returns>
        public MainForegroudDTO GetInfo()
        {
            MainForegroudDTO dto = new MainForegroudDTO();

            string strReval1 = this.GetRemindCountDebt();
            double dblReval1;
            // A count of 5 gives 5.0 and the text "5". Non-numeric text gives 0, while the text
            // keeps what was returned.
            double.TryParse(strReval1, out dblReval1);
            dto.显示欠款提示数目 = dblReval1;
            dto.欠款提示内容 = string.Format("{0}", strReval1);

            string strReval3 = this.GetRemindCountKhBirthday();
            double dblReval3;
            double.TryParse(strReval3, out dblReval3);
            dto.显示客户生日提示数目 = dblReval3;
            dto.客户生日提示内容 = string.Format("{0}", strReval3);

            string strReval4 = this.GetRemindCountOrder();
            double dblReval4;
            double.TryParse(strReval4, out dblReval4);
            dto.显示客户下单提示数目 = dblReval4;
            dto.客户下单提示内容 = string.Format("{0}", strReval4);

            string strReval5 = this.GetRemindCountUnClear();
            double dblReval5;
            double.TryParse(strReval5, out dblReval5);
            dto.显示清单数目 = dblReval5;
            dto.到单提示内容 = string.Format("{0}", strReval5);

            // The inventory count comes from m_dalBaseCp. The revisit count comes from
            // m_dalBaseHf's due count.
            string strReval6 = this.GetRemindCountInventory();
            double dblReval6;
            double.TryParse(strReval6, out dblReval6);
            dto.显示库存数目 = dblReval6;
            dto.库存提示内容 = string.Format("{0}", strReval6);

            string strReval7 = this.GetRemindCountRevisit();
            double dblReval7;
            double.TryParse(strReval7, out dblReval7);
            dto.显示回访提示数目 = dblReval7;
            dto.回访提示内容 = string.Format("{0}", strReval7);

            // The message text and the car count are passed as strings without parsing.
            dto.提醒信息 = this.GetUrlMsg();

            dto.提醒车牌数目 = this.GetRemindCar();


            return dto;
        }

        public string GetRemindCountInventory()
        {
            return this.m_dalBaseCp.GetRemindCountInventory().ToString();
        }


        public string GetRemindCountRevisit()
        {
            return this.m_dalBaseHf.GetRemindCountDue().ToString();
        }
        public string GetRemindCar()
        {
            return this.m_dalBaseKh.GetRemindCountCar().ToString();
        }



        public string GetUrlMsg()
        {
            return this.m_dalBaseKh.GetUrlMsg();
        }

        /// <summary>
        /// 未结账单列表(与未结单提醒数同一批单据)
        /// </summary>
        public System.Data.DataTable GetRemindListUnClear()
        {
            // The table comes straight from the sales bill layer, with no paging or filtering
            // here.
            return this.m_dalXsDan.GetRemindListUnClear();
        }
    }
}
