// Stand-in for the IC/magnetic card reader the member screens read a card number from (读卡: the
// reader type, port, baud rate and card password come from the store's member settings). No
// reader is attached here: the reader opens and reports no card.
namespace QualeTra.Base
{
    public static class CardReader
    {
        /// <summary>
        /// 读卡号;读到卡时返回 true
        /// </summary>
        public static bool ReadCardNo(string strTypeCode, int iPort, int iRate, string strPwd, out string strCardNo)
        {
            strCardNo = "";
            return false;
        }
    }
}
