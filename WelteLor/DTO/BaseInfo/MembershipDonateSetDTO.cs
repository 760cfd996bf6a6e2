/*
 * Describes one product given with a membership package: the package and row keys, the product's
 * key and name, and its price and count kept as text. Values pass through unchecked, so an empty
 * or non-numeric price or count reaches whoever reads them.
 */
namespace WelteLor.DTO.BaseInfo
{
    public class MembershipDonateSetDTO
    {
        private string membershipID;
        private string membershipItemID;
        private string proID;
        private string proPrice;
        private string proCount;
        private string proName;

        public string MembershipID
        {
            get { return membershipID; }
            set { membershipID = value; }
        }

        public string MembershipItemID
        {
            get { return membershipItemID; }
            set { membershipItemID = value; }
        }

        public string ProID
        {
            get { return proID; }
            set { proID = value; }
        }

        public string ProPrice
        {
            get { return proPrice; }
            set { proPrice = value; }
        }

        public string ProCount
        {
            get { return proCount; }
            set { proCount = value; }
        }

        public string ProName
        {
            get { return proName; }
            set { proName = value; }
        }
    }
}
