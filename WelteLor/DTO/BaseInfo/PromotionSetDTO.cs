/*
 * Holds one promotion's settings as plain string auto-properties with no checks, so its dates,
 * discounts and target group keep whatever text they were given, and any parsing or validation is
 * left to the code that reads them.
 */
namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 促销设置
    /// </summary>
    public class PromotionSetDTO
    {
        public string ID
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string BeginTime
        {
            get;
            set;
        }

        public string EndTime
        {
            get;
            set;
        }

        public string SrvDiscount
        {
            get;
            set;
        }

        public string ProDiscount
        {
            get;
            set;
        }

        public string PromotionalObject
        {
            get;
            set;
        }

        public string Ufds
        {
            get;
            set;
        }
    }
}
