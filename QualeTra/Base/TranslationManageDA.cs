/*
 * Decides whether an island ID appears in the comma-separated Managed list of the settings' ISLAND
 * section.
 */
using System;
using System.Linq;

namespace QualeTra.Base
{
    public static class TranslationManageDA
    {
        /// <summary>
        /// 判断孤岛是否被收银机总孤岛管理：配置文件[ISLAND]节的Managed列出被管理的孤岛
        /// </summary>
        public static bool CheckCashierIslandIDLevel(string strIslandID)
        {
            if (string.IsNullOrEmpty(strIslandID)) return false;
            // Entries are trimmed and compared case-sensitively, so "A1, B2" matches "B2"; a
            // missing key yields one empty entry, which matches nothing.
            return IniReader.Read("ISLAND", "Managed", "").Split(',').Any(s => s.Trim() == strIslandID);
        }
    }
}
