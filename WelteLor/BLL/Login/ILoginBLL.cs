/*
 * Login by name and password or by id, each returning success plus a message. GetFingers adds a
 * DataTable, and DataInit and DataSave round-trip LoginDTOForView.
 */
using WelteLor.DTO.Login;
using System;
using System.Data;

namespace WelteLor.BLL.Login
{
    public interface ILoginBLL
    {
        Tuple<bool, string> LoginByName(string name, string pwd);
        Tuple<bool, string> LoginByID(string id);
        Tuple<bool, string, DataTable> GetFingers();
        LoginDTOForView DataInit();
        void DataSave(LoginDTOForView dto);
        bool IsBackuped();
        void DbTest();
    }
}
