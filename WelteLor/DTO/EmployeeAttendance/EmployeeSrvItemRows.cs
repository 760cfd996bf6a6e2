/*
 * The rows behind an employee's service-item bindings (Base_Yg_Fw: YgID, SrvID = Base_Fw.ID). A
 * service item is known here by its number, Base_Fw.BM read as an integer (Fw_Id, Id). Items that
 * appear in Base_Fw_Ufd (the lists of the employees' service groups) are the custom items (Zdy),
 * the others the standard items (Jcxm). F_servicename is Base_Fw.MC, F_y its price DJ, F_z its
 * second price DJ2 (the original price; DJ when unset).
 */
namespace WelteLor.DTO.EmployeeAttendance
{
    /// <summary>
    /// 员工绑定的基础服务项目
    /// </summary>
    public class Base_Ygs_Fw_Jcxm
    {
        public int Fw_Id { get; set; }
        public string F_servicename { get; set; }
    }

    /// <summary>
    /// 员工绑定的自定义服务项目
    /// </summary>
    public class Base_Ygs_Fw_Zdy
    {
        public int? Fw_Id { get; set; }
        public string F_servicename { get; set; }
        public decimal? F_y { get; set; }
    }

    /// <summary>
    /// 自定义服务项目的表格行（F__Field 显示服务名称）
    /// </summary>
    public class Base_YgSrvItemFwUfdToDg
    {
        public int? Id { get; set; }
        public string F__Field { get; set; }
        public decimal F_y { get; set; }
        public string F_servicename { get; set; }
    }

    /// <summary>
    /// 一个基础服务项目及其业绩设置：F_str 是 Base_Fw.ProfitSet（Base_Jc_Fw_Str 的行号）；
    /// F_liuchengxiangmu 是这个设置（未设为空），F_jichuxiangmu 是基础项目的设置（空），两者相同即无业绩设置
    /// </summary>
    public class Base_Fw_Jcxm
    {
        public int Fw_Id { get; set; }
        public string F_servicename { get; set; }
        public double F_y { get; set; }
        public double F_z { get; set; }
        public string F_liuchengxiangmu { get; set; }
        public string F_jichuxiangmu { get; set; }
        public string F_str { get; set; }
    }

    /// <summary>
    /// 服务项目的业绩设置（Base_Jc_Fw_Str）：Str_15 为业绩金额
    /// </summary>
    public class Base_Jc_Fw_Str
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal Str_15 { get; set; }
    }
}
