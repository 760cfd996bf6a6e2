/*
 * Draws a red notification badge on a Label. The constructor sets a red background, white text and
 * centred alignment, and background erasing is turned off. newPrint runs from OnPaint: it fills
 * the client area red, fills an elliptical path in the same red, and draws the text at a fixed
 * offset, so each paint clears the old number before drawing the new one.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace WelteLor.Controls
{
    public class JY1Badge : Label
    {
        private IContainer components = null;

        public JY1Badge()
        {

            this.BackColor = Color.FromArgb(250,0,0);
            this.ForeColor = Color.White;
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
        public JY1Badge(IContainer container) : this()
        {
            // Adds the badge to the container, so the container disposes it with its other
            // components.
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            newPrint(e);
        }
        /// <summary>
        /// Left empty so the base class skips its background fill.
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
        {
        }
        private void newPrint(PaintEventArgs pevent)
        {
            // Declare and instantiate a new System.Drawing.Drawing2D.GraphicsPath object.
            GraphicsPath myPath = new GraphicsPath();

            // Set the smoothing mode to antialias the path.
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Fill in the rectangle to make it easy to see.
            using (SolidBrush backBrush = new SolidBrush(Color.FromArgb(250 ,0, 0)))
                pevent.Graphics.FillRectangle(backBrush, 0,0, this.Width, this.Height);

            Rectangle rect= new Rectangle(0, 0, this.Width, this.Height);
            // Each arc is a quarter of the ellipse inscribed in the whole client rectangle, swept
            // counter-clockwise; the start angles -90, 0, 90 and 180 cover all four quarters.
            myPath.AddArc(rect, -90, -90);
            myPath.AddArc(rect, 0, -90);
            myPath.AddArc(rect, 90, -90);
            myPath.AddArc(rect, 180, -90);

            SolidBrush myBrush = new SolidBrush(Color.FromArgb(250, 0, 0));

            // Fill the arcs in the graphics path.
            pevent.Graphics.FillPath(myBrush, myPath);
            myBrush.Dispose();
            myPath.Dispose();

            // Text starts at (5,2) from the top-left corner, so TextAlign has no effect on this
            // drawing.
            using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
                pevent.Graphics.DrawString(this.Text,this.Font,textBrush ,new Point(5,2));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要删除或修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
		}
		#endregion 
    }
}
