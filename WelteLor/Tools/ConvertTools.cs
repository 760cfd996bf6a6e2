/*
 * The other program's conversion helpers that HyCardTransferForm numbers its transfer with.
 */
using System;

namespace WelteLor.Tools
{
    public static class ConvertTools
    {
        /// <summary>
        /// 生成单号:时间(到毫秒)加四位随机数
        /// </summary>
        public static string GeneratePropertyID()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff") + new Random(Guid.NewGuid().GetHashCode()).Next(10000).ToString("0000");
        }
    }
}
