/*
 * Gives IRegisterBLL an implementation with only a public parameterless constructor and no members
 * or state of its own.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using System.Transactions;
using WelteLor.Model;

namespace WelteLor.BLL.BaseInfo
{
    public class RegisterBLL:IRegisterBLL

    {
        public RegisterBLL() { }
    }
}
