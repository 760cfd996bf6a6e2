/*
 * Carries everything the registration screen needs in one object: lookup lists for its pickers,
 * plus defaults and switches for messaging, printing, card reading, discount and payment. Every
 * member is a plain auto-property with no logic, so nothing here validates or fills in values, and
 * lists and tables stay null until a caller assigns them.
 */
using System.Collections.Generic;

namespace WelteLor.DTO.Hy
{
    public class HyRegisterOutDTO
    {
        /// <summary>
        ///     数据状态列表。
        /// </summary>
        public IList<ILookupDTO> DateTypes { get; set; }

        /// <summary>
        ///     保存状态列表。
        /// </summary>
        public IList<ILookupDTO> ProSaveTypes { get; set; }

        /// <summary>
        ///    项目收费列表。
        /// </summary>
        public IList<ILookupDTO> SrvBuyTypes { get; set; }

        /// <summary>
        ///    项目状态列表。
        /// </summary>
        public IList<ILookupDTO> ProBuyTypes { get; set; }

        /// <summary>
        ///    次数定义类型。
        /// </summary>
        public IList<ILookupDTO> CountTypes { get; set; }

        /// <summary>
        /// Like the other lookup lists, this is typed as IList of ILookupDTO, so any list
        /// implementation can be assigned, including a fixed-size array on which Add would throw.
        /// </summary>
        public IList<ILookupDTO> Cards { get; set; }

        public IList<ILookupDTO> YGs { get; set; }

        public IList<ILookupDTO> CarTypes { get; set; }

        public IList<ILookupDTO> CarColors { get; set; }

        public IList<ILookupDTO> CarBrand { get; set; }

        public IList<ILookupDTO> CarInsurer { get; set; }


        public IList<ILookupDTO> KhFrom { get; set; }
        /// <summary>
        ///    短信发送类型。
        /// </summary>
        public string SmsSendTypeCode { get; set; }

        /// <summary>
        ///    是否发送短信。
        /// </summary>
        public bool IsSendMsg { get; set; }
        /// <summary>
        ///    是否打印电子罐贴。
        /// </summary>
        public bool IsPrintDno { get; set; }

        /// <summary>
        ///    是否打印洗衣单。
        /// </summary>
        public bool IsPrintYG { get; set; }

        /// <summary>
        ///    默认性别。
        /// </summary>
        public string SexDefCode { get; set; }
        /// <summary>
        ///    是否必填纸袋电话。
        /// </summary>
        public bool IsNeedPhone { get; set; }
        /// <summary>
        ///    读卡方式。
        /// </summary>
        public string ReadCardTypeCode { get; set; }
        /// <summary>
        ///    是否共享。
        /// </summary>
        public bool IsShare { get; set; }
        /// <summary>
        ///    端口。
        /// </summary>
        public string Port { get; set; }
        /// <summary>
        ///    读卡密码。
        /// </summary>
        public string ReadCardPwd { get; set; }
        /// <summary>
        ///    默认折扣。
        /// </summary>
        public string Rate { get; set; }
        /// <summary>
        ///    是否使用指纹  
        /// </summary>
        public bool IsUseFinger { get; set; }
        /// <summary>
        /// Like every bool switch here, it is false when the sender never sets it, so an unset
        /// value reads as the feature being off.
        /// </summary>
        public bool IsSQBEnable { get; set; }
        /// <summary>
        ///   计次卡频次接口数据
        /// </summary>
        public System.Data.DataTable dtCountSet { get; set; }

        /// <summary>
        /// Like dtCountSet, this is a DataTable whose columns the class does not fix, so readers
        /// must look columns up by name and allow for the table being null.
        /// </summary>
        public System.Data.DataTable dtDonateSet { get; set; }
        /// <summary>
        ///   经理折扣，需要输入卡券号
        /// </summary>
        public bool IsNeedYg { get; set; }
        /// <summary>
        ///   默认支付类型
        /// </summary>
        public string PayDef { get; set; }
    }
}
