/*
 * Plain layout and captions of the service item dialog: InitializeComponent creates and wires the
 * controls, this places them in two columns (fields left, picture right) and captions them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public partial class SrvItemSetForm
    {
        private void LayoutPlain()
        {
            this.groupBox1.Text = "服务项目";
            Place(label1, "项目编号：", 20, 28); Place(tbCode, 110, 25, 160);
            Place(label2, "项目名称：", 20, 62); Place(tbName, 110, 59, 160); Place(label7, "*", 272, 62);
            Place(label3, "拼音简码：", 20, 96); Place(tbJM, 110, 93, 160);
            Place(label4, "价　　格：", 20, 130); Place(tbPrize, 110, 127, 160); Place(label8, "元 *", 272, 130);
            Place(label5, "项目类别：", 20, 164); Place(cmbType, 110, 161, 160); Place(label9, "*", 272, 164);
            Place(label6, "项目说明：", 20, 198); Place(tbDes, 110, 195, 300);
            tbDes.Multiline = true; tbDes.Height = 50;
            Place(label10, "收银设置：", 20, 262);
            cbDiscount.Text = "允许打折"; cbDiscount.Location = new Point(110, 258); cbDiscount.AutoSize = true;
            cbPoint.Text = "允许积分"; cbPoint.Location = new Point(210, 258); cbPoint.AutoSize = true;
            Place(label11, "项目图片：", 300, 28);
            pbImage.Location = new Point(300, 50); pbImage.Size = new Size(110, 110);
            pbImage.SizeMode = PictureBoxSizeMode.Zoom;
            llSetImage.Location = new Point(300, 164); llSetImage.AutoSize = true;
            label12.Visible = false;
            panel1.Visible = panel2.Visible = panel3.Visible = panel4.Visible = false;
            tbPrize.Text = "0.00";
            tbCode.MaxLength = 20; tbName.MaxLength = 50; tbJM.MaxLength = 50;

            gbtnOK.Text = "确定(&O)"; gbtnOK.Size = new Size(80, 28);
            gbExit.Text = "取消(&C)"; gbExit.Size = new Size(80, 28);
            gbExit.CausesValidation = false;
            this.AcceptButton = gbtnOK;
            this.CancelButton = gbExit;
            this.ClientSize = new Size(440, 340);
            this.Text = "服务项目设置";
        }

        private static void Place(Control c, string text, int x, int y)
        {
            c.Text = text;
            c.AutoSize = true;
            c.Location = new Point(x, y);
        }

        private static void Place(Control c, int x, int y, int width)
        {
            c.Location = new Point(x, y);
            c.Width = width;
        }
    }
}
