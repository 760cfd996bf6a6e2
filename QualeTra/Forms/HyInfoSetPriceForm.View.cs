/*
 * The unit-price dialog as the view of MembershipInfoSetPricePresenter: the visit-count item it
 * was opened for and the price typed in.
 */
namespace QualeTra.Forms
{
    public partial class HyInfoSetPriceForm : WelteLor.Presenter.MembershipManagement.IMembershipInfoSetPriceView
    {
        /// <summary>
        /// 计次项目 ID
        /// </summary>
        public string ID
        {
            get { return m_strID; }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public string Money
        {
            get { return tbMoney.Text.Trim(); }
        }
    }
}
