/*
 * Takes one photo with the camera (RegimenSetForm's 拍照): 拍照 draws the camera's frame into the
 * picture box (with no camera Capture says so and nothing is taken); 确定 saves the photo to the
 * capture file (DescPic) and closes with OK.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QualeTra.Base;

namespace QualeTra.Forms
{
    public partial class CaptureImageForm : Form
    {
        public CaptureImageForm()
        {
            InitializeComponent();
        }

        private void gbtnTake_Click(object sender, EventArgs e)
        {
            MemberPhoto.TakePhoto(this, pbPhoto);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (pbPhoto.Image == null)
            {
                MessageBox.Show(this, "还没有拍照。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new Bitmap(pbPhoto.Image).Save(DescPic.Capture, ImageFormat.Jpeg);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
