/*
 * Asks before a dictionary entry is added: lists the entries that the chosen type already has (the
 * values DictionarySetPresenter.LoadDictionaryRetValue returns) so the user can see whether the
 * new name is needed, and closes with OK to add it or Cancel to go back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    public class DictionaryRetValueForm : Form
    {
        private JYLable lbTip;
        private ListBox lbValues;
        private JY1Button gbtnOK;
        private JY1Button gbExit;

        /// <summary>
        /// Only the values are listed, in the dictionary's enumeration order, and the keys are
        /// dropped, so two entries with the same value show as two identical lines; an empty
        /// dictionary leaves the list empty.
        /// </summary>
        public DictionaryRetValueForm(Dictionary<String, String> dictRetValue)
        {
            // Must run before the loop, since lbValues is created here.
            InitializeComponent();
            foreach (KeyValuePair<String, String> kv in dictRetValue)
            {
                lbValues.Items.Add(kv.Value);
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return this
            // value; Enter and Esc reach these handlers through AcceptButton and CancelButton.
            DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lbTip = new JYLable();
            this.lbValues = new ListBox();
            this.gbtnOK = new JY1Button();
            this.gbExit = new JY1Button();
            this.SuspendLayout();
            // 
            // lbTip
            // 
            this.lbTip.Location = new Point(10, 10);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new Size(300, 20);
            this.lbTip.Text = "该类型已有以下项目，确定新增吗？";
            // 
            // lbValues
            // 
            this.lbValues.Location = new Point(10, 34);
            this.lbValues.Name = "lbValues";
            this.lbValues.Size = new Size(300, 160);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new Point(110, 204);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(96, 30);
            this.gbtnOK.Text = "确    定";
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new Point(214, 204);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(96, 30);
            this.gbExit.Text = "取    消";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            // 
            // DictionaryRetValueForm
            // 
            this.AcceptButton = this.gbtnOK;
            this.CancelButton = this.gbExit;
            this.ClientSize = new Size(320, 244);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.lbValues);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DictionaryRetValueForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "确认";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 字典数据是否改过
    /// </summary>
    public enum DictionaryDataChangeNO
    {
        No,
        Yes
    }

    /// <summary>
    /// 字典保存后置为 Yes，打开字典窗口的列表据此刷新后置回 No
    /// </summary>
    public static class DictionaryDataChangeForm
    {
        /// <summary>
        /// Public, static and writable, so all code shares this one flag, which starts at No.
        /// </summary>
        public static DictionaryDataChangeNO No = DictionaryDataChangeNO.No;
    }
}
