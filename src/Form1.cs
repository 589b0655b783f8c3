/*
 * Holds the controls and shared state of the link-checking form Form1, and builds it. The class is
 * partial, so every field here is visible to all parts of Form1. The constructor hooks the Load
 * and FormClosed handlers, derives the settings file path from the data folder, and then calls
 * InitializeComponent to create the controls. Dispose releases the components container before the
 * base form cleans up.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
namespace リンク切れカッター
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region コントロール
		/// <summary>
		/// Container for the non-control components. Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView _TreeView1;
		private System.Windows.Forms.ListBox _ListBox1;
		private System.Windows.Forms.Button _Button1;
		private System.Windows.Forms.ImageList _ImageList1;
		private System.Windows.Forms.Button _Button3;
		private System.Windows.Forms.Button _Button5;
		private System.Windows.Forms.Button _Button6;
		private System.Windows.Forms.Label _test;
		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.Label _Label2;
		private System.Windows.Forms.Label _Label4;
		private System.Windows.Forms.Label _Label5;
		private System.Windows.Forms.CheckBox _CheckBox1;
		private System.Windows.Forms.ToolStrip _ToolStrip1;
		private System.Windows.Forms.ToolStripTextBox _TextBox1;
		private System.Windows.Forms.ListBox _ListBox2;
		private System.Windows.Forms.GroupBox _GroupBox1;
		private System.Windows.Forms.RadioButton _RadioButton2;
		private System.Windows.Forms.RadioButton _RadioButton1;
		private System.Windows.Forms.ToolStrip _ToolStrip2;
		private System.Windows.Forms.ToolStripTextBox _chekurl;
		private System.Windows.Forms.ToolStripButton _teisi;
		private System.Windows.Forms.ToolStripProgressBar _Bar2;
		private System.Windows.Forms.GroupBox _GroupBox2;
		private System.Windows.Forms.Button _Button2;
		private System.Windows.Forms.Label _Label6;
		private System.Windows.Forms.Label _Label3;
		private System.Windows.Forms.TextBox _TextBox3;
		private System.Windows.Forms.TextBox _TextBox2;
		private System.Windows.Forms.Label _Label7;
		private System.Windows.Forms.Label _Label8;
		private System.Windows.Forms.ComboBox _ComboBox2;
		private System.Windows.Forms.Button _Button4;
		private System.Windows.Forms.Label _Label9;
		private System.Windows.Forms.Label _Label10;
		private System.Windows.Forms.Panel _Panel1;
		private System.Windows.Forms.Panel _Panel2;
		private System.Windows.Forms.Button _Button7;
		private System.Windows.Forms.ToolStripButton _ToolStripButton1;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
		private System.Windows.Forms.Button _Button8;
		private System.Windows.Forms.ListBox _ListBox4;
		private System.Windows.Forms.ListBox _ListBox3;
		private System.Windows.Forms.Button _Button10;
		private System.Windows.Forms.Button _Button9;
		private System.Windows.Forms.Label _Label12;
		private System.Windows.Forms.Label _Label11;
		private System.Windows.Forms.ToolStripButton _ToolStripButton2;
		private System.Windows.Forms.Label _Label13;
		private System.Windows.Forms.ToolStripButton _ToolStripButton3;
		private System.Windows.Forms.Button _Button16;
		private System.Windows.Forms.Button _Button13;
		private System.Windows.Forms.Button _Button15;
		private System.Windows.Forms.Button _Button12;
		private System.Windows.Forms.Button _Button14;
		private System.Windows.Forms.Button _Button11;
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
		private System.Windows.Forms.SaveFileDialog _SaveFileDialog1;
		private System.Windows.Forms.Label _list2;
		private System.Windows.Forms.Label _list1;
		private System.Windows.Forms.Panel _Panel3;
		private System.Windows.Forms.RadioButton _RadioButton4;
		private System.Windows.Forms.RadioButton _RadioButton3;
		private System.Windows.Forms.GroupBox _GroupBox3;
		private System.Windows.Forms.RadioButton _RadioButton7;
		private System.Windows.Forms.RadioButton _RadioButton6;
		private System.Windows.Forms.RadioButton _RadioButton5;
		private System.Windows.Forms.Label _Label15;
		private System.Windows.Forms.RadioButton _RadioButton9;
		private System.Windows.Forms.RadioButton _RadioButton8;
		private System.Windows.Forms.Label _Label16;
		private System.Windows.Forms.GroupBox _GroupBox5;
		private System.Windows.Forms.RadioButton _RadioButton11;
		private System.Windows.Forms.RadioButton _RadioButton10;
		private System.Windows.Forms.GroupBox _GroupBox4;
		private System.Windows.Forms.Label _Label17;
		private System.Windows.Forms.Button _Button17;
		/// <summary>
		/// Seven BackgroundWorker components are declared here. Like the other controls, they stay
		/// null until InitializeComponent runs.
		/// </summary>
		private System.ComponentModel.BackgroundWorker _BackgroundWorker1;
		private System.ComponentModel.BackgroundWorker _BackgroundWorker2;
		private System.ComponentModel.BackgroundWorker _BackgroundWorker3;
		private System.Windows.Forms.Label _Label18;
		private System.ComponentModel.BackgroundWorker _BackgroundWorker4;
		private System.ComponentModel.BackgroundWorker _BackgroundWorker5;
		private System.ComponentModel.BackgroundWorker _BackgroundWorker6;
		private System.Windows.Forms.Label _Label19;
		private System.Windows.Forms.Button _Button18;
		private System.Windows.Forms.FolderBrowserDialog _FolderBrowserDialog1;
		private System.Windows.Forms.Button _Button19;
		private System.Windows.Forms.TextBox _TextBox4;
		private System.Windows.Forms.Label _Label20;
		private System.ComponentModel.BackgroundWorker _BackgroundWorker7;
		private System.Windows.Forms.ListBox _FavList;
		private System.Windows.Forms.Label _Label22;
		private System.Windows.Forms.Label _Label21;
		#endregion

		#region フィールド
		//WebClientクラスのインスタンスを宣言
		private WebClient downloadClient = null;
		
		//現在位置
		private string DefDir = Application.StartupPath + "\\data";
		/// <summary>
		/// Filled in by the constructor as DefDir plus "\back.txt". For example, a startup path of
		/// C:\App gives C:\App\data\back.txt.
		/// </summary>
		private string settxt;
		
		//チェックのキャンセル用
		private bool canceled = false;
		
		//リンクチェック（スラッシュの位置）
		private string url;
		private string dami;
		
		//エラー回避
		private string[] dataA = new string[3];
		
		/// <summary>
		/// Same shape as dataA: three strings, each null until assigned.
		/// </summary>
		private string[] dataB = new string[3];
		
		/// <summary>
		/// Same shape as dataA and dataB: three strings, each null until assigned.
		/// </summary>
		private string[] dataC = new string[3];
		
		//三つのワーカーが同じリンクを取らないように
		private object dataLock = new object();
		private int i;
		
		//解析の途中でボタンを押されると止まっちゃう問題解決
		private bool hanteiA = false;
		/// <summary>
		/// Each of these six flags starts false and is set only by code outside this constructor.
		/// </summary>
		private bool hanteiB = false;
		private bool hanteiC = false;
		private bool cancelA = false;
		private bool cancelB = false;
		private bool cancelC = false;
		#endregion

		#region 初期設定
		/// <summary>
		/// Field initializers run before this body, so DefDir already holds its path when settxt is
		/// built from it.
		/// </summary>
		public Form1()
		{
			// Subscribing here attaches the handler before InitializeComponent runs, so it is in
			// place well before the form is first shown.
			Load += new EventHandler(Form1_Load);
			// Form1_FormClosed runs once the form has closed.
			FormClosed += new FormClosedEventHandler(Form1_FormClosed);
			settxt = DefDir + "\\back.txt";

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The debugger steps over this method rather than into it.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, the call comes from finalization, so managed components are
			// not touched. The null check covers a form whose container was never created.
			if (disposing && components != null) {
				components.Dispose();
			}
			// Runs on every path, whether or not the container was disposed, so the base form
			// always frees its own resources.
			base.Dispose(disposing);
		}
		#endregion
	}
}
