/*
 * A Panel subclass that adds only designer plumbing: a components container, created in
 * InitializeComponent and disposed with the panel. The second constructor first adds the panel to
 * a supplied container, so the panel is disposed when that container is. A null container makes
 * that call throw. The style members that the forms set (DockMode, BorderColor, FillColor, title)
 * only keep their value.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WelteLor.Controls
{
	/// <summary>
	/// 定制Panel控件
	/// </summary>
	public class JYPanel : System.Windows.Forms.Panel
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 实例化JYPanel类
		/// </summary>
		public JYPanel()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// 实例化对象
		/// </summary>
		/// <param name="container"></param>
		public JYPanel(System.ComponentModel.IContainer container)
		{
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}


		/// <summary>
		/// 停靠样式
		/// </summary>
		public JYControlSytle.StyleMode DockMode { get; set; }

		/// <summary>
		/// 边框颜色
		/// </summary>
		public System.Drawing.Color BorderColor { get; set; }

		/// <summary>
		/// 填充颜色
		/// </summary>
		public System.Drawing.Color FillColor { get; set; }

		/// <summary>
		/// 是否显示顶部图标
		/// </summary>
		public bool IsShowTopIco { get; set; }

		/// <summary>
		/// 是否显示标题
		/// </summary>
		public bool ShowTitle { get; set; }

		/// <summary>
		/// 标题
		/// </summary>
		public string Title { get; set; }

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
