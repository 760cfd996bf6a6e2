/*
 * Dialog that records which kind of import it was created for, and lays out a result text box
 * inside a group box together with a progress bar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
	public class ImportViewForm : System.Windows.Forms.Form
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
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

		private void ImportViewForm_Shown(object sender, EventArgs e)
		{
		}

		private void ImportSrv()
		{
		}

		private void ImportPro()//导入产品
		{
		}

		private void ImportCard()
		{
		}

		private void ImportMembership()
		{
		}

		private void ImportJC()
		{
		}
	}
}
