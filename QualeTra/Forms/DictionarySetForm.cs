/*
 * Dialog that collects a dictionary type and a name, and hands the actual save to a
 * DictionarySetPresenter that uses this form as its view. The presenter reads ID, DictTypeID and
 * DictName, and fills the type list through DictTypes. Clicking OK checks the inputs and may ask
 * for confirmation of a return-value list. AddOrUpdate then saves through the presenter and
 * reports the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WelteLor.Presenter.BaseInfo;
using WelteLor.DTO;
using WelteLor.Common;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    public class DictionarySetForm : Form, IDictionarySetView
    {
        /// <summary>
        /// Set once in the constructor. An 编辑 value skips the return-value confirmation, and the
        /// value is also passed on to presenter.AddOrUpdate.
        /// </summary>
        private EditTypeEnum m_eEditType;

        #region View接口属性/方法

        public String ID { get { return m_strID; } }
        public String DictTypeID
        {
            // The chosen type; before the types are loaded, the type the form was opened with.
            get { return cmbType.SelectedValue == null ? m_strTypeID : cmbType.SelectedValue.ToString(); }
        }
        public String DictName
        {
            set
            {
                tbName.Text = value;
            }
            get
            {
                return tbName.Text.Trim();
            }
        }
        public IList<ILookupDTO> DictTypes
        {
            set
            {
                cmbType.DisplayMember = "Text";
                cmbType.ValueMember = "Value";
                cmbType.DataSource = value;
                // Index 0 is selected only for a non-empty list, because setting SelectedIndex on
                // an empty data source would throw.
                if (value != null && value.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
                // The type the form was opened with is chosen when it is in the list.
                if (!string.IsNullOrEmpty(m_strTypeID))
                {
                    cmbType.SelectedValue = m_strTypeID;
                }
            }
        }
        #endregion

        #region 私有成员
        private String m_strID;
        private String m_strTypeID;
        private DictionarySetPresenter presenter;
        #endregion

        #region 控件
        private IContainer components;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private JYGroupBox gbInfo;
        private JYTextBox tbName;
        private JYComboBox cmbType;
        private JYLable label7;
        private JYLable label3;
        private JYLable label1;
        #endregion

        #region 构造部分

        public DictionarySetForm(EditTypeEnum eEditType, String strTypeID, String strID)
        {
            InitializeComponent();

            m_eEditType = eEditType;
            m_strID = strID;
            m_strTypeID = strTypeID;
            // The presenter is created last, so ID, type ID and edit mode are already set if it
            // reads them while being built.
            presenter = new DictionarySetPresenter(this);
            presenter.GetDicTypes();
            if (m_eEditType != EditTypeEnum.ADD)
            {
                // An entry keeps its type; only the name changes.
                cmbType.Enabled = false;
                presenter.GetInfo();
            }
        }

        #endregion

        #region 主动事件
        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it with Cancel.
            DialogResult = DialogResult.Cancel;
        }
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (cmbType.Text.Length == 0)
            {
                MessageBox.Show("请选择字典类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (tbName.Text.Length == 0)
            {
                MessageBox.Show("请填写字典名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                ILookupDTO dto = cmbType.SelectedItem as ILookupDTO;
                // The confirmation step runs only when adding and the type is not 日志类型. For
                // example, editing any entry, or adding a 日志类型 entry, saves at once.
                if (dto.Text != "日志类型" && m_eEditType != EditTypeEnum.UPDATE)
                {
                    Dictionary<String, String> dictRetValue = presenter.LoadDictionaryRetValue(dto.ID);
                    // A null result means there is no list to confirm, so the entry is saved
                    // directly. If the confirmation dialog is closed without OK, nothing is saved.
                    if (dictRetValue != null)
                    {
                        using (DictionaryRetValueForm f = new DictionaryRetValueForm(dictRetValue))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                AddOrUpdate();
                            }
                        }
                    }
                    else
                    {
                        AddOrUpdate();
                    }
                }
                else
                {
                    AddOrUpdate();
                }
            }
        }
        private void AddOrUpdate()
        {
            if (presenter.AddOrUpdate(m_eEditType))
            {
                MessageBox.Show("保存成功！");
                // The shared change flag is raised only after a successful save. The dialog stays
                // open because DialogResult is not set here.
                DictionaryDataChangeForm.No = DictionaryDataChangeNO.Yes;
            }
            else
            {
                MessageBox.Show("保存不成功！" + presenter.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the child controls are added, and this method also wires the
        /// two button click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new JY1Button();
            this.gbtnOK = new JY1Button();
            this.gbInfo = new JYGroupBox();
            this.tbName = new JYTextBox();
            this.cmbType = new JYComboBox();
            this.label7 = new JYLable();
            this.label3 = new JYLable();
            this.label1 = new JYLable();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(262, 136);
            this.gbExit.Size = new System.Drawing.Size(96, 32);
            this.gbExit.Text = "关    闭";
            this.gbExit.Name = "gbExit";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(150, 136);
            this.gbtnOK.Size = new System.Drawing.Size(96, 32);
            this.gbtnOK.Text = "保    存";
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.tbName);
            this.gbInfo.Controls.Add(this.cmbType);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Location = new System.Drawing.Point(10, 8);
            this.gbInfo.Size = new System.Drawing.Size(348, 118);
            this.gbInfo.Text = "字典信息";
            this.gbInfo.Name = "gbInfo";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(110, 66);
            this.tbName.Size = new System.Drawing.Size(210, 21);
            this.tbName.TabIndex = 1;
            this.tbName.Name = "tbName";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(110, 30);
            this.cmbType.Size = new System.Drawing.Size(210, 20);
            this.cmbType.TabIndex = 0;
            this.cmbType.Name = "cmbType";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 33);
            this.label7.Size = new System.Drawing.Size(84, 20);
            this.label7.Text = "字典类型:";
            this.label7.Name = "label7";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 69);
            this.label3.Size = new System.Drawing.Size(84, 20);
            this.label3.Text = "字典名称:";
            this.label3.Name = "label3";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(10, 96);
            this.label1.Size = new System.Drawing.Size(320, 18);
            this.label1.Text = "同一类型中名称不能重复";
            this.label1.Name = "label1";
            // 
            // DictionarySetForm
            // 
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbExit);
            this.Controls.Add(this.gbtnOK);
            this.AcceptButton = this.gbtnOK;
            this.ClientSize = new System.Drawing.Size(370, 180);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "字典信息";
            this.Name = "DictionarySetForm";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
