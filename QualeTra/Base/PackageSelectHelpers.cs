/*
 * The package picker's helpers: its grid header painter (DataGridViewPainterHelper), its grid sizes
 * (WindowSettings) and the login's setting whether the UV groups have their own tab (LogonInfo,
 * [SYSTEM] UVHaveGY in the settings file, "1" when unset).
 */
using System.Drawing;
using System.Windows.Forms;
using QualeTra.Base;

namespace QualeTra
{
    public class DataGridViewPainterHelper
    {
        /// <summary>
        /// 表头:不用系统样式,居中,浅色底
        /// </summary>
        public void addHeaderDrawMethod(DataGridView dgv)
        {
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(222, 235, 247);
        }
    }

    public static class WindowSettings
    {
        /// <summary>
        /// 表格行高
        /// </summary>
        public const int DGVRowSize = 25;

        /// <summary>
        /// 表头高
        /// </summary>
        public const int DGVHeaderSize = 30;
    }

    public static class LogonInfo
    {
        public static string UVHaveGY
        {
            get { return IniReader.Read("SYSTEM", "UVHaveGY", "1"); }
        }
    }
}
