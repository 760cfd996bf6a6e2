/*
 * Carries one discount and point rule between screens and storage as a mutable set of string
 * properties. Each property is backed by its own private field, with no checks or conversion.
 * Instances share no state, and no call order is required. Because values arrive and leave as
 * text, a caller that needs numbers must parse DiscountValue and PointValue itself.
 */
using System;
using System.Collections.Generic;

namespace WelteLor.DTO.BaseInfo
{
    public class DiscountSetDTO
    {
        private string _discountID;

        public string DiscountID
        {
            get { return _discountID; }
            set { _discountID = value; }
        }
        private string _cardTypeID;

        public string CardTypeID
        {
            get { return _cardTypeID; }
            set { _cardTypeID = value; }
        }
        /// <summary>
        /// The setter accepts any string, including null or empty, and the getter returns it
        /// unchanged.
        /// </summary>
        private string _discountValue;

        public string DiscountValue
        {
            get { return _discountValue; }
            set { _discountValue = value; }
        }
        private string _discountType;

        public string DiscountType
        {
            get { return _discountType; }
            set { _discountType = value; }
        }
        private string _pointValue;

        public string PointValue
        {
            get { return _pointValue; }
            set { _pointValue = value; }
        }
        private string _pointType;

        public string PointType
        {
            get { return _pointType; }
            set { _pointType = value; }
        }
        /// <summary>
        /// ItemID and ItemType sit beside the card type fields, and nothing in the class ties the
        /// two pairs together.
        /// </summary>
        private string _itemID;

        public string ItemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private string _itemType;

        public string ItemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }

        /// <summary>
        /// 折扣ID(Base_Card_Zk.ID)
        /// </summary>
        public string ID { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string Operator { get; set; }
        public string CheckTag { get; set; }
        /// <summary>
        /// 按类别折扣时的类别(取第一项)
        /// </summary>
        public List<DiscountItemDTO> List_LB { get; set; } = new List<DiscountItemDTO>();
        /// <summary>
        /// 按商品折扣时的商品(取第一项)
        /// </summary>
        public List<DiscountItemDTO> List_Pro { get; set; } = new List<DiscountItemDTO>();
    }

    /// <summary>
    /// 折扣对应的类别或商品
    /// </summary>
    public class DiscountItemDTO
    {
        public string ItemID { get; set; }
        public string ProID { get; set; }
    }
}
