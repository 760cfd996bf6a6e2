/*
 * Describes a whole membership package. MembershipSetDTO carries the package's own fields plus two
 * child lists: MembershipDonateSetDTO rows for products given and MembershipSrvItemSetDTO rows for
 * included services. Each child row carries its own MembershipID and MembershipItemID strings, and
 * nothing here keeps them in step with the parent's ID.
 */
using System.Collections.Generic;

namespace WelteLor.DTO.BaseInfo
{
    public class MembershipSetDTO
    {
        private string id;
        /// <summary>
        /// Price is kept as text, so sums or comparisons need parsing by the caller.
        /// </summary>
        private string price;
        private string membershipName;
        private string bm;
        /// <summary>
        /// Both lists stay null until a caller sets them, so readers must check before looping. The
        /// getters return the same list instance, so edits made through them show in this object.
        /// </summary>
        private IList<MembershipDonateSetDTO> donates;
        private IList<MembershipSrvItemSetDTO> srvs;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Price
        {
            get { return price; }
            set { price = value; }
        }

        public string MembershipName
        {
            get { return membershipName; }
            set { membershipName = value; }
        }

        public string BM
        {
            get { return bm; }
            set { bm = value; }
        }

        public IList<MembershipDonateSetDTO> Donates
        {
            get { return donates; }
            set { donates = value; }
        }

        public IList<MembershipSrvItemSetDTO> Srvs
        {
            get { return srvs; }
            set { srvs = value; }
        }
    }

    public class MembershipSrvItemSetDTO
    {
        private string membershipID;
        private string membershipItemID;
        private string srvItemID;
        /// <summary>
        /// Count and Price are strings while IsUnlimited is a separate bool. Nothing here stops a
        /// row from being unlimited and still carrying a count, so readers decide which applies.
        /// </summary>
        private string count;
        private string price;
        private string srvItemName;
        private bool isUnlimited;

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

        public string SrvItemID
        {
            get { return srvItemID; }
            set { srvItemID = value; }
        }

        public string Count
        {
            get { return count; }
            set { count = value; }
        }

        public string Price
        {
            get { return price; }
            set { price = value; }
        }

        public string SrvItemName
        {
            get { return srvItemName; }
            set { srvItemName = value; }
        }

        public bool IsUnlimited
        {
            get { return isUnlimited; }
            set { isUnlimited = value; }
        }
    }
}
