/*
 * Holds one top-up bonus setting as string properties with plain get and set, carrying values
 * between screens and storage without validation.
 */
using System;
using System.Collections.Generic;

namespace WelteLor.DTO.BaseInfo
{
    public class DonateSetDTO
    {
        private string _iD;

        public string ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// AddMoney and DonateMoney are strings, so any arithmetic on amounts needs parsing by the
        /// caller. A value that cannot be parsed is still stored here without complaint.
        /// </summary>
        private string _addMoney;

        public string AddMoney
        {
            get { return _addMoney; }
            set { _addMoney = value; }
        }
        private string _donateMoney;

        public string DonateMoney
        {
            get { return _donateMoney; }
            set { _donateMoney = value; }
        }
        private string _donaetType;

        public string DonateType
        {
            get { return _donaetType; }
            set { _donaetType = value; }
        }
        private string _cardID;

        public string CardID
        {
            get { return _cardID; }
            set { _cardID = value; }
        }

        public string CardTypeID { get; set; }
        public decimal SaveMoney { get; set; }
        public DateTime? EndDate { get; set; }
        public string Remark { get; set; }
        public string DeleteTag { get; set; } = "0";
        public DateTime? ModifyDate { get; set; }
        public string Operator { get; set; }
        /// <summary>
        /// 赠送明细(Base_Card_Zs_Pro)
        /// </summary>
        public List<DonateListDTO> List { get; set; } = new List<DonateListDTO>();
    }
}
