/*
 * One page of the member picker's rows: the columns, source and filter the picker names, its
 * parameters' values, the order, and the page (from 1) of the given size; rowCount gives the
 * number of rows found.
 */
using System.Collections.Generic;
using System.Data;

namespace WelteLor.BLL.CommonForms
{
    public interface IMemberShipItemSelectListBLL
    {
        DataTable GetPage(string fields, string source, string where, string order, IDictionary<string, object> parameters,
            int pageNum, int pageSize, out int rowCount);
    }
}
