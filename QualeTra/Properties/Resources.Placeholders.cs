/*
 * The program ships no .resx, so Resources.ResourceManager is a PlaceholderResourceManager: every
 * image name gives a blank transparent bitmap (the same instance each time, since RegimenSetForm
 * compares images by reference), "icon" gives the stock application icon, and the message names
 * give short Chinese texts. This file adds the names that the code reads and that
 * Resources.Designer.cs lacks, in the same style.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace QualeTra.Properties
{
    public partial class Resources
    {
        /// <summary>
        /// Looks the name up in ResourceManager under resourceCulture and casts the result to
        /// Bitmap. A name whose object is not a Bitmap throws InvalidCastException, and a null
        /// result comes back as null.
        /// </summary>
        private static Bitmap Image(string strName)
        {
            return (Bitmap)ResourceManager.GetObject(strName, resourceCulture);
        }

        /// <summary>
        /// Looks the name up under resourceCulture. PlaceholderResourceManager answers any name it
        /// has no text for with the name itself, so a missing entry shows as its key, not as null.
        /// </summary>
        private static string Text(string strName)
        {
            return ResourceManager.GetString(strName, resourceCulture);
        }

        public static Bitmap Add { get { return Image("Add"); } }
        public static Bitmap addinfo { get { return Image("addinfo"); } }
        public static Bitmap Btn_DAORU { get { return Image("Btn_DAORU"); } }
        public static Bitmap Btn_DIR { get { return Image("Btn_DIR"); } }
        public static Bitmap Btn_EXCEL { get { return Image("Btn_EXCEL"); } }
        public static Bitmap button { get { return Image("button"); } }
        public static Bitmap card_add { get { return Image("card_add"); } }
        public static Bitmap card_exchange { get { return Image("card_exchange"); } }
        public static Bitmap delete { get { return Image("delete"); } }
        public static Bitmap delete_ { get { return Image("delete_"); } }
        public static Bitmap exit { get { return Image("exit"); } }
        public static Bitmap icon_edit { get { return Image("icon_edit"); } }
        public static Bitmap modify { get { return Image("modify"); } }
        public static Bitmap MsgIcoError { get { return Image("MsgIcoError"); } }
        public static Bitmap open { get { return Image("open"); } }
        public static Bitmap @out { get { return Image("out"); } }
        public static Bitmap picAhead { get { return Image("picAhead"); } }
        public static Bitmap picBehind { get { return Image("picBehind"); } }
        public static Bitmap picSide { get { return Image("picSide"); } }
        public static Bitmap PutFinger { get { return Image("PutFinger"); } }
        public static Bitmap query { get { return Image("query"); } }
        public static Bitmap save { get { return Image("save"); } }
        public static Bitmap yledge010 { get { return Image("yledge010"); } }
        public static Bitmap _1_521313 { get { return Image("1_521313"); } }
        public static Bitmap _2_521313114 { get { return Image("2_521313114"); } }
        public static Bitmap 查询 { get { return Image("查询"); } }
        public static Bitmap 确定 { get { return Image("确定"); } }
        public static Bitmap 退出 { get { return Image("退出"); } }

        /// <summary>
        /// Read straight from ResourceManager rather than through Image. With
        /// PlaceholderResourceManager, "icon" is the one key that yields an Icon, and the Bitmap
        /// cast in Image would throw on it.
        /// </summary>
        public static Icon icon { get { return (Icon)ResourceManager.GetObject("icon", resourceCulture); } }

        /// <summary>
        /// All eight message properties use keys present in s_texts, so with the placeholder
        /// manager they get the stored texts and never fall back to their own names.
        /// </summary>
        public static string ItemUnit { get { return Text("ItemUnit"); } }
        public static string RatioUnit { get { return Text("RatioUnit"); } }
        public static string Tip { get { return Text("Tip"); } }
        public static string pleaseInput { get { return Text("pleaseInput"); } }
        public static string pleaseInputDiscountValue { get { return Text("pleaseInputDiscountValue"); } }
        public static string pleaseInputPointValue { get { return Text("pleaseInputPointValue"); } }
        public static string pleaseNumber { get { return Text("pleaseNumber"); } }
        public static string pleaseSelectCard { get { return Text("pleaseSelectCard"); } }
    }

    /// <summary>
    /// 无 .resx 时的资源:图片为空白占位图,文字为内置文本
    /// </summary>
    internal class PlaceholderResourceManager : global::System.Resources.ResourceManager
    {
        /// <summary>
        /// Texts for the message keys. The lookup is case-sensitive, so "tip" would not match "Tip"
        /// and would come back as "tip".
        /// </summary>
        private static readonly Dictionary<string, string> s_texts = new Dictionary<string, string>
        {
            { "Tip", "提示" },
            { "ItemUnit", "分" },
            { "RatioUnit", "%" },
            { "pleaseInput", "请输入内容" },
            { "pleaseInputDiscountValue", "请输入折扣值" },
            { "pleaseInputPointValue", "请输入积分值" },
            { "pleaseNumber", "请输入数字" },
            { "pleaseSelectCard", "请选择会员卡" },
        };

        /// <summary>
        /// One object per key, created on first request and reused afterwards. For example, two
        /// reads of Resources.save return the same Bitmap instance. All access goes through the
        /// lock in GetObject.
        /// </summary>
        private readonly Dictionary<string, object> m_objects = new Dictionary<string, object>();

        public override object GetObject(string name)
        {
            // Forwards with a null culture. The culture plays no part in the lookup either way.
            return GetObject(name, null);
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            lock (m_objects)
            {
                object obj;
                // A key not seen yet gets a new object, which is stored before it is returned, so
                // every later call gets that instance. A null name makes TryGetValue throw
                // ArgumentNullException.
                if (!m_objects.TryGetValue(name, out obj))
                {
                    // Only "icon" gets an Icon, a 16×16 one built from SystemIcons.Application.
                    // Every other key, known or not, gets a new blank 16×16 Bitmap.
                    obj = name == "icon" ? (object)new Icon(SystemIcons.Application, 16, 16) : new Bitmap(16, 16);
                    m_objects[name] = obj;
                }
                return obj;
            }
        }

        public override string GetString(string name)
        {
            return GetString(name, null);
        }

        public override string GetString(string name, CultureInfo culture)
        {
            string str;
            // The culture is ignored. The stored text is returned if the key has one; otherwise
            // the key itself is returned. For example, "Tip" gives "提示" and "Save" gives "Save". A
            // null name throws from TryGetValue.
            return s_texts.TryGetValue(name, out str) ? str : name;
        }
    }
}
