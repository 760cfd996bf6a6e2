/*
 * Carries one branch service record as nine string properties. All the backing fields are declared
 * first and then wrapped one by one. Every accessor only reads or writes its field, so nothing is
 * validated or defaulted, and unset members stay null.
 */
using System;

namespace WelteLor.DTO.Branch
{
    public class BranchSrvDTO
    {
        //服务编号
        private string id;

        //（科室编码）
        private string bm;

        //（科室名称）
        private string name;

        //系统级别
        private string lb;

        //所属分馆
        private string fjg;

        //服务种类
        private string dz;

        //所属医院
        private string jf;

        //修改权限
        private string edit;

        //删除权限
        private string del;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string BM
        {
            get { return bm; }
            set { bm = value; }
        }

        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        public string LB
        {
            get { return lb; }
            set { lb = value; }
        }

        public string FJG
        {
            get { return fjg; }
            set { fjg = value; }
        }


        public string DZ
        {
            get { return dz; }
            set { dz = value; }
        }

        public string JF
        {
            get { return jf; }
            set { jf = value; }
        }

        /// <summary>
        /// Edit and delete rights are plain text rather than booleans, so no value means granted or
        /// denied within this class.
        /// </summary>
        public string EDIT
        {
            get { return edit; }
            set { edit = value; }
        }

        public string DEL
        {
            get { return del; }
            set { del = value; }
        }

        /// <summary>
        /// 服务项目ID(Base_Fw.ID)
        /// </summary>
        public string SrvID { get; set; }

        #region 分店服务项目(Base_Fw)
        public string LBID { get; set; }
        public int TEP { get; set; }
        public int TEPOrder { get; set; }
        public string LBMC { get; set; }
        public string CODE { get; set; }
        public string MC { get; set; }
        public string FIRSTLTR { get; set; }
        public decimal DJ { get; set; }
        public string ProfitSet { get; set; }
        /// <summary>
        /// 结算方式名称
        /// </summary>
        public string DW { get; set; }
        public int HLJL { get; set; }
        public int XMJS { get; set; }
        public int CLJL { get; set; }
        public string FWSM { get; set; }
        public string XMBZ { get; set; }
        public int YG { get; set; }
        public DateTime CREATE_TIME { get; set; }
        public string CREATE_BY { get; set; }
        public int CashWay { get; set; }
        public int Scblx { get; set; }
        public decimal Scbmbl { get; set; }
        public int Yjblx { get; set; }
        public decimal Yjbmbl { get; set; }
        public int EnableTicheng { get; set; }
        public int UseScope { get; set; }
        public int RemindFlag { get; set; }
        public string CJCXID { get; set; }
        public int SrvCardCounts { get; set; }
        #endregion
    }
}
