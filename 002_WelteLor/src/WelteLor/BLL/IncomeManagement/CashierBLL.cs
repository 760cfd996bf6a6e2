using WelteLor.DAL;
using System;
using System.Transactions;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    ///银行回款业务流程
    /// </summary>
    public class CashierBLL : ICashierBLL
    {
        IBase_RegDAL m_dalBaseReg = null;
        IXs_DanDAL m_dalXsDan = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dalBaseReg">挂号服务</param>
        /// <param name="dalXsDan">销售单服务</param>
        public CashierBLL(IBase_RegDAL dalBaseReg, IXs_DanDAL dalXsDan)
        {
            this.m_dalBaseReg = dalBaseReg;
            this.m_dalXsDan = dalXsDan;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CashierBLL()
        {
        }

        /// <summary>
        /// 获取交款人单号
        /// </summary>
        /// <returns>交款人，单号</returns>
        public Tuple<string, string> GetHandDocNo()
        {
            string intMaxNum = this.m_dalBaseReg.GetDocMaxNum();
            string jiaokuanren = Fillzero(intMaxNum);
            string no = string.Format("{0}", DateTime.Now.ToString("yyMMdd") + jiaokuanren);

            return new Tuple<string, string>(jiaokuanren, no);
        }



        private string Fillzero(string str)
        {
            return str.PadLeft(4, '0');
        }
    }
}
