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
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView TreeView1;
		private System.Windows.Forms.ListBox ListBox1;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.ImageList ImageList1;
		private System.Windows.Forms.Button Button3;
		private System.Windows.Forms.Button Button5;
		private System.Windows.Forms.Button Button6;
		private System.Windows.Forms.Label test;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.CheckBox CheckBox1;
		private System.Windows.Forms.ToolStrip ToolStrip1;
		private System.Windows.Forms.ToolStripTextBox TextBox1;
		private System.Windows.Forms.ListBox ListBox2;
		private System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.RadioButton RadioButton2;
		private System.Windows.Forms.RadioButton RadioButton1;
		private System.Windows.Forms.ToolStrip ToolStrip2;
		private System.Windows.Forms.ToolStripTextBox chekurl;
		private System.Windows.Forms.ToolStripButton teisi;
		private System.Windows.Forms.ToolStripProgressBar Bar2;
		private System.Windows.Forms.GroupBox GroupBox2;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.Label Label6;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.TextBox TextBox3;
		private System.Windows.Forms.TextBox TextBox2;
		private System.Windows.Forms.Label Label7;
		private System.Windows.Forms.Label Label8;
		private System.Windows.Forms.ComboBox ComboBox2;
		private System.Windows.Forms.Button Button4;
		private System.Windows.Forms.Label Label9;
		private System.Windows.Forms.Label Label10;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.Button Button7;
		private System.Windows.Forms.ToolStripButton ToolStripButton1;
		private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
		private System.Windows.Forms.Button Button8;
		private System.Windows.Forms.ListBox ListBox4;
		private System.Windows.Forms.ListBox ListBox3;
		private System.Windows.Forms.Button Button10;
		private System.Windows.Forms.Button Button9;
		private System.Windows.Forms.Label Label12;
		private System.Windows.Forms.Label Label11;
		private System.Windows.Forms.ToolStripButton ToolStripButton2;
		private System.Windows.Forms.Label Label13;
		private System.Windows.Forms.ToolStripButton ToolStripButton3;
		private System.Windows.Forms.Button Button16;
		private System.Windows.Forms.Button Button13;
		private System.Windows.Forms.Button Button15;
		private System.Windows.Forms.Button Button12;
		private System.Windows.Forms.Button Button14;
		private System.Windows.Forms.Button Button11;
		private System.Windows.Forms.OpenFileDialog OpenFileDialog1;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog1;
		private System.Windows.Forms.Label list2;
		private System.Windows.Forms.Label list1;
		private System.Windows.Forms.Panel Panel3;
		private System.Windows.Forms.RadioButton RadioButton4;
		private System.Windows.Forms.RadioButton RadioButton3;
		private System.Windows.Forms.GroupBox GroupBox3;
		private System.Windows.Forms.RadioButton RadioButton7;
		private System.Windows.Forms.RadioButton RadioButton6;
		private System.Windows.Forms.RadioButton RadioButton5;
		private System.Windows.Forms.Label Label15;
		private System.Windows.Forms.RadioButton RadioButton9;
		private System.Windows.Forms.RadioButton RadioButton8;
		private System.Windows.Forms.Label Label16;
		private System.Windows.Forms.GroupBox GroupBox5;
		private System.Windows.Forms.RadioButton RadioButton11;
		private System.Windows.Forms.RadioButton RadioButton10;
		private System.Windows.Forms.GroupBox GroupBox4;
		private System.Windows.Forms.Label Label17;
		private System.Windows.Forms.Button Button17;
		private System.ComponentModel.BackgroundWorker BackgroundWorker1;
		private System.ComponentModel.BackgroundWorker BackgroundWorker2;
		private System.ComponentModel.BackgroundWorker BackgroundWorker3;
		private System.Windows.Forms.Label Label18;
		private System.ComponentModel.BackgroundWorker BackgroundWorker4;
		private System.ComponentModel.BackgroundWorker BackgroundWorker5;
		private System.ComponentModel.BackgroundWorker BackgroundWorker6;
		private System.Windows.Forms.Label Label19;
		private System.Windows.Forms.Button Button18;
		private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
		private System.Windows.Forms.Button Button19;
		private System.Windows.Forms.TextBox TextBox4;
		private System.Windows.Forms.Label Label20;
		private System.ComponentModel.BackgroundWorker BackgroundWorker7;
		private System.Windows.Forms.ListBox FavList;
		private System.Windows.Forms.Label Label22;
		private System.Windows.Forms.Label Label21;
		#endregion

		#region フィールド
		//WebClientクラスのインスタンスを宣言
		private WebClient downloadClient = null;
		
		//現在位置
		private string DefDir = Application.StartupPath + "\\data";
		private string settxt;
		
		//チェックのキャンセル用
		private bool canceled = false;
		
		//リンクチェック（スラッシュの位置）
		private string url;
		private string dami;
		
		//エラー回避
		private string[] dataA = new string[3];
		
		private string[] dataB = new string[3];
		
		private string[] dataC = new string[3];
		private int i;
		
		//解析の途中でボタンを押されると止まっちゃう問題解決
		private bool hanteiA = false;
		private bool hanteiB = false;
		private bool hanteiC = false;
		private bool cancelA = false;
		private bool cancelB = false;
		private bool cancelC = false;
		#endregion

		#region 初期設定
		public Form1()
		{
			Load += new EventHandler(Form1_Load);
			FormClosed += new FormClosedEventHandler(form1_FormClosed);
			settxt = DefDir + "\\back.txt";

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
