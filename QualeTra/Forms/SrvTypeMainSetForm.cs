/*
 * Builds the dialog's controls, stores the edit mode, category type and record ID, then creates a
 * presenter that is given this form as its view. The presenter reaches the entered values through
 * the ID, LbName and TypeCode properties. Confirming calls the presenter's Save. Only a result of
 * 1 closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WelteLor.Controls;
using WelteLor.Presenter.BaseInfo;
using WelteLor.Common;

namespace QualeTra.Forms
{
    public class SrvTypeMainSetForm : Form, ISrvTypeMainSetView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The ID argument defaults to empty, and a null or empty type falls back to "1". The
        /// presenter is built after these fields are set. In any mode other than ADD it then loads
        /// the record with GetInfo, and the code box is locked so the stored code cannot change.
        /// </summary>
        public SrvTypeMainSetForm(EditTypeEnum eEditType,string strLBType,string strID = "")
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            m_eEditType = eEditType;
            m_strID = strID;
            m_strLBType = strLBType;
            // A null or empty type argument falls back to "1", so the presenter never receives an
            // empty type.
            if (string.IsNullOrEmpty(m_strLBType))
            {
                m_strLBType = "1";
            }

            // Any mode other than AddNew gets the edit caption.
            if (m_eEditType == EditTypeEnum.ADD)
            {
                this.Text = "新增";
            }
            else
            {
                this.Text = "修改";
            }
            // The presenter is created last, after the mode, ID and type fields are already
            // assigned.
            m_presenter = new SrvTypeMainSetPresenter(this);
            // LbType is assigned before GetInfo runs, so the load already sees the resolved type,
            // for example "1" when the caller passed an empty string.
            m_presenter.LbType = m_strLBType;
            if (m_eEditType != EditTypeEnum.ADD)
            {
                m_presenter.GetInfo();
                // 修改时代码不变
                tbLBCode.ReadOnly = true;
            }
        }
        #region "属性"
        /// <summary>
        /// The ADD default is always overwritten by the constructor's eEditType argument.
        /// </summary>
        private WelteLor.Common.EditTypeEnum m_eEditType = WelteLor.Common.EditTypeEnum.ADD;
        /// <summary>
        /// Read-only; it returns an empty string when the caller omitted the constructor's strID
        /// argument.
        /// </summary>
        public string ID
        {
            get { return m_strID; }
        }
        /// <summary>
        /// Two-way, so the presenter can fill the name box when loading as well as read it when
        /// saving; the box holds at most 20 characters.
        /// </summary>
        public string LbName
        {
            get { return tbLBName.Text; }
            set { tbLBName.Text = value; }
        }
        /// <summary>
        /// Read-only here, and the code box accepts at most two characters (MaxLength = 2).
        /// </summary>
        public string TypeCode
        {
            get { return tbLBCode.Text; }
        }
       

        private string m_strLBType = "";
        private string m_strID = "";


        private SrvTypeMainSetPresenter m_presenter = null;

        #endregion
        #region "事件"

        /// <summary>
        /// DialogResult is set before Close so a ShowDialog caller receives Cancel.
        /// </summary>
        private void gbtnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // The first argument is true only in Edit mode. Any result other than 1 leaves the
            // dialog open with its input kept.
            if (m_presenter.Save(m_eEditType == EditTypeEnum.UPDATE, m_strLBType) == 1)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the presenter's LastError text is shown, and the dialog stays open
                // for correction.
                JYMessageBox.Show(m_presenter.LastError);
            }
        }
        #endregion
        #region "组件设计器"
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // Only designer-created components held in the container are disposed here.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// The group box docks to fill the form inside its 5/4 padding, and a fixed single border
        /// with no maximize or minimize box keeps the size fixed.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSet = new WelteLor.Controls.JYGroupBox();
            this.label1 = new WelteLor.Controls.JYLable();
            this.tbLBName = new WelteLor.Controls.JYTextBox();
            this.label3 = new WelteLor.Controls.JYLable();
            this.tbLBCode = new WelteLor.Controls.JYTextBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbtnClose = new WelteLor.Controls.JY1Button();
            this.gbSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSet
            // 
            this.gbSet.isTrueTransparent = false;
            this.gbSet.Controls.Add(this.label1);
            this.gbSet.Controls.Add(this.tbLBName);
            this.gbSet.Controls.Add(this.label3);
            this.gbSet.Controls.Add(this.tbLBCode);
            this.gbSet.Controls.Add(this.gbtnOK);
            this.gbSet.Controls.Add(this.gbtnClose);
            this.gbSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSet.Location = new System.Drawing.Point(5, 4);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(403, 83);
            this.gbSet.TabIndex = 1;
            this.gbSet.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.AutoSizeAW = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.FontStyle = System.Drawing.FontStyle.Bold;
            this.label1.Location = new System.Drawing.Point(3, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 24);
            this.label1.TabIndex = 16;
            this.label1.Text = "类别全称";
            // 
            // tbLBName
            // 
            this.tbLBName.isNumberOnly = false;
            this.tbLBName.Location = new System.Drawing.Point(74, 55);
            this.tbLBName.MaxLength = 20;
            this.tbLBName.Name = "tbLBName";
            this.tbLBName.Size = new System.Drawing.Size(131, 26);
            this.tbLBName.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.AutoSizeAW = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.FontStyle = System.Drawing.FontStyle.Bold;
            this.label3.Location = new System.Drawing.Point(4, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 24);
            this.label3.TabIndex = 14;
            this.label3.Text = "类别代码";
            // 
            // tbLBCode
            // 
            this.tbLBCode.isNumberOnly = false;
            this.tbLBCode.Location = new System.Drawing.Point(74, 22);
            this.tbLBCode.MaxLength = 2;
            this.tbLBCode.Name = "tbLBCode";
            this.tbLBCode.Size = new System.Drawing.Size(131, 26);
            this.tbLBCode.TabIndex = 13;
            // 
            // gbtnOK
            // 
            this.gbtnOK.FlatAppearance.BorderSize = 0;
            this.gbtnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbtnOK.Location = new System.Drawing.Point(226, 15);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.singleButton = true;
            this.gbtnOK.Size = new System.Drawing.Size(71, 29);
            this.gbtnOK.TabIndex = 12;
            this.gbtnOK.Text = "确定(&O)";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbtnClose
            // 
            this.gbtnClose.FlatAppearance.BorderSize = 0;
            this.gbtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbtnClose.Location = new System.Drawing.Point(308, 15);
            this.gbtnClose.Name = "gbtnClose";
            this.gbtnClose.singleButton = true;
            this.gbtnClose.Size = new System.Drawing.Size(71, 29);
            this.gbtnClose.TabIndex = 11;
            this.gbtnClose.Text = "取消(&C)";
            this.gbtnClose.Click += new System.EventHandler(this.gbtnClose_Click);
            // 
            // SrvTypeMainSetForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(413, 91);
            this.Controls.Add(this.gbSet);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SrvTypeMainSetForm";
            this.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务类别";
            this.gbSet.ResumeLayout(false);
            this.gbSet.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private JY1Button gbtnClose;

        private JY1Button gbtnOK;

        private JYGroupBox gbSet;

        private JYTextBox tbLBName;

        private JYLable label3;

        /// <summary>
        /// This box is made read-only in the constructor for every mode except ADD; TypeCode reads
        /// its text.
        /// </summary>
        private JYTextBox tbLBCode;

        private JYLable label1;

    }
}
