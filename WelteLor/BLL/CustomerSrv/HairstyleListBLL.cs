/*
 * The hairstyle list (发型档案): the members' bills, all of one card or those of a period whose
 * card number holds the key.
 */
using System;
using System.Data;
using WelteLor.DAL;

namespace WelteLor.BLL.CustomerSrv
{
    public class HairstyleListBLL : IHairstyleListBLL
    {
        private IKh_HairDAL m_dalHair;

        public HairstyleListBLL(IKh_HairDAL dalHair)
        {
            m_dalHair = dalHair;
        }

        public DataTable GetDnoList(string cardNo, string key, DateTime? begin, DateTime? end)
        {
            return m_dalHair.GetDnoList(cardNo, key, begin, end);
        }
    }
}
