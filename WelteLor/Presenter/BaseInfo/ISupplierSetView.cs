/*
 * Add/edit form for a supplier: name, phone, bank number, contact, fax, email, address and
 * description are read-write strings, and ID identifies the record.
 */
namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 供应商新增修改界面
    /// </summary>
    public interface ISupplierSetView
    {
        #region 输入

        string SupplierName { get; set; }
        string Phone { get; set; }
        string BankNo { get; set; }
        string UserName { get; set; }
        string FaxNo { get; set; }
        string Email { get; set; }
        string Addr { get; set; }
        string Des { get; set; }

        #endregion
        #region 输出

        string ID { get; }
        #endregion
    }
}
