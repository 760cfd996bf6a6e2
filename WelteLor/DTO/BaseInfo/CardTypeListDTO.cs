/*
 * Describes one membership card type: its identity, fees, membership kind, categories, amounts,
 * discounts, point rates and a deletion mark, all as string properties over private fields. Each
 * accessor only stores or returns its value. Fees and discounts therefore carry no numeric type,
 * range or format check here, and unset members remain null.
 */
using System;
using System.Data;

namespace WelteLor.DTO.BaseInfo
{
    public class CardTypeListDTO
    {
        //金额编码
        private string id;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        //金额名称
        private string name;

        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        //非卡内费
        private string nofknf;

        public string NOFKNF
        {
            get { return nofknf; }
            set { nofknf = value; }
        }
        //卡费
        private string kf;

        /// <summary>
        /// Fees are text, so a value such as 100.00 is kept exactly as written, and any arithmetic
        /// must parse it first.
        /// </summary>
        public string KF
        {
            get { return kf; }
            set { kf = value; }
        }
        //会员卡
        private string vm;

        public string VM
        {
            get { return vm; }
            set { vm = value; }
        }
        //会员卡类型
        private string vmType;

        public string VMTYPE
        {
            get { return vmType; }
            set { vmType = value; }
        }
        //免赠
        private string mz;

        public string MZ
        {
            get { return mz; }
            set { mz = value; }
        }
        //类别
        private string lb;

        public string LB
        {
            get { return lb; }
            set { lb = value; }
        }
        //卡类别
        private string klb;

        public string KLB
        {
            get { return klb; }
            set { klb = value; }
        }
        //支持金额
        private string zsjf;

        public string ZSJF
        {
            get { return zsjf; }
            set { zsjf = value; }
        }
        //常规金额
        private string ckjf;

        public string CKJF
        {
            get { return ckjf; }
            set { ckjf = value; }
        }
        //服务折扣
        private string fwzk;

        /// <summary>
        /// Discounts are stored as written, and nothing here fixes whether 0.9 or 90 is the
        /// expected form, so both are accepted.
        /// </summary>
        public string FWZK
        {
            get { return fwzk; }
            set { fwzk = value; }
        }
        //产品折扣
        private string cpzk;

        public string CPZK
        {
            get { return cpzk; }
            set { cpzk = value; }
        }
        //服务积分
        private string fwjf;

        /// <summary>
        /// Point values are text too, with no rounding or sign check, so a negative or fractional
        /// entry is accepted.
        /// </summary>
        public string FWJF
        {
            get { return fwjf; }
            set { fwjf = value; }
        }
        //产品积分
        private string cpjf;

        public string CPJF
        {
            get { return cpjf; }
            set { cpjf = value; }
        }
        //（是否删除）
        private string isdel;

        /// <summary>
        /// The deletion mark is a string, so any text, including empty, is stored, and the class
        /// itself never reads it.
        /// </summary>
        public string ISDEL
        {
            get { return isdel; }
            set { isdel = value; }
        }

        //（手机保建）
        private string sjbz;

        public string SJBZ
        {
            get { return sjbz; }
            set { sjbz = value; }
        }

        /// <summary>
        /// 卡类别名称
        /// </summary>
        public string CardType { get; set; }

        public CardTypeListDTO()
        {
        }

        /// <summary>
        /// 由数据行建立，属性按同名列取值
        /// </summary>
        public CardTypeListDTO(DataRow row)
        {
            DataRowFill.Fill(this, row);
        }

        /// <summary>
        /// 由数据行建立实体
        /// </summary>
        public static readonly Func<DataRow, CardTypeListDTO> Creator = row => new CardTypeListDTO(row);
    }
}
