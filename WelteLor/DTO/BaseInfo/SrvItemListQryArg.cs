/*
 * Carries the filter for a service item search: category ID, query type, query value, and whether
 * deleted items are shown. The constructor sets the category, while the query type and query value
 * start as null. Check reports whether the filter holds usable values.
 */
namespace WelteLor.DTO.BaseInfo
{
    public class SrvItemListQryArg
    {
        /// <summary>
        /// Starts as true, so deleted items are included unless a caller turns this off.
        /// </summary>
        private bool isShowDel = true;

        // <summary>
        // 构造函数
        // </summary>
        public SrvItemListQryArg(string lbID)
        {
            this.lbID = lbID;
        }


        /// <summary>
        /// 是否显示删除
        /// </summary>
        public bool IsShowDel
        {
            get { return isShowDel; }
            set { 
                isShowDel = value; }
        }


        // 项目查询方式
        private string qryTypeCode = null;

        /// <summary>
        /// 查询类型
        /// </summary>
        public string QryTypeCode
        {
            get { return qryTypeCode; }
            set { qryTypeCode = value; }
        }

        //项目查询值
        private string qryValue = null;

        /// <summary>
        /// 查询内容
        /// </summary>
        public string QryValue
        {
            get { return qryValue; }
            set { qryValue = value; }
        }

        //项目类别ID
        private string lbID;

        public string LbID
        {
            get { return lbID; }
            set { lbID = value; }
        }

        /// <summary>
        /// 判断所有非 null 属性不等于 -1
        /// </summary>
        /// <returns></returns>
        public bool Check()
        {
            //检查所有属性不能为 -1 
            if (null != qryTypeCode && -1 == int.Parse(qryTypeCode))
            {
                return false;
            }

            // A null value skips the test, so only a set value of -1 fails. For example, "5"
            // passes, while a non-numeric string makes int.Parse throw rather than return false.
            if (null != lbID && -1 == int.Parse(lbID))
            {
                return false;
            }

           
            return true;
        }

        /// <summary>
        /// 首字母(前缀匹配 FIRSTLTR)
        /// </summary>
        public string CODE { get; set; }
        /// <summary>
        /// 项目名称(模糊匹配)
        /// </summary>
        public string MC { get; set; }
        public string UpperClasCode { get; set; }
        public string SecondClasCode { get; set; }
        public string TypeClasCode { get; set; }
    }
}
