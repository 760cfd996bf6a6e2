/*
 * The images that the custom controls read: JY1Button's default arrow (Next) and JYPageTurn's page
 * buttons (PageTurn). There is no .resx behind them; each is a blank placeholder bitmap made in
 * code on first use and then reused.
 */
using System.Collections.Generic;
using System.Drawing;

namespace WelteLor.Controls.Properties
{
    /// <summary>
    /// 控件使用的图片资源
    /// </summary>
    internal static class Resources
    {
        private static readonly Dictionary<string, Bitmap> s_images = new Dictionary<string, Bitmap>();

        /// <summary>
        /// 按钮右侧的箭头图片
        /// </summary>
        internal static Bitmap Next
        {
            get { return Blank("Next", 16, 16); }
        }

        /// <summary>
        /// 翻页按钮图片
        /// </summary>
        internal static Bitmap PageTurn
        {
            get { return Blank("PageTurn", 16, 16); }
        }

        private static Bitmap Blank(string strName, int iWidth, int iHeight)
        {
            Bitmap bmp;
            if (!s_images.TryGetValue(strName, out bmp))
            {
                // A new Bitmap is fully transparent.
                bmp = new Bitmap(iWidth, iHeight);
                s_images[strName] = bmp;
            }
            return bmp;
        }
    }
}
