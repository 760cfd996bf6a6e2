/*
 * Builds and saves the set of service items an employee may perform, reading through the two DAL
 * objects given to the parameterized constructor. DataInit loads the employee's standard and
 * custom items, records every ID in both SrvIds_From and SrvIds_To, and returns custom items as
 * the grid source. GetSrvList turns chosen IDs into price and commission rows: it tries each ID as
 * a custom item first and falls back to a standard item. Update writes SrvIds_To for the employee.
 * Every method needs the parameterized constructor, since the parameterless one leaves both DAL
 * fields null.
 */
using WelteLor.DAL;
using WelteLor.DTO.EmployeeAttendance;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 员工服务项目列表
    /// </summary>
    public class EmployeeSrvItemListBLL : IEmployeeSrvItemListBLL
    {
        #region 带参构造ing
        /// <summary>
        /// 带参构造
        /// </summary>
        /// <param name="dalBaseYg">员工基础DAL</param>
        /// <param name="dalBaseFwUfd">基础服务_基础自定义服务列表DAL</param>
        public EmployeeSrvItemListBLL(IBase_YgDAL dalBaseYg,IBase_Fw_UfdDAL dalBaseFwUfd)
        {
            m_dalBaseYg = dalBaseYg;
            m_dalBaseFwUfd = dalBaseFwUfd;
        }
        #endregion

        #region 无参构造ing
        /// <summary>
        /// 无参构造
        /// </summary>
        public EmployeeSrvItemListBLL()
        { 
        
        }
        #endregion

        #region 绑定实体ing
        /// <summary>
        /// Serves the employee-side reads and the save: standard items, custom items, a single
        /// standard item, the commission row and the update.
        /// </summary>
        private IBase_YgDAL m_dalBaseYg;
        #endregion

        #region 绑定实体ing
        /// <summary>
        /// Serves custom service items: the full list in DataInit and the by-ID lookup in
        /// GetSrvList.
        /// </summary>
        private IBase_Fw_UfdDAL m_dalBaseFwUfd;
        #endregion

        #region 数据初始化ing
        /// <summary>
        /// 数据初始化
        /// </summary>
        /// <param name="employeeID">员工ID</param>
        /// <returns>员工服务项目列表数据传输对象</returns>
        public EmployeeSrvItemListDTO DataInit(string employeeID)
        {
            //实例化员工服务项目列表数据传输对象
            EmployeeSrvItemListDTO employeeSrvItemListDto = new EmployeeSrvItemListDTO();
            // 上钟权限
            EmployeeSrvItemListDTO clientSet = m_dalBaseYg.GetClientSetInfo(employeeID);
            if (clientSet != null)
            {
                employeeSrvItemListDto.CanPutDno = clientSet.CanPutDno;
                employeeSrvItemListDto.CanClearDno = clientSet.CanClearDno;
                employeeSrvItemListDto.CanRegister = clientSet.CanRegister;
                employeeSrvItemListDto.CanAddMoney = clientSet.CanAddMoney;
                employeeSrvItemListDto.CanEditPrice = clientSet.CanEditPrice;
            }

            //实例化员工基础服务项目
            List<Base_Ygs_Fw_Jcxm> ygFwItems = m_dalBaseYg.GetServiceItemsInfoById(employeeID).ToList();
            //遍历员工服务项目项
            foreach(Base_Ygs_Fw_Jcxm ygFwItem in ygFwItems)
            {
                // Each ID goes into both lists, so From and To start identical; To is the list
                // Update saves.
                employeeSrvItemListDto.SrvIds_From.Add(ygFwItem.Fw_Id);
                employeeSrvItemListDto.SrvIds_To.Add(ygFwItem.Fw_Id);
            };//遍历结束


            //实例化员工自定义服务项目
            List<Base_Ygs_Fw_Zdy> ygFwUfds = m_dalBaseYg.GetUfdItemsInfoById(employeeID).ToList();
            
            // Grid rows for custom items; the service name fills both F__Field and F_servicename.
            List<Base_YgSrvItemFwUfdToDg> ufds = new List<Base_YgSrvItemFwUfdToDg>();
            //遍历员工服务项目项
            foreach(Base_Ygs_Fw_Zdy ygFwUfd in ygFwUfds)
            {
                Base_YgSrvItemFwUfdToDg ufd = new Base_YgSrvItemFwUfdToDg();
                ufd.Id = ygFwUfd.Fw_Id;
                ufd.F__Field = ygFwUfd.F_servicename;
                // F_y.Value and Fw_Id.Value throw InvalidOperationException when the stored value
                // is null.
                ufd.F_y = ygFwUfd.F_y.Value;
                ufd.F_servicename = ygFwUfd.F_servicename;
                ufds.Add(ufd);
                employeeSrvItemListDto.SrvIds_From.Add(ygFwUfd.Fw_Id.Value);
                employeeSrvItemListDto.SrvIds_To.Add(ygFwUfd.Fw_Id.Value);
            }//遍历结束

            // All custom items from the base list follow the employee's own rows in the returned
            // Datasource.
            ufds.AddRange(m_dalBaseFwUfd.GetBaseFwUfds());

            employeeSrvItemListDto.Datasource = ufds;

            return employeeSrvItemListDto;
        }
        #endregion

        #region 获取服务信息列表ing
        /// <summary>
        /// 获取服务信息列表
        /// </summary>
        /// <param name="srvIds">服务ID列表</param>
        /// <returns>服务信息列表数据传输对象</returns>
        public List<EmployeeSrvItemListDgDTO> GetSrvList(List<string> srvIds)
        {
            //实例化服务信息列表数据传输对象
            List<EmployeeSrvItemListDgDTO> srvDtos = new List<EmployeeSrvItemListDgDTO>();

            //根据服务ID列表遍历
            foreach(string srvId in srvIds)
            {
                //判断是否是自定义数据
                Base_YgSrvItemFwUfdToDg ufd = m_dalBaseFwUfd.GetBaseFwUfdById(Int32.Parse(srvId));
                // Int32.Parse above throws FormatException for a non-numeric ID; a found custom
                // item takes precedence, and only otherwise is the ID read as a standard item.
                if (ufd == null)
                {
                    //实例化员工服务项目数据库对象
                    Base_Fw_Jcxm baseSrvItem = m_dalBaseYg.GetSingleServiceItemInfoById(srvId);

                    //构建数据列表数据传输对象
                    EmployeeSrvItemListDgDTO srvDto = new EmployeeSrvItemListDgDTO();

                    //构建基础信息
                    srvDto.SrvId = baseSrvItem.Fw_Id.ToString();
                    srvDto.SrvName = baseSrvItem.F_servicename;

                    //构建手工价格
                    srvDto.SrvPrice = ((int)baseSrvItem.F_y).ToString();
                    // The int cast truncates, so a price of 88.9 shows as 88.
                    srvDto.SrvOriginalPrice = ((int)baseSrvItem.F_z).ToString();
                    
                    //构建业绩金额
                    if (baseSrvItem.F_liuchengxiangmu == baseSrvItem.F_jichuxiangmu)
                    {
                        // When the two item fields match, commission is 15% of the whole price,
                        // truncated: 199 gives 199 * 0.15 = 29.85, shown as 29.
                        srvDto.SrvTechPrice = ((int)((int)baseSrvItem.F_y * 0.15)).ToString();
                    }
                    else
                    {
                        // Otherwise the commission is Str_15 of the row whose ID is F_str parsed
                        // as an integer.
                        Base_Jc_Fw_Str baseFwStr=m_dalBaseYg.GetStrInfoById(Int32.Parse(baseSrvItem.F_str));
                        srvDto.SrvTechPrice = baseFwStr.Str_15.ToString();
                    }

                    srvDtos.Add(srvDto);
                }
                else
                {
                    //构建数据列表数据传输对象
                    EmployeeSrvItemListDgDTO srvDto = new EmployeeSrvItemListDgDTO();

                    //构建基础信息
                    srvDto.SrvId = ufd.Id.ToString();
                    srvDto.SrvName = ufd.F_servicename;

                    //构建手工价格  原价
                    srvDto.SrvPrice = ((int)ufd.F_y).ToString();
                    // Custom items carry one price, so price and original price are both F_y
                    // truncated.
                    srvDto.SrvOriginalPrice = ((int)ufd.F_y).ToString();

                    // Commission equals the full price for custom items, so F_y 50 gives 50.
                    srvDto.SrvTechPrice = srvDto.SrvPrice;

                    srvDtos.Add(srvDto);
                }
            }//遍历结束

            // Rows follow the order of srvIds; an empty list gives an empty result.
            return srvDtos;
        }
        #endregion

        #region 保存员工服务项目列表数据ing
        /// <summary>
        /// 保存员工服务项目列表数据
        /// </summary>
        /// <param name="employeeID">员工ID</param>
        /// <param name="dto">员工服务项目列表数据传输对象（数据包）</param>
        /// <returns>true:保存成功 false:保存失败</returns>
        public bool Update(string employeeID,EmployeeSrvItemListDTO dto)
        {
            //数据库操作：上钟权限(dto.FwIDs 为空，先清掉绑定)，再按编号绑定服务项目
            m_dalBaseYg.UpdataClientSet(employeeID, dto);
            m_dalBaseYg.UpdateServiceItemsInfoBySrvIdsById(employeeID, dto.SrvIds_To);

            // Always returns true; only an exception from the DAL call stops it.
            return true;
        }
        #endregion

        /// <summary>
        /// 可绑定的服务项目：值为编号
        /// </summary>
        public IList<WelteLor.DTO.ILookupDTO> GetAllSrvItems()
        {
            return m_dalBaseYg.GetSrvItemLookups();
        }
    }
}
