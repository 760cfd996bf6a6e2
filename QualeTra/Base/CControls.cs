/*
 * SendMsgForm's column-name helper of the other program's grid (CControls.DataGridViewEx): the
 * member columns its recipient query returns and their Chinese names.
 */
using System;

namespace CControls
{
    /// <summary>
    /// 会员资料的列名与其中文名
    /// </summary>
    public static class DataGridViewEx
    {
        private static readonly System.Collections.Generic.Dictionary<string, string> s_names =
            new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "CARDNO", "卡号" }, { "NAME", "姓名" }, { "MOB", "手机号" }, { "CARDSUM", "账户余额" }, { "CARDTYPE", "会员卡类" },
            };

        /// <summary>
        /// strOn 为 "on" 时列名换为中文名,否则中文名换回列名;没有对应时原样
        /// </summary>
        public static string ExportChangeMemberInfoColumnEnName(string strColumn, string strOn)
        {
            if (strOn == "on")
            {
                string name;
                return s_names.TryGetValue(strColumn, out name) ? name : strColumn;
            }
            foreach (var kv in s_names)
            {
                if (kv.Value == strColumn)
                {
                    return kv.Key;
                }
            }
            return strColumn;
        }
    }
}
