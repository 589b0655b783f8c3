using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace リンク切れカッター
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			TreeNode TreeNode1 = new TreeNode("Favorites");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.TreeView1 = new System.Windows.Forms.TreeView();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button5 = new System.Windows.Forms.Button();
			this.Button6 = new System.Windows.Forms.Button();
			this.test = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
			this.TextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ListBox2 = new System.Windows.Forms.ListBox();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
			this.chekurl = new System.Windows.Forms.ToolStripTextBox();
			this.teisi = new System.Windows.Forms.ToolStripButton();
			this.Bar2 = new System.Windows.Forms.ToolStripProgressBar();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.ComboBox2 = new System.Windows.Forms.ComboBox();
			this.Button4 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Label22 = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.FavList = new System.Windows.Forms.ListBox();
			this.Button18 = new System.Windows.Forms.Button();
			this.Label18 = new System.Windows.Forms.Label();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.RadioButton7 = new System.Windows.Forms.RadioButton();
			this.RadioButton6 = new System.Windows.Forms.RadioButton();
			this.RadioButton5 = new System.Windows.Forms.RadioButton();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.RadioButton4 = new System.Windows.Forms.RadioButton();
			this.RadioButton3 = new System.Windows.Forms.RadioButton();
			this.Button7 = new System.Windows.Forms.Button();
			this.Label15 = new System.Windows.Forms.Label();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.Label20 = new System.Windows.Forms.Label();
			this.Button19 = new System.Windows.Forms.Button();
			this.Label19 = new System.Windows.Forms.Label();
			this.TextBox4 = new System.Windows.Forms.TextBox();
			this.Button17 = new System.Windows.Forms.Button();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.RadioButton11 = new System.Windows.Forms.RadioButton();
			this.RadioButton10 = new System.Windows.Forms.RadioButton();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.RadioButton9 = new System.Windows.Forms.RadioButton();
			this.RadioButton8 = new System.Windows.Forms.RadioButton();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.list2 = new System.Windows.Forms.Label();
			this.list1 = new System.Windows.Forms.Label();
			this.Button16 = new System.Windows.Forms.Button();
			this.Button13 = new System.Windows.Forms.Button();
			this.Button15 = new System.Windows.Forms.Button();
			this.Button12 = new System.Windows.Forms.Button();
			this.Button14 = new System.Windows.Forms.Button();
			this.Button11 = new System.Windows.Forms.Button();
			this.Button10 = new System.Windows.Forms.Button();
			this.Button9 = new System.Windows.Forms.Button();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Button8 = new System.Windows.Forms.Button();
			this.ListBox4 = new System.Windows.Forms.ListBox();
			this.ListBox3 = new System.Windows.Forms.ListBox();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.BackgroundWorker2 = new System.ComponentModel.BackgroundWorker();
			this.BackgroundWorker3 = new System.ComponentModel.BackgroundWorker();
			this.BackgroundWorker4 = new System.ComponentModel.BackgroundWorker();
			this.BackgroundWorker5 = new System.ComponentModel.BackgroundWorker();
			this.BackgroundWorker6 = new System.ComponentModel.BackgroundWorker();
			this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.BackgroundWorker7 = new System.ComponentModel.BackgroundWorker();
			this.ToolStrip1.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.ToolStrip2.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.GroupBox5.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// TreeView1
			// 
			this.TreeView1.ImageIndex = 0;
			this.TreeView1.ImageList = this.ImageList1;
			this.TreeView1.Location = new System.Drawing.Point(11, 51);
			this.TreeView1.Name = "TreeView1";
			TreeNode1.Name = "Favorites";
			TreeNode1.Text = "Favorites";
			this.TreeView1.Nodes.AddRange(new TreeNode[] {TreeNode1});
			this.TreeView1.SelectedImageIndex = 1;
			this.TreeView1.Size = new System.Drawing.Size(220, 390);
			this.TreeView1.TabIndex = 2;
			// 
			// ImageList1
			// 
			this.ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream"));
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, "6.ICO");
			this.ImageList1.Images.SetKeyName(1, "7.ICO");
			// 
			// ListBox1
			// 
			this.ListBox1.FormattingEnabled = true;
			this.ListBox1.HorizontalScrollbar = true;
			this.ListBox1.ItemHeight = 12;
			this.ListBox1.Location = new System.Drawing.Point(242, 109);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(375, 160);
			this.ListBox1.TabIndex = 7;
			// 
			// Button1
			// 
			this.Button1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.Button1.Enabled = false;
			this.Button1.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 128);
			this.Button1.Image = (System.Drawing.Image)(resources.GetObject("Button1.Image"));
			this.Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button1.Location = new System.Drawing.Point(453, 275);
			this.Button1.Name = "Button1";
			this.Button1.Padding = new System.Windows.Forms.Padding(3, 0, 5, 0);
			this.Button1.Size = new System.Drawing.Size(164, 32);
			this.Button1.TabIndex = 10;
			this.Button1.Text = "リ ン ク 切 れ チ ェ ッ ク";
			this.Button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Button1.UseVisualStyleBackColor = false;
			// 
			// Button3
			// 
			this.Button3.BackColor = System.Drawing.Color.Honeydew;
			this.Button3.Enabled = false;
			this.Button3.Location = new System.Drawing.Point(354, 469);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(64, 22);
			this.Button3.TabIndex = 17;
			this.Button3.Text = "全て選択";
			this.Button3.UseVisualStyleBackColor = false;
			// 
			// Button5
			// 
			this.Button5.BackColor = System.Drawing.Color.LavenderBlush;
			this.Button5.Enabled = false;
			this.Button5.Location = new System.Drawing.Point(284, 469);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(64, 22);
			this.Button5.TabIndex = 16;
			this.Button5.Text = "全て解除";
			this.Button5.UseVisualStyleBackColor = false;
			// 
			// Button6
			// 
			this.Button6.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.Button6.Enabled = false;
			this.Button6.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 128);
			this.Button6.Image = (System.Drawing.Image)(resources.GetObject("Button6.Image"));
			this.Button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button6.Location = new System.Drawing.Point(523, 469);
			this.Button6.Name = "Button6";
			this.Button6.Padding = new System.Windows.Forms.Padding(3, 0, 4, 0);
			this.Button6.Size = new System.Drawing.Size(97, 32);
			this.Button6.TabIndex = 18;
			this.Button6.Text = "リンク削除";
			this.Button6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Button6.UseVisualStyleBackColor = false;
			// 
			// test
			// 
			this.test.AutoSize = true;
			this.test.Location = new System.Drawing.Point(385, 85);
			this.test.Name = "test";
			this.test.Size = new System.Drawing.Size(11, 12);
			this.test.TabIndex = 4;
			this.test.Text = "*";
			this.test.Visible = false;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(240, 94);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(60, 12);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "チェックリスト";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(241, 312);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(76, 12);
			this.Label2.TabIndex = 11;
			this.Label2.Text = "リンク切れリスト";
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(344, 94);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(11, 12);
			this.Label4.TabIndex = 8;
			this.Label4.Text = "0";
			// 
			// Label5
			// 
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(345, 312);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(11, 12);
			this.Label5.TabIndex = 12;
			this.Label5.Text = "0";
			// 
			// CheckBox1
			// 
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Location = new System.Drawing.Point(21, 508);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Size = new System.Drawing.Size(210, 16);
			this.CheckBox1.TabIndex = 19;
			this.CheckBox1.Text = "空のフォルダを削除 （閉じるときに実行）";
			this.CheckBox1.UseVisualStyleBackColor = true;
			// 
			// ToolStrip1
			// 
			this.ToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.TextBox1, this.ToolStripButton1, this.ToolStripSeparator1, this.ToolStripButton3, this.ToolStripSeparator2, this.ToolStripButton2, this.ToolStripSeparator3});
			this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.ToolStrip1.Name = "ToolStrip1";
			this.ToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.ToolStrip1.Size = new System.Drawing.Size(630, 25);
			this.ToolStrip1.TabIndex = 0;
			this.ToolStrip1.Text = "ToolStrip1";
			// 
			// TextBox1
			// 
			this.TextBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBox1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.TextBox1.MaxLength = 255;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ReadOnly = true;
			this.TextBox1.Size = new System.Drawing.Size(380, 25);
			// 
			// ToolStripButton1
			// 
			this.ToolStripButton1.Image = (System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image"));
			this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton1.Name = "ToolStripButton1";
			this.ToolStripButton1.Padding = new System.Windows.Forms.Padding(3, 0, 1, 0);
			this.ToolStripButton1.Size = new System.Drawing.Size(47, 22);
			this.ToolStripButton1.Text = "開く";
			// 
			// ToolStripSeparator1
			// 
			this.ToolStripSeparator1.Margin = new System.Windows.Forms.Padding(2, 0, 5, 0);
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripButton3
			// 
			this.ToolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ToolStripButton3.BackColor = System.Drawing.Color.GhostWhite;
			this.ToolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton3.Margin = new System.Windows.Forms.Padding(0, 1, 3, 2);
			this.ToolStripButton3.Name = "ToolStripButton3";
			this.ToolStripButton3.Padding = new System.Windows.Forms.Padding(5, 0, 3, 0);
			this.ToolStripButton3.Size = new System.Drawing.Size(63, 22);
			this.ToolStripButton3.Text = "URLリスト";
			// 
			// ToolStripSeparator2
			// 
			this.ToolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ToolStripSeparator2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripButton2
			// 
			this.ToolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ToolStripButton2.BackColor = System.Drawing.Color.PeachPuff;
			this.ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton2.Name = "ToolStripButton2";
			this.ToolStripButton2.Padding = new System.Windows.Forms.Padding(5, 0, 3, 0);
			this.ToolStripButton2.Size = new System.Drawing.Size(68, 22);
			this.ToolStripButton2.Text = "お気に入り";
			// 
			// ToolStripSeparator3
			// 
			this.ToolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ToolStripSeparator3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// ListBox2
			// 
			this.ListBox2.FormattingEnabled = true;
			this.ListBox2.HorizontalScrollbar = true;
			this.ListBox2.ItemHeight = 12;
			this.ListBox2.Location = new System.Drawing.Point(243, 327);
			this.ListBox2.Name = "ListBox2";
			this.ListBox2.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBox2.Size = new System.Drawing.Size(375, 136);
			this.ListBox2.TabIndex = 13;
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.RadioButton2);
			this.GroupBox1.Controls.Add(this.RadioButton1);
			this.GroupBox1.Location = new System.Drawing.Point(11, 3);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(220, 38);
			this.GroupBox1.TabIndex = 1;
			this.GroupBox1.TabStop = false;
			// 
			// RadioButton2
			// 
			this.RadioButton2.AutoSize = true;
			this.RadioButton2.Checked = true;
			this.RadioButton2.Location = new System.Drawing.Point(118, 14);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(91, 16);
			this.RadioButton2.TabIndex = 1;
			this.RadioButton2.TabStop = true;
			this.RadioButton2.Text = "フォルダを指定";
			this.RadioButton2.UseVisualStyleBackColor = true;
			// 
			// RadioButton1
			// 
			this.RadioButton1.AutoSize = true;
			this.RadioButton1.Location = new System.Drawing.Point(10, 14);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(94, 16);
			this.RadioButton1.TabIndex = 0;
			this.RadioButton1.Text = "全てチェックする";
			this.RadioButton1.UseVisualStyleBackColor = true;
			// 
			// ToolStrip2
			// 
			this.ToolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.chekurl, this.teisi, this.Bar2});
			this.ToolStrip2.Location = new System.Drawing.Point(0, 558);
			this.ToolStrip2.Name = "ToolStrip2";
			this.ToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.ToolStrip2.Size = new System.Drawing.Size(630, 25);
			this.ToolStrip2.TabIndex = 2;
			this.ToolStrip2.Text = "ToolStrip2";
			// 
			// chekurl
			// 
			this.chekurl.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chekurl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.chekurl.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
			this.chekurl.MaxLength = 500;
			this.chekurl.Name = "chekurl";
			this.chekurl.ReadOnly = true;
			this.chekurl.Size = new System.Drawing.Size(430, 25);
			// 
			// teisi
			// 
			this.teisi.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.teisi.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.teisi.Enabled = false;
			this.teisi.Image = (System.Drawing.Image)(resources.GetObject("teisi.Image"));
			this.teisi.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.teisi.Margin = new System.Windows.Forms.Padding(10, 1, 7, 2);
			this.teisi.Name = "teisi";
			this.teisi.Padding = new System.Windows.Forms.Padding(5, 0, 3, 0);
			this.teisi.Size = new System.Drawing.Size(65, 22);
			this.teisi.Text = "中　断";
			this.teisi.ToolTipText = "中断";
			// 
			// Bar2
			// 
			this.Bar2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Bar2.AutoSize = false;
			this.Bar2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Bar2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.Bar2.Name = "Bar2";
			this.Bar2.Size = new System.Drawing.Size(90, 12);
			this.Bar2.Step = 5;
			this.Bar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.Label7);
			this.GroupBox2.Controls.Add(this.Label8);
			this.GroupBox2.Controls.Add(this.ComboBox2);
			this.GroupBox2.Controls.Add(this.Button4);
			this.GroupBox2.Controls.Add(this.Button2);
			this.GroupBox2.Controls.Add(this.Label6);
			this.GroupBox2.Controls.Add(this.Label9);
			this.GroupBox2.Controls.Add(this.Label3);
			this.GroupBox2.Controls.Add(this.TextBox3);
			this.GroupBox2.Controls.Add(this.TextBox2);
			this.GroupBox2.Location = new System.Drawing.Point(243, 3);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(374, 76);
			this.GroupBox2.TabIndex = 3;
			this.GroupBox2.TabStop = false;
			// 
			// Label7
			// 
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(223, 51);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(63, 12);
			this.Label7.TabIndex = 8;
			this.Label7.Text = "文字でカット";
			// 
			// Label8
			// 
			this.Label8.AutoSize = true;
			this.Label8.Location = new System.Drawing.Point(122, 51);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(49, 12);
			this.Label8.TabIndex = 6;
			this.Label8.Text = "タイトルを";
			// 
			// ComboBox2
			// 
			this.ComboBox2.FormatString = "N0";
			this.ComboBox2.FormattingEnabled = true;
			this.ComboBox2.Items.AddRange(new object[] {"20", "25", "30", "35", "40", "45", "50", "55", "60"});
			this.ComboBox2.Location = new System.Drawing.Point(178, 47);
			this.ComboBox2.MaxLength = 2;
			this.ComboBox2.Name = "ComboBox2";
			this.ComboBox2.Size = new System.Drawing.Size(40, 20);
			this.ComboBox2.TabIndex = 7;
			this.ComboBox2.Text = "50";
			// 
			// Button4
			// 
			this.Button4.BackColor = System.Drawing.Color.LavenderBlush;
			this.Button4.Enabled = false;
			this.Button4.Location = new System.Drawing.Point(309, 45);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(54, 22);
			this.Button4.TabIndex = 9;
			this.Button4.Text = "実 行";
			this.Button4.UseVisualStyleBackColor = false;
			// 
			// Button2
			// 
			this.Button2.BackColor = System.Drawing.Color.LavenderBlush;
			this.Button2.Enabled = false;
			this.Button2.Location = new System.Drawing.Point(309, 13);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(54, 22);
			this.Button2.TabIndex = 4;
			this.Button2.Text = "リネーム";
			this.Button2.UseVisualStyleBackColor = false;
			// 
			// Label6
			// 
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(167, 18);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(17, 12);
			this.Label6.TabIndex = 2;
			this.Label6.Text = "→";
			// 
			// Label9
			// 
			this.Label9.AutoSize = true;
			this.Label9.Location = new System.Drawing.Point(10, 51);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(94, 12);
			this.Label9.TabIndex = 5;
			this.Label9.Text = "一括タイトルカット：";
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(10, 18);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(48, 12);
			this.Label3.TabIndex = 0;
			this.Label3.Text = "リネーム：";
			// 
			// TextBox3
			// 
			this.TextBox3.Location = new System.Drawing.Point(189, 15);
			this.TextBox3.MaxLength = 50;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(110, 19);
			this.TextBox3.TabIndex = 3;
			// 
			// TextBox2
			// 
			this.TextBox2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBox2.Location = new System.Drawing.Point(60, 15);
			this.TextBox2.MaxLength = 255;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.ReadOnly = true;
			this.TextBox2.Size = new System.Drawing.Size(100, 19);
			this.TextBox2.TabIndex = 1;
			// 
			// Label10
			// 
			this.Label10.AutoSize = true;
			this.Label10.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 128);
			this.Label10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label10.Location = new System.Drawing.Point(402, 86);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(218, 11);
			this.Label10.TabIndex = 5;
			this.Label10.Text = "※ 一括タイトルカットはチェックリストにあるものだけ";
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.Label22);
			this.Panel1.Controls.Add(this.Label21);
			this.Panel1.Controls.Add(this.FavList);
			this.Panel1.Controls.Add(this.Button18);
			this.Panel1.Controls.Add(this.Label18);
			this.Panel1.Controls.Add(this.GroupBox3);
			this.Panel1.Controls.Add(this.Panel3);
			this.Panel1.Controls.Add(this.Button7);
			this.Panel1.Controls.Add(this.Button6);
			this.Panel1.Controls.Add(this.Label15);
			this.Panel1.Controls.Add(this.Label10);
			this.Panel1.Controls.Add(this.GroupBox1);
			this.Panel1.Controls.Add(this.ListBox1);
			this.Panel1.Controls.Add(this.CheckBox1);
			this.Panel1.Controls.Add(this.GroupBox2);
			this.Panel1.Controls.Add(this.TreeView1);
			this.Panel1.Controls.Add(this.Button1);
			this.Panel1.Controls.Add(this.Button3);
			this.Panel1.Controls.Add(this.Button5);
			this.Panel1.Controls.Add(this.ListBox2);
			this.Panel1.Controls.Add(this.test);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.Label5);
			this.Panel1.Controls.Add(this.Label4);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.Panel1.Location = new System.Drawing.Point(0, 25);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(630, 533);
			this.Panel1.TabIndex = 1;
			// 
			// Label22
			// 
			this.Label22.AutoSize = true;
			this.Label22.Location = new System.Drawing.Point(421, 311);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(13, 12);
			this.Label22.TabIndex = 23;
			this.Label22.Text = "»";
			this.Label22.Visible = false;
			// 
			// Label21
			// 
			this.Label21.AutoSize = true;
			this.Label21.Location = new System.Drawing.Point(402, 311);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(13, 12);
			this.Label21.TabIndex = 23;
			this.Label21.Text = "«";
			this.Label21.Visible = false;
			// 
			// FavList
			// 
			this.FavList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FavList.FormattingEnabled = true;
			this.FavList.ItemHeight = 12;
			this.FavList.Location = new System.Drawing.Point(552, 513);
			this.FavList.Name = "FavList";
			this.FavList.Size = new System.Drawing.Size(30, 14);
			this.FavList.TabIndex = 22;
			this.FavList.Visible = false;
			// 
			// Button18
			// 
			this.Button18.BackColor = System.Drawing.Color.Bisque;
			this.Button18.Enabled = false;
			this.Button18.Location = new System.Drawing.Point(433, 469);
			this.Button18.Name = "Button18";
			this.Button18.Size = new System.Drawing.Size(70, 25);
			this.Button18.TabIndex = 21;
			this.Button18.Text = "リンク移動";
			this.Button18.UseVisualStyleBackColor = false;
			// 
			// Label18
			// 
			this.Label18.AutoSize = true;
			this.Label18.Location = new System.Drawing.Point(514, 513);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(11, 12);
			this.Label18.TabIndex = 20;
			this.Label18.Text = "-";
			this.Label18.Visible = false;
			// 
			// GroupBox3
			// 
			this.GroupBox3.Controls.Add(this.RadioButton7);
			this.GroupBox3.Controls.Add(this.RadioButton6);
			this.GroupBox3.Controls.Add(this.RadioButton5);
			this.GroupBox3.Enabled = false;
			this.GroupBox3.Location = new System.Drawing.Point(12, 454);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(219, 44);
			this.GroupBox3.TabIndex = 14;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "自動削除の終了動作";
			// 
			// RadioButton7
			// 
			this.RadioButton7.AutoSize = true;
			this.RadioButton7.Checked = true;
			this.RadioButton7.Location = new System.Drawing.Point(16, 19);
			this.RadioButton7.Name = "RadioButton7";
			this.RadioButton7.Size = new System.Drawing.Size(29, 16);
			this.RadioButton7.TabIndex = 0;
			this.RadioButton7.TabStop = true;
			this.RadioButton7.Text = "-";
			this.RadioButton7.UseVisualStyleBackColor = true;
			// 
			// RadioButton6
			// 
			this.RadioButton6.AutoSize = true;
			this.RadioButton6.Location = new System.Drawing.Point(63, 19);
			this.RadioButton6.Name = "RadioButton6";
			this.RadioButton6.Size = new System.Drawing.Size(53, 16);
			this.RadioButton6.TabIndex = 1;
			this.RadioButton6.Text = "閉じる";
			this.RadioButton6.UseVisualStyleBackColor = true;
			// 
			// RadioButton5
			// 
			this.RadioButton5.AutoSize = true;
			this.RadioButton5.Location = new System.Drawing.Point(130, 19);
			this.RadioButton5.Name = "RadioButton5";
			this.RadioButton5.Size = new System.Drawing.Size(83, 16);
			this.RadioButton5.TabIndex = 2;
			this.RadioButton5.Text = "シャットダウン";
			this.RadioButton5.UseVisualStyleBackColor = true;
			// 
			// Panel3
			// 
			this.Panel3.Controls.Add(this.RadioButton4);
			this.Panel3.Controls.Add(this.RadioButton3);
			this.Panel3.Location = new System.Drawing.Point(270, 273);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(166, 28);
			this.Panel3.TabIndex = 9;
			// 
			// RadioButton4
			// 
			this.RadioButton4.AutoSize = true;
			this.RadioButton4.Location = new System.Drawing.Point(5, 6);
			this.RadioButton4.Name = "RadioButton4";
			this.RadioButton4.Size = new System.Drawing.Size(71, 16);
			this.RadioButton4.TabIndex = 0;
			this.RadioButton4.Text = "自動削除";
			this.RadioButton4.UseVisualStyleBackColor = true;
			// 
			// RadioButton3
			// 
			this.RadioButton3.AutoSize = true;
			this.RadioButton3.Checked = true;
			this.RadioButton3.Location = new System.Drawing.Point(90, 6);
			this.RadioButton3.Name = "RadioButton3";
			this.RadioButton3.Size = new System.Drawing.Size(71, 16);
			this.RadioButton3.TabIndex = 1;
			this.RadioButton3.TabStop = true;
			this.RadioButton3.Text = "手動削除";
			this.RadioButton3.UseVisualStyleBackColor = true;
			// 
			// Button7
			// 
			this.Button7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.Button7.Image = (System.Drawing.Image)(resources.GetObject("Button7.Image"));
			this.Button7.Location = new System.Drawing.Point(243, 469);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(30, 22);
			this.Button7.TabIndex = 15;
			this.Button7.UseVisualStyleBackColor = false;
			// 
			// Label15
			// 
			this.Label15.AutoSize = true;
			this.Label15.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 128);
			this.Label15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label15.Location = new System.Drawing.Point(243, 513);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(269, 11);
			this.Label15.TabIndex = 5;
			this.Label15.Text = "※ リンク切れのリストをダブルクリックするとWebページが開きます";
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.Label20);
			this.Panel2.Controls.Add(this.Button19);
			this.Panel2.Controls.Add(this.Label19);
			this.Panel2.Controls.Add(this.TextBox4);
			this.Panel2.Controls.Add(this.Button17);
			this.Panel2.Controls.Add(this.GroupBox5);
			this.Panel2.Controls.Add(this.GroupBox4);
			this.Panel2.Controls.Add(this.Label17);
			this.Panel2.Controls.Add(this.list2);
			this.Panel2.Controls.Add(this.list1);
			this.Panel2.Controls.Add(this.Button16);
			this.Panel2.Controls.Add(this.Button13);
			this.Panel2.Controls.Add(this.Button15);
			this.Panel2.Controls.Add(this.Button12);
			this.Panel2.Controls.Add(this.Button14);
			this.Panel2.Controls.Add(this.Button11);
			this.Panel2.Controls.Add(this.Button10);
			this.Panel2.Controls.Add(this.Button9);
			this.Panel2.Controls.Add(this.Label12);
			this.Panel2.Controls.Add(this.Label11);
			this.Panel2.Controls.Add(this.Button8);
			this.Panel2.Controls.Add(this.ListBox4);
			this.Panel2.Controls.Add(this.ListBox3);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.Panel2.Location = new System.Drawing.Point(-630, 25);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(630, 533);
			this.Panel2.TabIndex = 0;
			// 
			// Label20
			// 
			this.Label20.AutoSize = true;
			this.Label20.Location = new System.Drawing.Point(15, 81);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(56, 12);
			this.Label20.TabIndex = 23;
			this.Label20.Text = "Webページ";
			// 
			// Button19
			// 
			this.Button19.BackColor = System.Drawing.Color.GhostWhite;
			this.Button19.Image = (System.Drawing.Image)(resources.GetObject("Button19.Image"));
			this.Button19.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.Button19.Location = new System.Drawing.Point(504, 78);
			this.Button19.Name = "Button19";
			this.Button19.Padding = new System.Windows.Forms.Padding(1, 0, 2, 0);
			this.Button19.Size = new System.Drawing.Size(114, 21);
			this.Button19.TabIndex = 19;
			this.Button19.Text = "URL部分を抽出";
			this.Button19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Button19.UseVisualStyleBackColor = false;
			// 
			// Label19
			// 
			this.Label19.AutoSize = true;
			this.Label19.Location = new System.Drawing.Point(371, 512);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(11, 12);
			this.Label19.TabIndex = 22;
			this.Label19.Text = "-";
			this.Label19.Visible = false;
			// 
			// TextBox4
			// 
			this.TextBox4.Location = new System.Drawing.Point(77, 78);
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Size = new System.Drawing.Size(414, 19);
			this.TextBox4.TabIndex = 18;
			this.TextBox4.Text = "http://";
			// 
			// Button17
			// 
			this.Button17.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Button17.Image = (System.Drawing.Image)(resources.GetObject("Button17.Image"));
			this.Button17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button17.Location = new System.Drawing.Point(384, 117);
			this.Button17.Name = "Button17";
			this.Button17.Padding = new System.Windows.Forms.Padding(3, 0, 4, 0);
			this.Button17.Size = new System.Drawing.Size(112, 23);
			this.Button17.TabIndex = 21;
			this.Button17.Text = "重複URL削除";
			this.Button17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Button17.UseVisualStyleBackColor = false;
			// 
			// GroupBox5
			// 
			this.GroupBox5.Controls.Add(this.RadioButton11);
			this.GroupBox5.Controls.Add(this.RadioButton10);
			this.GroupBox5.Location = new System.Drawing.Point(518, 3);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(100, 64);
			this.GroupBox5.TabIndex = 20;
			this.GroupBox5.TabStop = false;
			// 
			// RadioButton11
			// 
			this.RadioButton11.AutoSize = true;
			this.RadioButton11.Location = new System.Drawing.Point(14, 37);
			this.RadioButton11.Name = "RadioButton11";
			this.RadioButton11.Size = new System.Drawing.Size(66, 16);
			this.RadioButton11.TabIndex = 0;
			this.RadioButton11.Text = "追加する";
			this.RadioButton11.UseVisualStyleBackColor = true;
			// 
			// RadioButton10
			// 
			this.RadioButton10.AutoSize = true;
			this.RadioButton10.Checked = true;
			this.RadioButton10.Location = new System.Drawing.Point(14, 15);
			this.RadioButton10.Name = "RadioButton10";
			this.RadioButton10.Size = new System.Drawing.Size(66, 16);
			this.RadioButton10.TabIndex = 0;
			this.RadioButton10.TabStop = true;
			this.RadioButton10.Text = "新規する";
			this.RadioButton10.UseVisualStyleBackColor = true;
			// 
			// GroupBox4
			// 
			this.GroupBox4.Controls.Add(this.RadioButton9);
			this.GroupBox4.Controls.Add(this.RadioButton8);
			this.GroupBox4.Controls.Add(this.Label16);
			this.GroupBox4.Controls.Add(this.Label13);
			this.GroupBox4.Location = new System.Drawing.Point(14, 3);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(487, 64);
			this.GroupBox4.TabIndex = 19;
			this.GroupBox4.TabStop = false;
			// 
			// RadioButton9
			// 
			this.RadioButton9.AutoSize = true;
			this.RadioButton9.Location = new System.Drawing.Point(15, 39);
			this.RadioButton9.Name = "RadioButton9";
			this.RadioButton9.Size = new System.Drawing.Size(87, 16);
			this.RadioButton9.TabIndex = 16;
			this.RadioButton9.Text = "HTMLファイル";
			this.RadioButton9.UseVisualStyleBackColor = true;
			// 
			// RadioButton8
			// 
			this.RadioButton8.AutoSize = true;
			this.RadioButton8.Checked = true;
			this.RadioButton8.Location = new System.Drawing.Point(15, 15);
			this.RadioButton8.Name = "RadioButton8";
			this.RadioButton8.Size = new System.Drawing.Size(103, 16);
			this.RadioButton8.TabIndex = 16;
			this.RadioButton8.TabStop = true;
			this.RadioButton8.Text = "URLリストファイル";
			this.RadioButton8.UseVisualStyleBackColor = true;
			// 
			// Label16
			// 
			this.Label16.AutoSize = true;
			this.Label16.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label16.Location = new System.Drawing.Point(128, 42);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(345, 12);
			this.Label16.TabIndex = 0;
			this.Label16.Text = "※ HTML等テキストファイルからURL（絶対パス限定）を抽出　（D＆D可）";
			// 
			// Label13
			// 
			this.Label13.AutoSize = true;
			this.Label13.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label13.Location = new System.Drawing.Point(128, 18);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(313, 12);
			this.Label13.TabIndex = 0;
			this.Label13.Text = "※ URLのみが１行に１つ書かれたリストファイルを指定　（D＆D可）";
			// 
			// Label17
			// 
			this.Label17.AutoSize = true;
			this.Label17.Font = new System.Drawing.Font("MS UI Gothic", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 128);
			this.Label17.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label17.Location = new System.Drawing.Point(368, 494);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(202, 11);
			this.Label17.TabIndex = 18;
			this.Label17.Text = "※ リストをダブルクリックでWebページが開きます";
			// 
			// list2
			// 
			this.list2.AutoSize = true;
			this.list2.Location = new System.Drawing.Point(323, 493);
			this.list2.Name = "list2";
			this.list2.Size = new System.Drawing.Size(11, 12);
			this.list2.TabIndex = 14;
			this.list2.Text = "0";
			// 
			// list1
			// 
			this.list1.AutoSize = true;
			this.list1.Location = new System.Drawing.Point(323, 314);
			this.list1.Name = "list1";
			this.list1.Size = new System.Drawing.Size(11, 12);
			this.list1.TabIndex = 7;
			this.list1.Text = "0";
			// 
			// Button16
			// 
			this.Button16.BackColor = System.Drawing.Color.LavenderBlush;
			this.Button16.Image = (System.Drawing.Image)(resources.GetObject("Button16.Image"));
			this.Button16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button16.Location = new System.Drawing.Point(185, 490);
			this.Button16.Name = "Button16";
			this.Button16.Padding = new System.Windows.Forms.Padding(1, 0, 2, 0);
			this.Button16.Size = new System.Drawing.Size(115, 22);
			this.Button16.TabIndex = 13;
			this.Button16.Text = "選択項目を削除";
			this.Button16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Button16.UseVisualStyleBackColor = false;
			// 
			// Button13
			// 
			this.Button13.BackColor = System.Drawing.Color.LavenderBlush;
			this.Button13.Image = (System.Drawing.Image)(resources.GetObject("Button13.Image"));
			this.Button13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button13.Location = new System.Drawing.Point(185, 311);
			this.Button13.Name = "Button13";
			this.Button13.Padding = new System.Windows.Forms.Padding(1, 0, 2, 0);
			this.Button13.Size = new System.Drawing.Size(115, 22);
			this.Button13.TabIndex = 6;
			this.Button13.Text = "選択項目を削除";
			this.Button13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Button13.UseVisualStyleBackColor = false;
			// 
			// Button15
			// 
			this.Button15.BackColor = System.Drawing.Color.LightCyan;
			this.Button15.Location = new System.Drawing.Point(94, 490);
			this.Button15.Name = "Button15";
			this.Button15.Size = new System.Drawing.Size(70, 22);
			this.Button15.TabIndex = 12;
			this.Button15.Text = "全て解除";
			this.Button15.UseVisualStyleBackColor = false;
			// 
			// Button12
			// 
			this.Button12.BackColor = System.Drawing.Color.LightCyan;
			this.Button12.Location = new System.Drawing.Point(94, 311);
			this.Button12.Name = "Button12";
			this.Button12.Size = new System.Drawing.Size(70, 22);
			this.Button12.TabIndex = 5;
			this.Button12.Text = "全て解除";
			this.Button12.UseVisualStyleBackColor = false;
			// 
			// Button14
			// 
			this.Button14.BackColor = System.Drawing.Color.AliceBlue;
			this.Button14.Location = new System.Drawing.Point(12, 490);
			this.Button14.Name = "Button14";
			this.Button14.Size = new System.Drawing.Size(70, 22);
			this.Button14.TabIndex = 11;
			this.Button14.Text = "全て選択";
			this.Button14.UseVisualStyleBackColor = false;
			// 
			// Button11
			// 
			this.Button11.BackColor = System.Drawing.Color.AliceBlue;
			this.Button11.Location = new System.Drawing.Point(12, 311);
			this.Button11.Name = "Button11";
			this.Button11.Size = new System.Drawing.Size(70, 22);
			this.Button11.TabIndex = 4;
			this.Button11.Text = "全て選択";
			this.Button11.UseVisualStyleBackColor = false;
			// 
			// Button10
			// 
			this.Button10.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.Button10.Image = (System.Drawing.Image)(resources.GetObject("Button10.Image"));
			this.Button10.Location = new System.Drawing.Point(580, 489);
			this.Button10.Name = "Button10";
			this.Button10.Size = new System.Drawing.Size(40, 23);
			this.Button10.TabIndex = 15;
			this.Button10.UseVisualStyleBackColor = false;
			// 
			// Button9
			// 
			this.Button9.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.Button9.Image = (System.Drawing.Image)(resources.GetObject("Button9.Image"));
			this.Button9.Location = new System.Drawing.Point(578, 117);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(40, 23);
			this.Button9.TabIndex = 2;
			this.Button9.UseVisualStyleBackColor = false;
			// 
			// Label12
			// 
			this.Label12.AutoSize = true;
			this.Label12.Location = new System.Drawing.Point(13, 357);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(74, 12);
			this.Label12.TabIndex = 9;
			this.Label12.Text = "リンク切れURL";
			// 
			// Label11
			// 
			this.Label11.AutoSize = true;
			this.Label11.Location = new System.Drawing.Point(13, 130);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(58, 12);
			this.Label11.TabIndex = 1;
			this.Label11.Text = "チェックURL";
			// 
			// Button8
			// 
			this.Button8.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.Button8.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 128);
			this.Button8.Image = (System.Drawing.Image)(resources.GetObject("Button8.Image"));
			this.Button8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button8.Location = new System.Drawing.Point(416, 311);
			this.Button8.Name = "Button8";
			this.Button8.Padding = new System.Windows.Forms.Padding(8, 0, 9, 0);
			this.Button8.Size = new System.Drawing.Size(205, 40);
			this.Button8.TabIndex = 8;
			this.Button8.Text = "リ ン ク 切 れ チ ェ ッ ク";
			this.Button8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Button8.UseVisualStyleBackColor = false;
			// 
			// ListBox4
			// 
			this.ListBox4.FormattingEnabled = true;
			this.ListBox4.HorizontalScrollbar = true;
			this.ListBox4.ItemHeight = 12;
			this.ListBox4.Location = new System.Drawing.Point(12, 372);
			this.ListBox4.Name = "ListBox4";
			this.ListBox4.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBox4.Size = new System.Drawing.Size(608, 112);
			this.ListBox4.TabIndex = 10;
			// 
			// ListBox3
			// 
			this.ListBox3.AllowDrop = true;
			this.ListBox3.FormattingEnabled = true;
			this.ListBox3.HorizontalScrollbar = true;
			this.ListBox3.ItemHeight = 12;
			this.ListBox3.Location = new System.Drawing.Point(12, 145);
			this.ListBox3.Name = "ListBox3";
			this.ListBox3.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.ListBox3.Size = new System.Drawing.Size(608, 160);
			this.ListBox3.TabIndex = 3;
			// 
			// OpenFileDialog1
			// 
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			// 
			// BackgroundWorker1
			// 
			this.BackgroundWorker1.WorkerSupportsCancellation = true;
			// 
			// BackgroundWorker2
			// 
			this.BackgroundWorker2.WorkerSupportsCancellation = true;
			// 
			// BackgroundWorker3
			// 
			this.BackgroundWorker3.WorkerSupportsCancellation = true;
			// 
			// BackgroundWorker4
			// 
			this.BackgroundWorker4.WorkerSupportsCancellation = true;
			// 
			// BackgroundWorker5
			// 
			this.BackgroundWorker5.WorkerSupportsCancellation = true;
			// 
			// BackgroundWorker6
			// 
			this.BackgroundWorker6.WorkerSupportsCancellation = true;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ClientSize = new System.Drawing.Size(630, 583);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.ToolStrip2);
			this.Controls.Add(this.ToolStrip1);
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(640, 610);
			this.MinimumSize = new System.Drawing.Size(638, 610);
			this.Name = "Form1";
			this.Text = "リンク切れカッター　　ver 1.7.3";
			this.ToolStrip1.ResumeLayout(false);
			this.ToolStrip1.PerformLayout();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ToolStrip2.ResumeLayout(false);
			this.ToolStrip2.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox5.PerformLayout();
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
