/*
 * Carries one main product category as three plain strings: its ID, name and type code.
 */
namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// Getters and setters pass values through unchanged, with no validation, so every field stays
    /// null until assigned.
    /// </summary>
    public class TypeMainSetDTO
    {
        private string id;
        private string lbName;
        private string itemTypeCode;

        /// <summary>
        /// 商品大类id
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string LBName
        {
            get { return lbName; }
            set { lbName = value; }
        }
        /// <summary>
        /// 商品类型代码
        /// </summary>
        public string ItemTypeCode
        {
            get { return itemTypeCode; }
            set { itemTypeCode = value; }
        }
        
    }


}
