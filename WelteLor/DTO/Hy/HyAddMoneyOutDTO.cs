/*
 * Carries the choices and settings that a member top-up screen is filled from. The five lookup
 * lists supply the entries offered for save types, buy types, count types and staff. The scalar
 * members each hold one value for SMS sending, card reading, printing, fingerprint use, inventory
 * handling and the default payment. Nothing here computes or validates anything: whoever builds
 * the object assigns the values, and the screen reads them back through the properties.
 */
using System.Collections.Generic;

namespace WelteLor.DTO.Hy
{
    public class HyAddMoneyOutDTO
    {
        /// <summary>
        /// All five lists start null, so a reader must handle any list the builder never assigned.
        /// </summary>
        private IList<ILookupDTO> _ProSaveTypes;
        private IList<ILookupDTO> _SrvBuyTypes;
        private IList<ILookupDTO> _ProBuyTypes;
        private IList<ILookupDTO> _CountTypes;
        private IList<ILookupDTO> _YGs;
        private string _SmsSendTypeCode;
        /// <summary>
        /// Every flag starts true, so a flag the builder leaves alone reads as on.
        /// IsNotOptInventory is negated by name, but its default is true like the rest.
        /// </summary>
        private bool _IsSendMsg = true;
        private bool _IsPrintDno = true;
        private bool _IsPrintYG = true;
        /// <summary>
        /// The string settings start null and are kept exactly as assigned. Port and Rate stay
        /// text, and this class performs no number conversion on them.
        /// </summary>
        private string _ReadCardTypeCode;
        private bool _IsShare = true;
        private string _Port;
        private string _ReadCardPwd;
        private string _Rate;
        private bool _IsNotOptInventory = true;
        private bool _IsUseFinger = true;
        private bool _IsSQBEnable = true;
        private bool _IsNeedYg = true;
        private string _PayDef;

        public IList<ILookupDTO> ProSaveTypes
        {
            get { return this._ProSaveTypes; }
            set { this._ProSaveTypes = value; }
        }

        public IList<ILookupDTO> SrvBuyTypes
        {
            get { return this._SrvBuyTypes; }
            set { this._SrvBuyTypes = value; }
        }

        public IList<ILookupDTO> ProBuyTypes
        {
            get { return this._ProBuyTypes; }
            set { this._ProBuyTypes = value; }
        }

        public IList<ILookupDTO> CountTypes
        {
            get { return this._CountTypes; }
            set { this._CountTypes = value; }
        }

        public IList<ILookupDTO> YGs
        {
            get { return this._YGs; }
            set { this._YGs = value; }
        }

        public string SmsSendTypeCode
        {
            get { return this._SmsSendTypeCode; }
            set { this._SmsSendTypeCode = value; }
        }

        public bool IsSendMsg
        {
            get { return this._IsSendMsg; }
            set { this._IsSendMsg = value; }
        }

        public bool IsPrintDno
        {
            get { return this._IsPrintDno; }
            set { this._IsPrintDno = value; }
        }

        public bool IsPrintYG
        {
            get { return this._IsPrintYG; }
            set { this._IsPrintYG = value; }
        }

        public string ReadCardTypeCode
        {
            get { return this._ReadCardTypeCode; }
            set { this._ReadCardTypeCode = value; }
        }

        public bool IsShare
        {
            get { return this._IsShare; }
            set { this._IsShare = value; }
        }

        public string Port
        {
            get { return this._Port; }
            set { this._Port = value; }
        }

        public string ReadCardPwd
        {
            get { return this._ReadCardPwd; }
            set { this._ReadCardPwd = value; }
        }

        public string Rate
        {
            get { return this._Rate; }
            set { this._Rate = value; }
        }

        public bool IsNotOptInventory
        {
            get { return this._IsNotOptInventory; }
            set { this._IsNotOptInventory = value; }
        }

        public bool IsUseFinger
        {
            get { return this._IsUseFinger; }
            set { this._IsUseFinger = value; }
        }

        public bool IsSQBEnable
        {
            get { return this._IsSQBEnable; }
            set { this._IsSQBEnable = value; }
        }

        public bool IsNeedYg
        {
            get { return this._IsNeedYg; }
            set { this._IsNeedYg = value; }
        }

        /// <summary>
        /// HyAddPackageOutDTO has PayDefSk in this place, and PayTypes instead of SrvBuyTypes and
        /// ProBuyTypes. Its other members match this class by name and default.
        /// </summary>
        public string PayDef
        {
            get { return this._PayDef; }
            set { this._PayDef = value; }
        }
    }
}
