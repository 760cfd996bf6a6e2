/*
 * GetHandDocNo yields two strings together as one Tuple for cashier use.
 */
using System;

namespace WelteLor.BLL.IncomeManagement
{
    public interface ICashierBLL
    {
        Tuple<string, string> GetHandDocNo();
    }
}
