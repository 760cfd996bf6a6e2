/*
 * Implements the view behind SrvItemSetPresenter for a dialog that adds or edits one service item.
 * The constructor records the mode, item ID and default category, creates the presenter and builds
 * the controls. DataInit then lets the presenter fill the form, which it does through the view
 * properties. Key handlers restrict the price and code input, and typing a name refills the
 * abbreviation. On OK the presenter adds or updates the item, reading every field from the form's
 * properties, the picture shown included (none shown saves none).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Presenter.BaseInfo;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    public partial class SrvItemSetForm : Form, ISrvItemSetView
    {
        private EditTypeEnum m_eEditType;
        private string m_strID;
        /// <summary>
        /// The picture's last change: the image link sets it to ADD or DEL, and gbtnOK_Click can set
        /// it again just before saving. The save does not read it; the presenter takes the picture shown.
        /// </summary>
        private EditTypeEnum m_eImageEditType;
        private string m_strDefaultTypeID;
        private SrvItemSetPresenter m_presenter;

        private IContainer components;
        private JYGroupBox groupBox1;
        private JYLable label7;
        private JYLable label6;
        private JYLable label5;
        private JYLable label4;
        private JYLable label3;
        private JYLable label2;
        private JYLable label1;
        private JYLable label12;
        private JYLable label10;
        private JYLable label9;
        private JYLable label8;
        private JYTextBox tbCode;
        private JYTextBox tbDes;
        private JYTextBox tbJM;
        private JYTextBox tbPrize;
        private JYTextBox tbName;
        private JYCheckBox cbDiscount;
        private JYComboBox cmbType;
        private JYLable label11;
        private PictureBox pbImage;
        private JYCheckBox cbPoint;
        private JYLinkLable llSetImage;
        private JYPanel panel3;
        private JYPanel panel2;
        private JYPanel panel1;
        private JYPanel panel4;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private FlowLayoutPanel flowLayoutPanel1;

        public string ID
        {
            get { return m_strID; }
        }

        public string BM
        {
            get { return tbCode.Text; }
            set { tbCode.Text = value; }
        }

        public string SrvName
        {
            get { return tbName.Text; }
            set { tbName.Text = value; }
        }

        public string PinYin
        {
            get { return tbJM.Text; }
            set { tbJM.Text = value; }
        }

        public string Price
        {
            get { return tbPrize.Text; }
            set { tbPrize.Text = value; }
        }

        public string Des
        {
            get { return tbDes.Text; }
            set { tbDes.Text = value; }
        }

        public string TypeID
        {
            get { return cmbType.SelectedValue == null ? "" : cmbType.SelectedValue.ToString(); }
            set { cmbType.SelectedValue = value; }
        }

        public string IsDiscount
        {
            // A checked box yields "1", or the string form of GetDiscount() when Isa13 is set. An
            // unchecked box always yields "0". The setter ticks the box only for the exact value
            // "1".
            get { return cbDiscount.Checked ? "1" : "0"; }
            set { cbDiscount.Checked = value.Equals("1"); }
        }

        public string IsPoint
        {
            get { return cbPoint.Checked ? "1" : "0"; }
            set { cbPoint.Checked = value.Equals("1"); }
        }

        public Image Picture
        {
            get { return pbImage.Image; }
            set 
            {
                if (value != null)
                {
                    // The image is resized to the box's height and width, in that argument order,
                    // before it is shown.
                    pbImage.Image = value;

                    // With a picture shown, the link moves directly below the box. Without one, it
                    // sits on the box's own location and shows the set-picture text that
                    // llSetImage_LinkClicked tests for.
                    llSetImage.Location = new Point(pbImage.Location.X, pbImage.Location.Y + pbImage.Height);

                    llSetImage.Text = "删除图片";
                    llSetImage.Visible = true;
                }
                else
                {
                    pbImage.Image = null;
                    llSetImage.Location = new Point(pbImage.Location.X, pbImage.Location.Y + pbImage.Height);

                    llSetImage.Text = "设置图片";

                    llSetImage.Visible = true;
                }
            }
        }

        /// <summary>
        /// 绑定服务类型（带有默认选项）
        /// </summary>
        public IList<ILookupDTO> TypeTree
        {
            set
            {
                // Builds an extra default entry. Its ID and display text depend on whether
                // itemType equals the literal compared here. It goes at the end of the list, so
                // index 0 stays the first item the caller supplied.
                // The category list as the presenter gives it: main categories with their
                // sub-categories under them.
                List<ILookupDTO> dto = value.ToList();
                cmbType.DisplayMember = "Text";
                cmbType.ValueMember = "ID";
                cmbType.DataSource = dto;
                cmbType.SetGeneral<ILookupDTO>();
                cmbType.SelectedIndex = 0;
            }
        }

        public SrvItemSetForm(EditTypeEnum eEditType, string strDefaultTypeID, string strItemID = "")
        {
            m_eEditType = eEditType;
            m_strDefaultTypeID = strDefaultTypeID;
            m_strID = strItemID;
            m_presenter = new SrvItemSetPresenter(this);

            // DataInit must run after InitializeComponent because it writes to cmbType and tbCode,
            // and the presenter fills the form through the view properties.
            InitializeComponent();
            DataInit();

            System.Diagnostics.Trace.WriteLine(String.Format("打开{0}进行{1}", this.Text, eEditType == EditTypeEnum.UPDATE ? "编辑" : eEditType == EditTypeEnum.ADD ? "添加" : "其他"), this.Text);
        }

        private void DataInit()
        {
            switch (m_eEditType)
            {
                case EditTypeEnum.UPDATE:
                    m_presenter.InitDataComponent(m_strID);
                    break;
                case EditTypeEnum.ADD:
                    m_presenter.InitDataComponent();
                    IsDiscount = "1";
                    IsPoint = "1";
                    // The default category is applied after InitDataComponent, so it wins over any
                    // selection that call leaves, such as index 0 from the TypeTree setter.
                    TypeID = m_strDefaultTypeID;
                    tbCode.Text = m_presenter.GetItemCode();
                    break;
            }
        }

        private void tbPrize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (char 8) and '.' get through.
            if ((e.KeyChar > '9' || e.KeyChar < '0') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // A dot is blocked when the box is empty, already has a dot, or the caret is at
            // position 0. So "12" followed by '.' gives "12.", while a second dot in "1.5" is
            // dropped.
            if (e.KeyChar == '.' && (tbPrize.Text == "" || tbPrize.Text.IndexOf('.') >= 0 || tbPrize.SelectionStart == 0))
            {
                e.Handled = true;
            }
        }

        private void tbName_Leave(object sender, EventArgs e)
        {
            // In edit mode the abbreviation stays as loaded or typed. Otherwise, leaving the name
            // box replaces whatever tbName_TextChanged produced with the presenter's result.
            if (m_eEditType != EditTypeEnum.UPDATE)
            {
                tbJM.Text = m_presenter.GetItemPinYin();
            }          
        }
        #region 新增或编辑
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // In edit mode the picture mode becomes UPDATE here whatever the link set earlier.
            // In add mode it becomes ADD only if a picture is shown, and otherwise keeps the
            // link's value.
            if (m_eEditType == EditTypeEnum.UPDATE)
            {
                m_eImageEditType = EditTypeEnum.UPDATE;
            }
            else if (Picture != null)
            {
                m_eImageEditType = EditTypeEnum.ADD;
            }
            System.Diagnostics.Trace.WriteLine(String.Format("保存网络服务项目管理：服务项目（{0}）", this.SrvName), "");
            AddOrUpdate();
            if (DialogResult == DialogResult.OK)
            Close();
        }

        private void AddOrUpdate()
        {
            // The presenter reads every field, the picture included, from this form
            Tuple<bool, string> ret = m_eEditType == EditTypeEnum.UPDATE ? m_presenter.Update() : m_presenter.Add();
            if (!ret.Item1)
            {
                JYMessageBox.Show(ret.Item2);
                return;
            }
            DialogResult = DialogResult.OK;
        }
        #endregion
        private void llSetImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link text doubles as the picture state. The set-picture text means none is
            // chosen yet, and any other text means clicking removes the current one.
            if (llSetImage.Text == "设置图片")
            {
                System.Windows.Forms.DialogResult dialogResult;
                Image image = null;
                using (OpenFileDialog ofd = new OpenFileDialog { Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
                {
                    dialogResult = ofd.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                        image = Image.FromFile(ofd.FileName);
                }
                // A null result from the file picker leaves both the picture and its mode
                // unchanged.
                if (null != image)
                {
                    Picture = image;
                    m_eImageEditType = EditTypeEnum.ADD;
                }
            }
            else
            {
                Picture = null;
                m_eImageEditType = EditTypeEnum.DEL;
            }
        }

        private void tbCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is always allowed. For other keys, CheckKeyPress returning true blocks the
            // key.
            if (e.KeyChar != 8)
            {
                e.Handled = !char.IsLetterOrDigit(e.KeyChar);
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Trace.WriteLine("关闭"+this.Text, "");
            DialogResult = DialogResult.Cancel;
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // This runs on every change, including when SrvName is set in code. A caller that sets
            // both SrvName and PinYin must set PinYin second, or it gets overwritten.
            tbJM.Text = ChineseSpell.FirstLetters(tbName.Text);
        }

        private void tbPrize_Enter(object sender, EventArgs e)
        {
            // Clears the zero placeholder so typing starts from an empty box. Any other value is
            // kept for editing.
            tbPrize.Text = tbPrize.Text == "0.00" ? "" : tbPrize.Text;
        }
        /// <summary>
        /// 检查价格 不能为NULL 并添加格式"0.00"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbPrize_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbPrize.Text == "")
            {
                // Cancelling keeps focus in the price box until it holds a value.
                e.Cancel = true;
                JYMessageBox.ShowError("价格不能为空", "提示");
                return;
            }
            // N2 also adds current-culture group separators, so "1234" becomes "1,234.00" and
            // "12.5" becomes "12.50".
            tbPrize.Text = String.Format("{0:N2}", Convert.ToDecimal(tbPrize.Text));//转换格式：0.00
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and sets the form as a fixed, centred dialog. It wires the key,
        /// text, focus, validating, link and click handlers used above. The button panel flows
        /// right to left, so gbExit, added first, appears rightmost with gbtnOK to its left.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new JYGroupBox();
            this.label7 = new JYLable();
            this.label6 = new JYLable();
            this.label5 = new JYLable();
            this.label4 = new JYLable();
            this.label3 = new JYLable();
            this.label2 = new JYLable();
            this.label1 = new JYLable();
            this.label12 = new JYLable();
            this.label10 = new JYLable();
            this.label9 = new JYLable();
            this.label8 = new JYLable();
            this.label11 = new JYLable();
            this.tbCode = new JYTextBox();
            this.tbDes = new JYTextBox();
            this.tbJM = new JYTextBox();
            this.tbPrize = new JYTextBox();
            this.tbName = new JYTextBox();
            this.cbDiscount = new JYCheckBox();
            this.cmbType = new JYComboBox();
            this.pbImage = new PictureBox();
            this.cbPoint = new JYCheckBox();
            this.llSetImage = new JYLinkLable();
            this.panel3 = new JYPanel();
            this.panel2 = new JYPanel();
            this.panel1 = new JYPanel();
            this.panel4 = new JYPanel();
            this.gbExit = new JY1Button();
            this.gbtnOK = new JY1Button();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pbImage)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.tbCode);
            this.groupBox1.Controls.Add(this.tbName);
            this.groupBox1.Controls.Add(this.tbJM);
            this.groupBox1.Controls.Add(this.tbPrize);
            this.groupBox1.Controls.Add(this.tbDes);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.cbDiscount);
            this.groupBox1.Controls.Add(this.cbPoint);
            this.groupBox1.Controls.Add(this.pbImage);
            this.groupBox1.Controls.Add(this.llSetImage);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel4);

            this.label1.Name = "label1";
            this.label2.Name = "label2";
            this.label3.Name = "label3";
            this.label4.Name = "label4";
            this.label5.Name = "label5";
            this.label6.Name = "label6";
            this.label7.Name = "label7";
            this.label8.Name = "label8";
            this.label9.Name = "label9";
            this.label10.Name = "label10";
            this.label11.Name = "label11";
            this.label12.Name = "label12";

            this.tbCode.Name = "tbCode";
            this.tbCode.KeyPress += new KeyPressEventHandler(this.tbCode_KeyPress);

            this.tbName.Name = "tbName";
            this.tbName.TextChanged += new EventHandler(this.tbName_TextChanged);
            this.tbName.Leave += new EventHandler(this.tbName_Leave);

            this.tbJM.Name = "tbJM";

            this.tbPrize.Name = "tbPrize";
            this.tbPrize.Enter += new EventHandler(this.tbPrize_Enter);
            this.tbPrize.KeyPress += new KeyPressEventHandler(this.tbPrize_KeyPress);
            this.tbPrize.Validating += new CancelEventHandler(this.tbPrize_Validating);

            this.tbDes.Name = "tbDes";

            this.cmbType.Name = "cmbType";
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;

            this.cbDiscount.Name = "cbDiscount";
            this.cbPoint.Name = "cbPoint";

            this.pbImage.Name = "pbImage";
            this.pbImage.BorderStyle = BorderStyle.FixedSingle;
            this.pbImage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbImage.TabStop = false;

            this.llSetImage.Name = "llSetImage";
            this.llSetImage.Text = "设置图片";
            this.llSetImage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llSetImage_LinkClicked);

            this.panel1.Name = "panel1";
            this.panel2.Name = "panel2";
            this.panel3.Name = "panel3";
            this.panel4.Name = "panel4";

            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);

            this.gbExit.Name = "gbExit";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);

            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.Controls.Add(this.gbExit);
            this.flowLayoutPanel1.Controls.Add(this.gbtnOK);

            this.groupBox1.Dock = DockStyle.Fill;

            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SrvItemSetForm";

            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pbImage)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            LayoutPlain();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
