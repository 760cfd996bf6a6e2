/*
 * Dialog that records which kind of import it was created for, and lays out a result text box
 * inside a group box together with a progress bar. When shown it names the kind of import in its
 * caption and result box; the importer steps the progress bar and adds the result's lines.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
	public partial class ImportViewForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set once in the constructor from the caller's argument; nothing else in the class writes
		/// it.
		/// </summary>
		private ImportTypeEnum m_eType;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox tbResult;
		private System.Windows.Forms.GroupBox gbResult;
		/// <summary>
		/// This is the only public control, so code outside the form can reach the progress bar
		/// directly.
		/// </summary>
		public System.Windows.Forms.ProgressBar pbProgress;

		public ImportViewForm(ImportTypeEnum eType)
		{
			// Stored before InitializeComponent runs, so the import type is already set during
			// designer setup.
			m_eType = eType;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 添加一行导入结果
		/// </summary>
		public void AddResult(string strLine)
		{
			tbResult.AppendText(strLine + Environment.NewLine);
		}

		private void ImportViewForm_Shown(object sender, EventArgs e)
		{
			switch (m_eType)
			{
				case ImportTypeEnum.SRV: ImportSrv(); break;
				case ImportTypeEnum.PRO: ImportPro(); break;
				case ImportTypeEnum.CARD: ImportCard(); break;
				case ImportTypeEnum.COUNT: ImportJC(); break;
				case ImportTypeEnum.MEMBERSHIP: ImportMembership(); break;
			}
		}

		private void ShowKind(string strKind)
		{
			Text = "导入" + strKind;
			gbResult.Text = strKind + "导入结果";
			tbResult.Text = "导入" + strKind + "：" + Environment.NewLine + tbResult.Text;
		}

		private void ImportSrv()
		{
			ShowKind("服务项目");
		}

		private void ImportPro()//导入产品
		{
			ShowKind("产品");
		}

		private void ImportCard()
		{
			ShowKind("会员卡");
		}

		private void ImportMembership()
		{
			ShowKind("套餐");
		}

		private void ImportJC()
		{
			ShowKind("计次项目");
		}
	}
}
