/*
 * A short notice that closes by itself: AlertBox.Show puts the text beside its icon's sign in a
 * small box over the active window for the given milliseconds (a click or a key closes it sooner)
 * and returns when it has closed. The window's events are handled while it waits.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 提示的类型
    /// </summary>
    public enum AlertBoxIcon
    {
        Succeed,
        Warn,
        Error
    }

    /// <summary>
    /// 自动关闭的提示
    /// </summary>
    public static class AlertBox
    {
        public static void Show(string text, AlertBoxIcon icon, int milliseconds)
        {
            using (Form box = new Form())
            {
                Label label = new Label();
                label.Dock = DockStyle.Fill;
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.Text = (icon == AlertBoxIcon.Succeed ? "√ " : icon == AlertBoxIcon.Warn ? "! " : "× ") + text;
                label.ForeColor = icon == AlertBoxIcon.Succeed ? Color.DarkGreen : icon == AlertBoxIcon.Warn ? Color.DarkOrange : Color.Red;
                label.Click += delegate { box.Close(); };
                box.Controls.Add(label);
                box.FormBorderStyle = FormBorderStyle.FixedSingle;
                box.ControlBox = false;
                box.ShowInTaskbar = false;
                box.KeyPreview = true;
                box.KeyDown += delegate { box.Close(); };
                box.BackColor = Color.White;
                box.ClientSize = new Size(Math.Max(200, TextRenderer.MeasureText(label.Text, label.Font).Width + 40), 60);
                Form owner = Form.ActiveForm;
                box.StartPosition = FormStartPosition.Manual;
                Rectangle area = owner == null ? Screen.PrimaryScreen.WorkingArea : owner.Bounds;
                box.Location = new Point(area.X + (area.Width - box.Width) / 2, area.Y + (area.Height - box.Height) / 2);
                box.Show(owner);
                Stopwatch sw = Stopwatch.StartNew();
                while (box.Visible && sw.ElapsedMilliseconds < milliseconds)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                box.Close();
            }
        }
    }
}
