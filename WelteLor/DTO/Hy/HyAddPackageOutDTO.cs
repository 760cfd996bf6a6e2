/*
 * Carries the choices and settings that a member package purchase screen is filled from. Four
 * lookup lists supply save types, count types, payment types and staff. The scalar members hold
 * single values for SMS, card reading, printing, fingerprint use, inventory handling and the
 * default payment code. It mirrors HyAddMoneyOutDTO member for member apart from PayTypes and
 * PayDefSk, so a change to a shared setting usually belongs in both classes.
 */
using System.Collections.Generic;

namespace WelteLor.DTO.Hy
{
    public class HyAddPackageOutDTO
    {
        /// <summary>
        /// The lists start null until the builder assigns them.
        /// </summary>
        private IList<ILookupDTO> _ProSaveTypes;

        private IList<ILookupDTO> _CountTypes;
        /// <summary>
        /// PayTypes takes the place of the separate service and product buy type lists of the
        /// top-up class with a single list.
        /// </summary>
        private IList<ILookupDTO> _PayTypes;
        private IList<ILookupDTO> _YGs;
        private string _SmsSendTypeCode;
        /// <summary>
        /// All flags default to true, so an object whose flags are never set enables every option.
        /// </summary>
        private bool _IsSendMsg = true;
        private bool _IsPrintDno = true;
        private bool _IsPrintYG = true;
        /// <summary>
        /// The card type code, port, card password and rate are held as text, stay null until set,
        /// and are not parsed here.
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
        /// <summary>
        /// This is named PayDefSk here but PayDef in HyAddMoneyOutDTO, so code that fills or reads
        /// either class must use the matching name.
        /// </summary>
        private string _PayDefSk;

        public IList<ILookupDTO> ProSaveTypes
        {
            get { return this._ProSaveTypes; }
            set { this._ProSaveTypes = value; }
        }

        public IList<ILookupDTO> CountTypes
        {
            get { return this._CountTypes; }
            set { this._CountTypes = value; }
        }

        public IList<ILookupDTO> PayTypes
        {
            get { return this._PayTypes; }
            set { this._PayTypes = value; }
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

        public string PayDefSk
        {
            get { return this._PayDefSk; }
            set { this._PayDefSk = value; }
        }
    }
}
