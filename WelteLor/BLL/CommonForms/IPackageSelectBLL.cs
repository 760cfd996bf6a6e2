/*
 * The package picker's data: the result of one of its queries as a data set.
 */
using System.Data;

namespace WelteLor.BLL.CommonForms
{
    public interface IPackageSelectBLL
    {
        DataSet GetDataSet(string strSql);
    }
}
