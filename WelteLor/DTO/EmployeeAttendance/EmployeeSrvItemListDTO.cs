/*
 * Carries what an employee session screen may show and do: service item rows, the IDs of service
 * items, and five action flags. All flags start as true, so any action a caller never switches off
 * stays allowed. Both lists stay null until assigned.
 */
using System.Collections.Generic;

namespace WelteLor.DTO.EmployeeAttendance
{
    /// <summary>
    /// One service item row, with ID, group and name all kept as plain strings that are not parsed
    /// or checked here.
    /// </summary>
    public class EmployeeSrvItemListDgDTO{
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 服务项目组
        /// </summary>
        public string FJG { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string NAME { get; set; }

        /// <summary>
        /// 服务项目ID
        /// </summary>
        public string ServiceID { get; set; }
        /// <summary>
        /// 服务项目名称
        /// </summary>
        public string ServiceName { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Money { get; set; }

        /// <summary>
        /// 服务项目编号
        /// </summary>
        public string SrvId { get; set; }
        /// <summary>
        /// 服务项目名称
        /// </summary>
        public string SrvName { get; set; }
        /// <summary>
        /// 手工价格
        /// </summary>
        public string SrvPrice { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        public string SrvOriginalPrice { get; set; }
        /// <summary>
        /// 业绩金额
        /// </summary>
        public string SrvTechPrice { get; set; }
    }
    /// <summary>
    /// 用于绑定上钟员工的绑定项目
    /// </summary>
    public class EmployeeSrvItemListDTO
    {
        #region FwIDs:服务项ID
        /// <summary>
        /// Null until the setter runs; the setter keeps the given list reference without copying
        /// it.
        /// </summary>
        List<string> fwIDs;
        /// <summary>
        /// 服务项ID
        /// </summary>
        public List<string> FwIDs
        {
            get { return fwIDs; }
            set { fwIDs = value; }
        } 
        #endregion

        #region CanPutDno:可以上钟
        /// <summary>
        /// Starts true, like the other four flags, so this action is allowed unless a caller sets
        /// it to false.
        /// </summary>
        bool canPutDno = true;
        /// <summary>
        /// 可以上钟
        /// </summary>
        public bool CanPutDno
        {
            get { return canPutDno; }
            set { canPutDno = value; }
        } 
        #endregion

        #region CanClearDno:可以清钟
        bool canClearDno = true;
        /// <summary>
        /// 可以清钟
        /// </summary>
        public bool CanClearDno
        {
            get { return canClearDno; }
            set { canClearDno = value; }
        } 
        #endregion

        #region CanRegister:可以挂钟
        bool canRegister = true;
        /// <summary>
        /// 可以挂钟
        /// </summary>
        public bool CanRegister
        {
            get { return canRegister; }
            set { canRegister = value; }
        } 
        #endregion

        #region CanAddMoney:可以补加钟
        bool canAddMoney = true;
        /// <summary>
        /// 可以补加钟
        /// </summary>
        public bool CanAddMoney
        {
            get { return canAddMoney; }
            set { canAddMoney = value; }
        }
        #endregion


        #region CanEditPrice:可以修改上钟单价
        bool canEditPrice = true;
        /// <summary>
        /// 可以修改上钟单价
        /// </summary>
        public bool CanEditPrice
        {
            get { return canEditPrice; }
            set { canEditPrice = value; }
        }
        #endregion

        #region Datas:服务项目
        /// <summary>
        /// The property returns the same list it was given, so changes made through one holder are
        /// seen through every other.
        /// </summary>
        List<EmployeeSrvItemListDgDTO> datas;
        /// <summary>
        /// 服务项目
        /// </summary>
        public List<EmployeeSrvItemListDgDTO> Datas
        {
            get { return datas; }
            set { datas = value; }
        } 
        #endregion

        /// <summary>
        /// 原绑定的服务项目编号
        /// </summary>
        public List<int> SrvIds_From { get; set; } = new List<int>();

        /// <summary>
        /// 要保存的服务项目编号
        /// </summary>
        public List<int> SrvIds_To { get; set; } = new List<int>();

        /// <summary>
        /// 自定义服务项目表格数据
        /// </summary>
        public List<Base_YgSrvItemFwUfdToDg> Datasource { get; set; }
    }
}
