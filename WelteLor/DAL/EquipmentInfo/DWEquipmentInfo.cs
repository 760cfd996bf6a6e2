/*
 * The other program's equipment settings file (SystemConfig.xml beside the program), as
 * LoginUsersSetForm reads it: the system settings (SystemSet) deserialized from the file, or the
 * defaults when there is no file.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace WelteLor.DAL
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public class SystemSet
    {
        /// <summary>
        /// 复核设置:改为总管身份需副总以上权限
        /// </summary>
        public bool Fh_Set { get; set; }
    }
}

namespace WelteLor.DAL.EquipmentInfo
{
    public static class DWEquipmentInfo
    {
        /// <summary>
        /// 系统设置文件
        /// </summary>
        public static string PubSystemConfigXmlPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemConfig.xml"); }
        }

        public static WelteLor.DAL.SystemSet SystemSet(string strPath)
        {
            if (!File.Exists(strPath))
            {
                return new WelteLor.DAL.SystemSet();
            }
            using (FileStream fs = File.OpenRead(strPath))
            {
                return (WelteLor.DAL.SystemSet)new XmlSerializer(typeof(WelteLor.DAL.SystemSet)).Deserialize(fs);
            }
        }
    }
}
