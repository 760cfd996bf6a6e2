// Stand-in for the vendor's edition decryptor (DecryptHelper), which is not part of this program:
// it decrypted the edition (SoftTypeEnum value) that Base_Ver.BZ1 holds encrypted, which is
// licensing data. Its algorithm and key are nowhere in the code and none is made here, so this
// stand-in cannot decrypt: every call throws, saying so.
using System;
namespace WelteLor.Common
{
    public static class DecryptHelper
    {
        public static string Decrypt(string strText)
        {
            throw new NotSupportedException("没有版本解密服务：无法解密 Base_Ver.BZ1 中的版本信息");
        }
    }
}
