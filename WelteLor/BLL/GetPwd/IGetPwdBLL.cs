/*
 * Exposes a single read, GetInfo, that yields two strings together as a Tuple.
 */
using System;

namespace WelteLor.BLL.GetPwd
{
    public interface IGetPwdBLL
    {
        Tuple<string, string> GetInfo();
    }
}
