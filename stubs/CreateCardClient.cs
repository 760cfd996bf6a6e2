// Stand-in for the vendor's WCF service that registers a card made at a cashier machine with the
// chain's server (CreateCard.Server.CashierCreateCard.CreateCardClient, used by HyCardPwdForm in the
// market and chain editions). There is no server behind it: every call fails as a WCF client does
// when its endpoint cannot be reached.
using System.ServiceModel;

namespace CreateCard.Server.CashierCreateCard
{
    public class CreateCardClient
    {
        /// <summary>
        /// 在服务器上创建会员卡
        /// </summary>
        public void AddCreateCard(string strCardID, string strPwd)
        {
            throw new EndpointNotFoundException("会员卡服务器未连接，无法创建会员卡 " + strCardID);
        }

        /// <summary>
        /// 关闭客户端：没有打开的通道，无需释放
        /// </summary>
        public void Close()
        {
        }
    }
}
