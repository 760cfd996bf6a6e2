/*
 * The form helpers RegimenSetForm is written on: messages over the owner form, a delayed action on
 * the form's thread, key filters for number boxes, the checks of a number box (empty, or a whole
 * number within bounds), a statement saved through the program's data access, work run on an STA
 * thread (a file dialog needs one) with its result handed on, and a picture file loaded to fit its
 * box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra
{
    /// <summary>
    /// 保存结果
    /// </summary>
    public enum SaveResult
    {
        Failed,
        Success
    }

    /// <summary>
    /// 界面公共方法
    /// </summary>
    public static class clsBase
    {
        public static void ShowMessageInformation(IWin32Window owner, string strMessage)
        {
            MessageBox.Show(owner, strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowMessageError(IWin32Window owner, string strMessage)
        {
            MessageBox.Show(owner, strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowMessageError(string strMessage)
        {
            MessageBox.Show(strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// iMilliseconds 毫秒后在界面线程上执行一次
        /// </summary>
        public static void DelayExec(int iMilliseconds, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = Math.Max(1, iMilliseconds) };
            timer.Tick += delegate
            {
                timer.Stop();
                timer.Dispose();
                action();
            };
            timer.Start();
        }

        /// <summary>
        /// 只接受数字和退格
        /// </summary>
        public static void TextBoxKeyPressNumberOnly(object sender, KeyPressEventArgs e)
        {
            e.Handled = KeyPressModule.OnlyPlusInt(sender, e.KeyChar);
        }

        /// <summary>
        /// 只接受数字、一个小数点和退格
        /// </summary>
        public static void TextBoxKeyPressNumberOnlyAndDot(object sender, KeyPressEventArgs e)
        {
            e.Handled = KeyPressModule.OnlyReceiveNumber(sender, e.KeyChar);
        }

        /// <summary>
        /// 文本框为空时提示 strMessage 并返回 false,有内容时返回 true
        /// </summary>
        public static bool CheckTextBoxIsNull(TextBox tb, string strMessage)
        {
            if (tb.Text.Trim() != "") return true;
            MessageBox.Show(tb.FindForm(), strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            tb.Focus();
            return false;
        }

        /// <summary>
        /// 文本框为空,或为 iMin 到 iMax 之间的整数时返回 true;否则提示(strMessage,空时说明范围)并返回 false
        /// </summary>
        public static bool CheckIntNull(TextBox tb, int iMin, int iMax, string strMessage)
        {
            string strText = tb.Text.Trim();
            int iValue;
            if (strText == "" || (int.TryParse(strText, out iValue) && iValue >= iMin && iValue <= iMax)) return true;
            string strCaption = tb.Tag as string ?? tb.Name;
            MessageBox.Show(tb.FindForm(), strMessage != "" ? strMessage : string.Format("{0}应为 {1} 到 {2} 之间的整数", strCaption, iMin, iMax),
                "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            tb.Focus();
            tb.SelectAll();
            return false;
        }

        /// <summary>
        /// 执行 ParseSqlParameter 得到的语句:成功为 Success;失败为 Failed,原因在 clsDBPulicParam.g_strLastError
        /// </summary>
        public static SaveResult RunInsertOrUpdate(clsDBCommand command, string strID)
        {
            return clsDBPulicParam.g_dbEntity.Run(command, strID) ? SaveResult.Success : SaveResult.Failed;
        }

        /// <summary>
        /// 在 STA 线程上执行 work(当前线程即是 STA 时就地执行),再把结果交给 done
        /// </summary>
        public static void RunMethodInSTAThread<T>(Func<T> work, Action<T> done)
        {
            T result = default(T);
            if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
            {
                result = work();
            }
            else
            {
                Thread thread = new Thread(() => result = work());
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
            done(result);
        }

        /// <summary>
        /// 读图片文件,缩放到 iWidth × iHeight 之内(保持比例);读不到时返回原图。
        /// 其余四个数是原程序缩略图的框,这里不用
        /// </summary>
        public static Image LoadCapImg(Image imgOld, string strFile, int iWidth, int iHeight, int iThumbWidth, int iThumbHeight, int iThumbTop, int iThumbLeft)
        {
            if (string.IsNullOrEmpty(strFile) || !File.Exists(strFile)) return imgOld;
            using (Image img = Image.FromFile(strFile))
            {
                double dScale = Math.Min(1d, Math.Min((double)iWidth / img.Width, (double)iHeight / img.Height));
                return new Bitmap(img, Math.Max(1, (int)(img.Width * dScale)), Math.Max(1, (int)(img.Height * dScale)));
            }
        }
    }

    /// <summary>
    /// 拍照得到的照片文件(CaptureImageForm 保存,正面、侧面、背面各取这一张)
    /// </summary>
    public static class DescPic
    {
        public static readonly string Capture = Path.Combine(Path.GetTempPath(), "QualeTraCapture.jpg");
        public static readonly string Ahead = Capture;
        public static readonly string Side = Capture;
        public static readonly string Behind = Capture;
    }
}
