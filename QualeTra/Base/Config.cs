/*
 * The system settings DBInitializeForm reads as Config.SysSet, from the program's settings file
 * (Setting.ini, through IniReader, as Setting reads its own): the cloud delivery mode ([SYSTEM]
 * JYWmsFoodMode, None when absent: the store is not joined to the cloud delivery) and the path of
 * the settings file.
 */
using System;

namespace QualeTra.Base
{
    /// <summary>
    /// 云配送对接模式
    /// </summary>
    public enum JYWmsFoodEnum
    {
        /// <summary>
        /// 不对接
        /// </summary>
        None,
        /// <summary>
        /// 对接云配送
        /// </summary>
        YunPeiSong
    }

    /// <summary>
    /// 配置
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 系统设置
        /// </summary>
        public static SysSetConfig SysSet
        {
            get { return new SysSetConfig(); }
        }
    }

    /// <summary>
    /// 系统设置,配置文件 [SYSTEM] 节
    /// </summary>
    public class SysSetConfig
    {
        /// <summary>
        /// 云配送对接模式
        /// </summary>
        public JYWmsFoodEnum JYWmsFoodMode
        {
            get { return (JYWmsFoodEnum)Enum.Parse(typeof(JYWmsFoodEnum), IniReader.Read("SYSTEM", "JYWmsFoodMode", JYWmsFoodEnum.None.ToString()), true); }
        }

        /// <summary>
        /// 配置文件路径
        /// </summary>
        public string ShortconfigPath
        {
            get { return IniReader.FilePath; }
        }
    }
}
