/*
 * Holds one row of a top-up bonus list as four string properties that pass stored text through
 * unchanged.
 */
using System;
using System.Collections.Generic;

namespace WelteLor.DTO.BaseInfo
{
    public class DonateListDTO
    {
         private string _id;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// CZMZ, ZSM and ZSTYPE return exactly what was set, so null or empty values come back as
        /// they are.
        /// </summary>
        private string _czmz;

        public string CZMZ
        {
            get { return _czmz; }
            set { _czmz = value; }
        }
        private string _zsm;

        public string ZSM
        {
            get { return _zsm; }
            set { _zsm = value; }
        }
        private string _zstype;

        public string ZSTYPE
        {
            get { return _zstype; }
            set { _zstype = value; }
        }

        public string ZsID { get; set; }
        public string ProID { get; set; }
        public string ProName { get; set; }
        public decimal ProQty { get; set; }
        public string Remark { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string Operator { get; set; }
        /// <summary>
        /// 充值金额(Base_Card_Zs.SaveMoney)
        /// </summary>
        public decimal SaveMoney { get; set; }
    }
}
