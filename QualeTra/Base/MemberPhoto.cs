/*
 * The member photo on the member screens: a picture file chosen by the user, or one frame from the
 * camera (Capture, which draws the frame into the picture box; with no camera it says so), and the
 * picture as JPEG bytes for the member's row.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace QualeTra.Base
{
    public static class MemberPhoto
    {
        /// <summary>
        /// 选择图片文件,取消时为 null
        /// </summary>
        public static Image OpenFile(IWin32Window owner)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "选择照片";
                dlg.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dlg.ShowDialog(owner) != DialogResult.OK) return null;
                using (Image img = Image.FromFile(dlg.FileName))
                {
                    return new Bitmap(img);
                }
            }
        }

        /// <summary>
        /// 用摄像头拍照:第一个视频设备的一帧画在照片框上
        /// </summary>
        public static void TakePhoto(Form form, PictureBox pb)
        {
            using (new Capture(0, pb.Width, pb.Height, form, pb, pb))
            {
            }
        }

        public static byte[] ToBytes(Image img)
        {
            if (img == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(img).Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        public static Image FromBytes(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(bytes))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img);
            }
        }
    }
}
