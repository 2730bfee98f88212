/*
 * Holds the controls of the main settings window and builds them. InitializeComponent creates
 * every control, nests the four tab pages and their group boxes, sets layout and fixed values, and
 * subscribes each event to a form handler. Controls that act alike share one handler: the four
 * fill toggles, the three resize toggles and the three colour buttons. The tray icon and its
 * context menu are built here as well. Dispose releases the component container that holds the
 * tooltip and the tray icon.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;

namespace ImgBox
{
	/// <summary>
	/// Главная форма приложения
	/// </summary>
	internal partial class ImgBoxMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox comboLang;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkFill1;
		private System.Windows.Forms.CheckBox checkFill2;
		private System.Windows.Forms.CheckBox checkFill3;
		private System.Windows.Forms.CheckBox checkFill4;
		private System.Windows.Forms.Button butBkCol1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button butBkCol2;
		private System.Windows.Forms.Button butBkCol3;
		private System.Windows.Forms.CheckBox checkBkCol1;
		private System.Windows.Forms.CheckBox checkBkCol2;
		private System.Windows.Forms.CheckBox checkBkCol3;
		private System.Windows.Forms.TextBox textBoxScale;
		private System.Windows.Forms.VScrollBar vScrollScale;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.VScrollBar vScrollDays;
		private System.Windows.Forms.TextBox textBoxDays;
		private System.Windows.Forms.CheckBox checkResident;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxHours;
		private System.Windows.Forms.VScrollBar vScrollHours;
		private System.Windows.Forms.TextBox textBoxMinutes;
		private System.Windows.Forms.VScrollBar vScrollMinutes;
		private System.Windows.Forms.TextBox textBoxSeconds;
		private System.Windows.Forms.VScrollBar vScrollSeconds;
		private System.Windows.Forms.CheckBox checkRnd;
		private System.Windows.Forms.CheckBox checkResize1;
		private System.Windows.Forms.CheckBox checkResize2;
		private System.Windows.Forms.CheckBox checkResize3;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox comboCodeSet;
		private System.Windows.Forms.Button butRndList;
		private System.Windows.Forms.Button butClearList;
		private System.Windows.Forms.Label labelList;
		/// <summary>
		/// Thin strip with no child controls, so anything shown in it comes only from its Paint
		/// handler, panelProgress_Paint.
		/// </summary>
		private System.Windows.Forms.Panel panelProgress;
		private System.Windows.Forms.CheckBox checkBoxAddSub;
		private System.Windows.Forms.Button buttAddFiles;
		private System.Windows.Forms.Button buttAddFolder;
		private System.Windows.Forms.ListView listViewImg;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button butListSel;
		private System.Windows.Forms.Button butListSave;
		private System.Windows.Forms.Button butListSaveAs;
		private System.Windows.Forms.Button butDelItem;
		private System.Windows.Forms.CheckBox checkUsed;
		private System.Windows.Forms.CheckBox checkBad;
		private System.Windows.Forms.Button butSetItem;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button buttAAdd;
		private System.Windows.Forms.ListView listArch;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Button buttonAEdit;
		private System.Windows.Forms.Button buttonADel;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBoxKeyID;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Button butOK;
		private System.Windows.Forms.Button butCancel;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button butHelp;
		/// <summary>
		/// Attached to TrayIcon as its context menu. Its first item is the default item, and
		/// double-clicking the icon runs that item's handler, menuItem1_Click.
		/// </summary>
		private System.Windows.Forms.ContextMenu TrayMenu;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Built with the components container, so Dispose releases it through components and not
		/// through the Controls collection.
		/// </summary>
		private System.Windows.Forms.NotifyIcon TrayIcon;
		private System.Windows.Forms.Button butRegister;
		/// <summary>
		/// Owns toolTip1 and TrayIcon because both are constructed with it. Controls placed on the
		/// form are released by base.Dispose instead.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Освобождение ресурсов формы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects are released only on an explicit Dispose. On the finalizer path,
			// with disposing false, they may already be collected.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always reached, so the base Form still releases its window handle and its child
			// controls even when components is null.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Sets up layout between SuspendLayout and ResumeLayout(false) so that no layout pass runs
		/// until all controls are added. The scroll bars use negative ranges. The highest value a
		/// user can reach is Maximum − LargeChange + 1: vScrollScale gives 9 − 10 + 1 = 0, and
		/// vScrollHours gives 1 − 1 + 1 = 1. KeyPreview lets listView_KeyDown see keys before the
		/// focused control does. butRegister and menuItem5 share one handler. butOK and butCancel
		/// serve as the Accept and Cancel buttons, so Enter and Esc trigger them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ImgBoxMain));
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.comboLang = new System.Windows.Forms.ComboBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkFill1 = new System.Windows.Forms.CheckBox();
			this.checkFill2 = new System.Windows.Forms.CheckBox();
			this.checkFill3 = new System.Windows.Forms.CheckBox();
			this.checkFill4 = new System.Windows.Forms.CheckBox();
			this.butBkCol1 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.butBkCol2 = new System.Windows.Forms.Button();
			this.butBkCol3 = new System.Windows.Forms.Button();
			this.checkBkCol1 = new System.Windows.Forms.CheckBox();
			this.checkBkCol2 = new System.Windows.Forms.CheckBox();
			this.checkBkCol3 = new System.Windows.Forms.CheckBox();
			this.textBoxScale = new System.Windows.Forms.TextBox();
			this.vScrollScale = new System.Windows.Forms.VScrollBar();
			this.label1 = new System.Windows.Forms.Label();
			this.vScrollDays = new System.Windows.Forms.VScrollBar();
			this.textBoxDays = new System.Windows.Forms.TextBox();
			this.checkResident = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxHours = new System.Windows.Forms.TextBox();
			this.vScrollHours = new System.Windows.Forms.VScrollBar();
			this.textBoxMinutes = new System.Windows.Forms.TextBox();
			this.vScrollMinutes = new System.Windows.Forms.VScrollBar();
			this.textBoxSeconds = new System.Windows.Forms.TextBox();
			this.vScrollSeconds = new System.Windows.Forms.VScrollBar();
			this.checkRnd = new System.Windows.Forms.CheckBox();
			this.checkResize1 = new System.Windows.Forms.CheckBox();
			this.checkResize2 = new System.Windows.Forms.CheckBox();
			this.checkResize3 = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.comboCodeSet = new System.Windows.Forms.ComboBox();
			this.butRndList = new System.Windows.Forms.Button();
			this.butClearList = new System.Windows.Forms.Button();
			this.labelList = new System.Windows.Forms.Label();
			this.panelProgress = new System.Windows.Forms.Panel();
			this.checkBoxAddSub = new System.Windows.Forms.CheckBox();
			this.buttAddFiles = new System.Windows.Forms.Button();
			this.buttAddFolder = new System.Windows.Forms.Button();
			this.listViewImg = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label5 = new System.Windows.Forms.Label();
			this.butListSel = new System.Windows.Forms.Button();
			this.butListSave = new System.Windows.Forms.Button();
			this.butListSaveAs = new System.Windows.Forms.Button();
			this.butDelItem = new System.Windows.Forms.Button();
			this.checkUsed = new System.Windows.Forms.CheckBox();
			this.checkBad = new System.Windows.Forms.CheckBox();
			this.butSetItem = new System.Windows.Forms.Button();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.buttAAdd = new System.Windows.Forms.Button();
			this.listArch = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.buttonAEdit = new System.Windows.Forms.Button();
			this.buttonADel = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBoxKeyID = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.butOK = new System.Windows.Forms.Button();
			this.butCancel = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.butHelp = new System.Windows.Forms.Button();
			this.TrayMenu = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.butRegister = new System.Windows.Forms.Button();
			this.tabMain.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add(this.tabPage1);
			this.tabMain.Controls.Add(this.tabPage4);
			this.tabMain.Controls.Add(this.tabPage2);
			this.tabMain.Controls.Add(this.tabPage3);
			this.tabMain.HotTrack = true;
			this.tabMain.ItemSize = new System.Drawing.Size(78, 21);
			this.tabMain.Location = new System.Drawing.Point(1, 8);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(504, 350);
			this.tabMain.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(496, 321);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Основные";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.comboLang);
			this.groupBox3.Controls.Add(this.groupBox6);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.checkFill1);
			this.groupBox3.Controls.Add(this.checkFill2);
			this.groupBox3.Controls.Add(this.checkFill3);
			this.groupBox3.Controls.Add(this.checkFill4);
			this.groupBox3.Controls.Add(this.butBkCol1);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.butBkCol2);
			this.groupBox3.Controls.Add(this.butBkCol3);
			this.groupBox3.Controls.Add(this.checkBkCol1);
			this.groupBox3.Controls.Add(this.checkBkCol2);
			this.groupBox3.Controls.Add(this.checkBkCol3);
			this.groupBox3.Controls.Add(this.textBoxScale);
			this.groupBox3.Controls.Add(this.vScrollScale);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.vScrollDays);
			this.groupBox3.Controls.Add(this.textBoxDays);
			this.groupBox3.Controls.Add(this.checkResident);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.textBoxHours);
			this.groupBox3.Controls.Add(this.vScrollHours);
			this.groupBox3.Controls.Add(this.textBoxMinutes);
			this.groupBox3.Controls.Add(this.vScrollMinutes);
			this.groupBox3.Controls.Add(this.textBoxSeconds);
			this.groupBox3.Controls.Add(this.vScrollSeconds);
			this.groupBox3.Controls.Add(this.checkRnd);
			this.groupBox3.Controls.Add(this.checkResize1);
			this.groupBox3.Controls.Add(this.checkResize2);
			this.groupBox3.Controls.Add(this.checkResize3);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(8, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(480, 312);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			// 
			// label16
			// 
			this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label16.Location = new System.Drawing.Point(312, 16);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(152, 24);
			this.label16.TabIndex = 40;
			this.label16.Text = "Язык интефейса:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboLang
			// 
			this.comboLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboLang.Items.AddRange(new object[] {
														   "english"});
			this.comboLang.Location = new System.Drawing.Point(312, 40);
			this.comboLang.MaxDropDownItems = 6;
			this.comboLang.Name = "comboLang";
			this.comboLang.Size = new System.Drawing.Size(152, 24);
			this.comboLang.TabIndex = 6;
			this.comboLang.SelectedIndexChanged += new System.EventHandler(this.comboLang_SelectedIndexChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Location = new System.Drawing.Point(16, 177);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(448, 6);
			this.groupBox6.TabIndex = 38;
			this.groupBox6.TabStop = false;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(16, 256);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 23);
			this.label2.TabIndex = 30;
			this.label2.Text = "Тип заливки:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkFill1
			// 
			this.checkFill1.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkFill1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkFill1.Image = ((System.Drawing.Image)(resources.GetObject("checkFill1.Image")));
			this.checkFill1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkFill1.Location = new System.Drawing.Point(16, 280);
			this.checkFill1.Name = "checkFill1";
			this.checkFill1.Size = new System.Drawing.Size(24, 23);
			this.checkFill1.TabIndex = 17;
			this.checkFill1.Click += new System.EventHandler(this.checkFillAll_Click);
			this.checkFill1.Paint += new System.Windows.Forms.PaintEventHandler(this.butCheckFlat_PaintThis);
			// 
			// checkFill2
			// 
			this.checkFill2.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkFill2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkFill2.Image = ((System.Drawing.Image)(resources.GetObject("checkFill2.Image")));
			this.checkFill2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkFill2.Location = new System.Drawing.Point(40, 280);
			this.checkFill2.Name = "checkFill2";
			this.checkFill2.Size = new System.Drawing.Size(24, 23);
			this.checkFill2.TabIndex = 18;
			this.checkFill2.Click += new System.EventHandler(this.checkFillAll_Click);
			this.checkFill2.Paint += new System.Windows.Forms.PaintEventHandler(this.butCheckFlat_PaintThis);
			// 
			// checkFill3
			// 
			this.checkFill3.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkFill3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkFill3.Image = ((System.Drawing.Image)(resources.GetObject("checkFill3.Image")));
			this.checkFill3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkFill3.Location = new System.Drawing.Point(64, 280);
			this.checkFill3.Name = "checkFill3";
			this.checkFill3.Size = new System.Drawing.Size(24, 23);
			this.checkFill3.TabIndex = 19;
			this.checkFill3.Click += new System.EventHandler(this.checkFillAll_Click);
			this.checkFill3.Paint += new System.Windows.Forms.PaintEventHandler(this.butCheckFlat_PaintThis);
			// 
			// checkFill4
			// 
			this.checkFill4.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkFill4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkFill4.Image = ((System.Drawing.Image)(resources.GetObject("checkFill4.Image")));
			this.checkFill4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkFill4.Location = new System.Drawing.Point(88, 280);
			this.checkFill4.Name = "checkFill4";
			this.checkFill4.Size = new System.Drawing.Size(24, 23);
			this.checkFill4.TabIndex = 20;
			this.checkFill4.Click += new System.EventHandler(this.checkFillAll_Click);
			this.checkFill4.Paint += new System.Windows.Forms.PaintEventHandler(this.butCheckFlat_PaintThis);
			// 
			// butBkCol1
			// 
			this.butBkCol1.AllowDrop = true;
			this.butBkCol1.BackColor = System.Drawing.SystemColors.Control;
			this.butBkCol1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butBkCol1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.butBkCol1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butBkCol1.Location = new System.Drawing.Point(408, 232);
			this.butBkCol1.Name = "butBkCol1";
			this.butBkCol1.Size = new System.Drawing.Size(40, 23);
			this.butBkCol1.TabIndex = 12;
			this.butBkCol1.Click += new System.EventHandler(this.butBkCol_Click);
			this.butBkCol1.DragEnter += new System.Windows.Forms.DragEventHandler(this.butBkCol_DragEnter);
			this.butBkCol1.DragLeave += new System.EventHandler(this.butBkCol_DragLeave);
			this.butBkCol1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butBkCol_MouseUp);
			this.butBkCol1.Paint += new System.Windows.Forms.PaintEventHandler(this.butBkCol_Paint);
			this.butBkCol1.DragDrop += new System.Windows.Forms.DragEventHandler(this.butBkCol_DragDrop);
			this.butBkCol1.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.butBkCol_QueryContinueDrag);
			this.butBkCol1.DragOver += new System.Windows.Forms.DragEventHandler(this.butBkCol_DragOver);
			this.butBkCol1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.butBkCol_MouseMove);
			this.butBkCol1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butBkCol_MouseDown);
			// 
			// label6
			// 
			this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label6.Location = new System.Drawing.Point(448, 200);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(24, 24);
			this.label6.TabIndex = 13;
			this.label6.Text = "%";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label7.Location = new System.Drawing.Point(224, 200);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(152, 23);
			this.label7.TabIndex = 10;
			this.label7.Text = "Макс. растяжение:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label8.Location = new System.Drawing.Point(264, 232);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(112, 24);
			this.label8.TabIndex = 9;
			this.label8.Text = "Цвет фона:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// butBkCol2
			// 
			this.butBkCol2.AllowDrop = true;
			this.butBkCol2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butBkCol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.butBkCol2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butBkCol2.Location = new System.Drawing.Point(408, 256);
			this.butBkCol2.Name = "butBkCol2";
			this.butBkCol2.Size = new System.Drawing.Size(40, 23);
			this.butBkCol2.TabIndex = 14;
			this.butBkCol2.Click += new System.EventHandler(this.butBkCol_Click);
			this.butBkCol2.DragEnter += new System.Windows.Forms.DragEventHandler(this.butBkCol_DragEnter);
			this.butBkCol2.DragLeave += new System.EventHandler(this.butBkCol_DragLeave);
			this.butBkCol2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butBkCol_MouseUp);
			this.butBkCol2.Paint += new System.Windows.Forms.PaintEventHandler(this.butBkCol_Paint);
			this.butBkCol2.DragDrop += new System.Windows.Forms.DragEventHandler(this.butBkCol_DragDrop);
			this.butBkCol2.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.butBkCol_QueryContinueDrag);
			this.butBkCol2.DragOver += new System.Windows.Forms.DragEventHandler(this.butBkCol_DragOver);
			this.butBkCol2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.butBkCol_MouseMove);
			this.butBkCol2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butBkCol_MouseDown);
			// 
			// butBkCol3
			// 
			this.butBkCol3.AllowDrop = true;
			this.butBkCol3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butBkCol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.butBkCol3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butBkCol3.Location = new System.Drawing.Point(408, 280);
			this.butBkCol3.Name = "butBkCol3";
			this.butBkCol3.Size = new System.Drawing.Size(40, 23);
			this.butBkCol3.TabIndex = 16;
			this.butBkCol3.Click += new System.EventHandler(this.butBkCol_Click);
			this.butBkCol3.DragEnter += new System.Windows.Forms.DragEventHandler(this.butBkCol_DragEnter);
			this.butBkCol3.DragLeave += new System.EventHandler(this.butBkCol_DragLeave);
			this.butBkCol3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butBkCol_MouseUp);
			this.butBkCol3.Paint += new System.Windows.Forms.PaintEventHandler(this.butBkCol_Paint);
			this.butBkCol3.DragDrop += new System.Windows.Forms.DragEventHandler(this.butBkCol_DragDrop);
			this.butBkCol3.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.butBkCol_QueryContinueDrag);
			this.butBkCol3.DragOver += new System.Windows.Forms.DragEventHandler(this.butBkCol_DragOver);
			this.butBkCol3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.butBkCol_MouseMove);
			this.butBkCol3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butBkCol_MouseDown);
			// 
			// checkBkCol1
			// 
			this.checkBkCol1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBkCol1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBkCol1.Location = new System.Drawing.Point(384, 232);
			this.checkBkCol1.Name = "checkBkCol1";
			this.checkBkCol1.Size = new System.Drawing.Size(16, 24);
			this.checkBkCol1.TabIndex = 11;
			this.checkBkCol1.CheckedChanged += new System.EventHandler(this.checkBkCol_CheckedChanged);
			// 
			// checkBkCol2
			// 
			this.checkBkCol2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBkCol2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBkCol2.Location = new System.Drawing.Point(384, 256);
			this.checkBkCol2.Name = "checkBkCol2";
			this.checkBkCol2.Size = new System.Drawing.Size(16, 24);
			this.checkBkCol2.TabIndex = 13;
			this.checkBkCol2.CheckedChanged += new System.EventHandler(this.checkBkCol_CheckedChanged);
			// 
			// checkBkCol3
			// 
			this.checkBkCol3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBkCol3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBkCol3.Location = new System.Drawing.Point(384, 280);
			this.checkBkCol3.Name = "checkBkCol3";
			this.checkBkCol3.Size = new System.Drawing.Size(16, 23);
			this.checkBkCol3.TabIndex = 15;
			this.checkBkCol3.CheckedChanged += new System.EventHandler(this.checkBkCol_CheckedChanged);
			// 
			// textBoxScale
			// 
			this.textBoxScale.Location = new System.Drawing.Point(384, 200);
			this.textBoxScale.MaxLength = 4;
			this.textBoxScale.Name = "textBoxScale";
			this.textBoxScale.Size = new System.Drawing.Size(48, 22);
			this.textBoxScale.TabIndex = 10;
			this.textBoxScale.Text = "0";
			this.textBoxScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxScale.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
			this.textBoxScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
			this.textBoxScale.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// vScrollScale
			// 
			this.vScrollScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.vScrollScale.Location = new System.Drawing.Point(432, 200);
			this.vScrollScale.Maximum = 9;
			this.vScrollScale.Minimum = -1000;
			this.vScrollScale.Name = "vScrollScale";
			this.vScrollScale.Size = new System.Drawing.Size(16, 22);
			this.vScrollScale.SmallChange = 10;
			this.vScrollScale.TabIndex = 12;
			this.vScrollScale.Value = -10;
			this.vScrollScale.ValueChanged += new System.EventHandler(this.vScrollScale_ValueChanged);
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 16);
			this.label1.TabIndex = 19;
			this.label1.Text = "Интервал замены:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vScrollDays
			// 
			this.vScrollDays.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.vScrollDays.LargeChange = 1;
			this.vScrollDays.Location = new System.Drawing.Point(120, 40);
			this.vScrollDays.Maximum = 0;
			this.vScrollDays.Minimum = -500;
			this.vScrollDays.Name = "vScrollDays";
			this.vScrollDays.Size = new System.Drawing.Size(16, 22);
			this.vScrollDays.TabIndex = 34;
			this.vScrollDays.ValueChanged += new System.EventHandler(this.vScrollDays_ValueChanged);
			// 
			// textBoxDays
			// 
			this.textBoxDays.Location = new System.Drawing.Point(80, 40);
			this.textBoxDays.MaxLength = 3;
			this.textBoxDays.Name = "textBoxDays";
			this.textBoxDays.Size = new System.Drawing.Size(40, 22);
			this.textBoxDays.TabIndex = 1;
			this.textBoxDays.Text = "0";
			this.textBoxDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxDays.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
			this.textBoxDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
			this.textBoxDays.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// checkResident
			// 
			this.checkResident.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkResident.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkResident.Location = new System.Drawing.Point(16, 136);
			this.checkResident.Name = "checkResident";
			this.checkResident.Size = new System.Drawing.Size(136, 24);
			this.checkResident.TabIndex = 0;
			this.checkResident.Text = "Резидент";
			this.checkResident.CheckedChanged += new System.EventHandler(this.checkResident_CheckedChanged);
			// 
			// label10
			// 
			this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label10.Location = new System.Drawing.Point(16, 64);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 24);
			this.label10.TabIndex = 24;
			this.label10.Text = "часов:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label11.Location = new System.Drawing.Point(16, 88);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 24);
			this.label11.TabIndex = 23;
			this.label11.Text = "мин.:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label9.Location = new System.Drawing.Point(16, 40);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 23);
			this.label9.TabIndex = 26;
			this.label9.Text = "дней:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label12.Location = new System.Drawing.Point(16, 112);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 23);
			this.label12.TabIndex = 25;
			this.label12.Text = "сек.:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxHours
			// 
			this.textBoxHours.Location = new System.Drawing.Point(80, 64);
			this.textBoxHours.MaxLength = 2;
			this.textBoxHours.Name = "textBoxHours";
			this.textBoxHours.Size = new System.Drawing.Size(40, 22);
			this.textBoxHours.TabIndex = 2;
			this.textBoxHours.Text = "0";
			this.textBoxHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHours.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
			this.textBoxHours.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
			this.textBoxHours.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// vScrollHours
			// 
			this.vScrollHours.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.vScrollHours.LargeChange = 1;
			this.vScrollHours.Location = new System.Drawing.Point(120, 64);
			this.vScrollHours.Maximum = 1;
			this.vScrollHours.Minimum = -24;
			this.vScrollHours.Name = "vScrollHours";
			this.vScrollHours.Size = new System.Drawing.Size(16, 22);
			this.vScrollHours.TabIndex = 35;
			this.vScrollHours.ValueChanged += new System.EventHandler(this.vScrollHours_ValueChanged);
			// 
			// textBoxMinutes
			// 
			this.textBoxMinutes.Location = new System.Drawing.Point(80, 88);
			this.textBoxMinutes.MaxLength = 2;
			this.textBoxMinutes.Name = "textBoxMinutes";
			this.textBoxMinutes.Size = new System.Drawing.Size(40, 22);
			this.textBoxMinutes.TabIndex = 3;
			this.textBoxMinutes.Text = "0";
			this.textBoxMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxMinutes.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
			this.textBoxMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
			this.textBoxMinutes.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// vScrollMinutes
			// 
			this.vScrollMinutes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.vScrollMinutes.LargeChange = 1;
			this.vScrollMinutes.Location = new System.Drawing.Point(120, 88);
			this.vScrollMinutes.Maximum = 1;
			this.vScrollMinutes.Minimum = -60;
			this.vScrollMinutes.Name = "vScrollMinutes";
			this.vScrollMinutes.Size = new System.Drawing.Size(16, 22);
			this.vScrollMinutes.TabIndex = 36;
			this.vScrollMinutes.ValueChanged += new System.EventHandler(this.vScrollMinutes_ValueChanged);
			// 
			// textBoxSeconds
			// 
			this.textBoxSeconds.Location = new System.Drawing.Point(80, 112);
			this.textBoxSeconds.MaxLength = 2;
			this.textBoxSeconds.Name = "textBoxSeconds";
			this.textBoxSeconds.Size = new System.Drawing.Size(40, 22);
			this.textBoxSeconds.TabIndex = 4;
			this.textBoxSeconds.Text = "0";
			this.textBoxSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxSeconds.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
			this.textBoxSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
			this.textBoxSeconds.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// vScrollSeconds
			// 
			this.vScrollSeconds.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.vScrollSeconds.LargeChange = 1;
			this.vScrollSeconds.Location = new System.Drawing.Point(120, 112);
			this.vScrollSeconds.Maximum = 1;
			this.vScrollSeconds.Minimum = -12;
			this.vScrollSeconds.Name = "vScrollSeconds";
			this.vScrollSeconds.Size = new System.Drawing.Size(16, 22);
			this.vScrollSeconds.TabIndex = 28;
			this.vScrollSeconds.ValueChanged += new System.EventHandler(this.vScrollSeconds_ValueChanged);
			// 
			// checkRnd
			// 
			this.checkRnd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkRnd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkRnd.Location = new System.Drawing.Point(168, 16);
			this.checkRnd.Name = "checkRnd";
			this.checkRnd.Size = new System.Drawing.Size(120, 56);
			this.checkRnd.TabIndex = 5;
			this.checkRnd.Text = "Случайный выбор картинок";
			// 
			// checkResize1
			// 
			this.checkResize1.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkResize1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkResize1.Image = ((System.Drawing.Image)(resources.GetObject("checkResize1.Image")));
			this.checkResize1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkResize1.Location = new System.Drawing.Point(16, 216);
			this.checkResize1.Name = "checkResize1";
			this.checkResize1.Size = new System.Drawing.Size(24, 23);
			this.checkResize1.TabIndex = 7;
			this.checkResize1.Click += new System.EventHandler(this.checkResizeAll_Click);
			this.checkResize1.Paint += new System.Windows.Forms.PaintEventHandler(this.butCheckFlat_PaintThis);
			// 
			// checkResize2
			// 
			this.checkResize2.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkResize2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkResize2.Image = ((System.Drawing.Image)(resources.GetObject("checkResize2.Image")));
			this.checkResize2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkResize2.Location = new System.Drawing.Point(40, 216);
			this.checkResize2.Name = "checkResize2";
			this.checkResize2.Size = new System.Drawing.Size(24, 23);
			this.checkResize2.TabIndex = 8;
			this.checkResize2.Click += new System.EventHandler(this.checkResizeAll_Click);
			this.checkResize2.Paint += new System.Windows.Forms.PaintEventHandler(this.butCheckFlat_PaintThis);
			// 
			// checkResize3
			// 
			this.checkResize3.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkResize3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkResize3.Image = ((System.Drawing.Image)(resources.GetObject("checkResize3.Image")));
			this.checkResize3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkResize3.Location = new System.Drawing.Point(64, 216);
			this.checkResize3.Name = "checkResize3";
			this.checkResize3.Size = new System.Drawing.Size(24, 23);
			this.checkResize3.TabIndex = 9;
			this.checkResize3.Click += new System.EventHandler(this.checkResizeAll_Click);
			this.checkResize3.Paint += new System.Windows.Forms.PaintEventHandler(this.butCheckFlat_PaintThis);
			// 
			// label15
			// 
			this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label15.Location = new System.Drawing.Point(16, 192);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(128, 23);
			this.label15.TabIndex = 30;
			this.label15.Text = "Тип подгонки:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(496, 321);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Список";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.comboCodeSet);
			this.groupBox4.Controls.Add(this.butRndList);
			this.groupBox4.Controls.Add(this.butClearList);
			this.groupBox4.Controls.Add(this.labelList);
			this.groupBox4.Controls.Add(this.panelProgress);
			this.groupBox4.Controls.Add(this.checkBoxAddSub);
			this.groupBox4.Controls.Add(this.buttAddFiles);
			this.groupBox4.Controls.Add(this.buttAddFolder);
			this.groupBox4.Controls.Add(this.listViewImg);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.butListSel);
			this.groupBox4.Controls.Add(this.butListSave);
			this.groupBox4.Controls.Add(this.butListSaveAs);
			this.groupBox4.Controls.Add(this.butDelItem);
			this.groupBox4.Controls.Add(this.checkUsed);
			this.groupBox4.Controls.Add(this.checkBad);
			this.groupBox4.Controls.Add(this.butSetItem);
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(8, 0);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(480, 312);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			// 
			// comboCodeSet
			// 
			this.comboCodeSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCodeSet.ItemHeight = 16;
			this.comboCodeSet.Location = new System.Drawing.Point(16, 280);
			this.comboCodeSet.MaxDropDownItems = 4;
			this.comboCodeSet.Name = "comboCodeSet";
			this.comboCodeSet.Size = new System.Drawing.Size(160, 24);
			this.comboCodeSet.TabIndex = 16;
			this.toolTip1.SetToolTip(this.comboCodeSet, "Кодировка списка картинок");
			this.comboCodeSet.Visible = false;
			this.comboCodeSet.SelectedIndexChanged += new System.EventHandler(this.comboCodeSet_SelectedIndexChanged);
			// 
			// butRndList
			// 
			this.butRndList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butRndList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butRndList.Location = new System.Drawing.Point(320, 280);
			this.butRndList.Name = "butRndList";
			this.butRndList.Size = new System.Drawing.Size(104, 23);
			this.butRndList.TabIndex = 18;
			this.butRndList.Text = "Перемешать";
			this.butRndList.Click += new System.EventHandler(this.butRndList_Click);
			// 
			// butClearList
			// 
			this.butClearList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butClearList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butClearList.Location = new System.Drawing.Point(224, 280);
			this.butClearList.Name = "butClearList";
			this.butClearList.Size = new System.Drawing.Size(88, 23);
			this.butClearList.TabIndex = 17;
			this.butClearList.Text = "Очистить";
			this.butClearList.Click += new System.EventHandler(this.butClearList_Click);
			// 
			// labelList
			// 
			this.labelList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelList.Location = new System.Drawing.Point(88, 24);
			this.labelList.Name = "labelList";
			this.labelList.Size = new System.Drawing.Size(248, 23);
			this.labelList.TabIndex = 32;
			// 
			// panelProgress
			// 
			this.panelProgress.Location = new System.Drawing.Point(16, 264);
			this.panelProgress.Name = "panelProgress";
			this.panelProgress.Size = new System.Drawing.Size(408, 8);
			this.panelProgress.TabIndex = 31;
			this.panelProgress.Paint += new System.Windows.Forms.PaintEventHandler(this.panelProgress_Paint);
			// 
			// checkBoxAddSub
			// 
			this.checkBoxAddSub.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxAddSub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxAddSub.Location = new System.Drawing.Point(456, 48);
			this.checkBoxAddSub.Name = "checkBoxAddSub";
			this.checkBoxAddSub.Size = new System.Drawing.Size(16, 24);
			this.checkBoxAddSub.TabIndex = 10;
			this.toolTip1.SetToolTip(this.checkBoxAddSub, "Обрабатывать вложенные");
			// 
			// buttAddFiles
			// 
			this.buttAddFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttAddFiles.Image = ((System.Drawing.Image)(resources.GetObject("buttAddFiles.Image")));
			this.buttAddFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttAddFiles.Location = new System.Drawing.Point(432, 72);
			this.buttAddFiles.Name = "buttAddFiles";
			this.buttAddFiles.Size = new System.Drawing.Size(24, 23);
			this.buttAddFiles.TabIndex = 11;
			this.toolTip1.SetToolTip(this.buttAddFiles, "Добавить файлы");
			this.buttAddFiles.Click += new System.EventHandler(this.buttAddFiles_Click);
			this.buttAddFiles.Paint += new System.Windows.Forms.PaintEventHandler(this.butFlat_PaintThis);
			// 
			// buttAddFolder
			// 
			this.buttAddFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttAddFolder.Image")));
			this.buttAddFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttAddFolder.Location = new System.Drawing.Point(432, 48);
			this.buttAddFolder.Name = "buttAddFolder";
			this.buttAddFolder.Size = new System.Drawing.Size(24, 24);
			this.buttAddFolder.TabIndex = 9;
			this.toolTip1.SetToolTip(this.buttAddFolder, "Добавить папк[у;и]");
			this.buttAddFolder.Click += new System.EventHandler(this.buttAddFolder_Click);
			this.buttAddFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.butFlat_PaintThis);
			// 
			// listViewImg
			// 
			this.listViewImg.AllowDrop = true;
			this.listViewImg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.columnHeader4,
																						  this.columnHeader5,
																						  this.columnHeader6});
			this.listViewImg.FullRowSelect = true;
			this.listViewImg.GridLines = true;
			this.listViewImg.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewImg.Location = new System.Drawing.Point(16, 48);
			this.listViewImg.Name = "listViewImg";
			this.listViewImg.Size = new System.Drawing.Size(408, 208);
			this.listViewImg.TabIndex = 8;
			this.listViewImg.View = System.Windows.Forms.View.Details;
			this.listViewImg.DragDrop += new System.Windows.Forms.DragEventHandler(this.PicView_DragDrop);
			this.listViewImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicView_MouseDown);
			this.listViewImg.DoubleClick += new System.EventHandler(this.listViewImg_DoubleClick);
			this.listViewImg.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.PicView_QueryContinueDrag);
			this.listViewImg.DragOver += new System.Windows.Forms.DragEventHandler(this.PicView_DragOver);
			this.listViewImg.DragEnter += new System.Windows.Forms.DragEventHandler(this.PicView_DragEnter);
			this.listViewImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PicView_MouseUp);
			this.listViewImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicView_MouseMove);
			this.listViewImg.DragLeave += new System.EventHandler(this.PicView_DragLeave);
			this.listViewImg.SelectedIndexChanged += new System.EventHandler(this.listViewImg_SelectedIndexChanged);
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "№";
			this.columnHeader4.Width = 35;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Картинка";
			this.columnHeader5.Width = 154;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Полный путь к файлу";
			this.columnHeader6.Width = 246;
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label5.Location = new System.Drawing.Point(16, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 23);
			this.label5.TabIndex = 9;
			this.label5.Text = "Список:";
			// 
			// butListSel
			// 
			this.butListSel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butListSel.Image = ((System.Drawing.Image)(resources.GetObject("butListSel.Image")));
			this.butListSel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butListSel.Location = new System.Drawing.Point(344, 16);
			this.butListSel.Name = "butListSel";
			this.butListSel.Size = new System.Drawing.Size(24, 24);
			this.butListSel.TabIndex = 5;
			this.toolTip1.SetToolTip(this.butListSel, "Открыть/создать список");
			this.butListSel.Click += new System.EventHandler(this.butListSel_Click);
			this.butListSel.Paint += new System.Windows.Forms.PaintEventHandler(this.butFlat_PaintThis);
			// 
			// butListSave
			// 
			this.butListSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butListSave.Image = ((System.Drawing.Image)(resources.GetObject("butListSave.Image")));
			this.butListSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butListSave.Location = new System.Drawing.Point(376, 16);
			this.butListSave.Name = "butListSave";
			this.butListSave.Size = new System.Drawing.Size(24, 24);
			this.butListSave.TabIndex = 6;
			this.toolTip1.SetToolTip(this.butListSave, "Сохранить список");
			this.butListSave.Click += new System.EventHandler(this.butListSave_Click);
			this.butListSave.Paint += new System.Windows.Forms.PaintEventHandler(this.butFlat_PaintThis);
			// 
			// butListSaveAs
			// 
			this.butListSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butListSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("butListSaveAs.Image")));
			this.butListSaveAs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butListSaveAs.Location = new System.Drawing.Point(400, 16);
			this.butListSaveAs.Name = "butListSaveAs";
			this.butListSaveAs.Size = new System.Drawing.Size(24, 24);
			this.butListSaveAs.TabIndex = 7;
			this.toolTip1.SetToolTip(this.butListSaveAs, "Сохранить как...");
			this.butListSaveAs.Click += new System.EventHandler(this.butListSaveAs_Click);
			this.butListSaveAs.Paint += new System.Windows.Forms.PaintEventHandler(this.butFlat_PaintThis);
			// 
			// butDelItem
			// 
			this.butDelItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butDelItem.Image = ((System.Drawing.Image)(resources.GetObject("butDelItem.Image")));
			this.butDelItem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butDelItem.Location = new System.Drawing.Point(432, 232);
			this.butDelItem.Name = "butDelItem";
			this.butDelItem.Size = new System.Drawing.Size(24, 24);
			this.butDelItem.TabIndex = 15;
			this.toolTip1.SetToolTip(this.butDelItem, "Удалить картинк[у;и]");
			this.butDelItem.Click += new System.EventHandler(this.butDelItem_Click);
			this.butDelItem.Paint += new System.Windows.Forms.PaintEventHandler(this.butFlat_PaintThis);
			// 
			// checkUsed
			// 
			this.checkUsed.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkUsed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkUsed.Image = ((System.Drawing.Image)(resources.GetObject("checkUsed.Image")));
			this.checkUsed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkUsed.Location = new System.Drawing.Point(432, 152);
			this.checkUsed.Name = "checkUsed";
			this.checkUsed.Size = new System.Drawing.Size(24, 25);
			this.checkUsed.TabIndex = 12;
			this.toolTip1.SetToolTip(this.checkUsed, "Флаг \"использована\"");
			this.checkUsed.Click += new System.EventHandler(this.checkUsed_Click);
			this.checkUsed.Paint += new System.Windows.Forms.PaintEventHandler(this.butCheckFlat_PaintThis);
			// 
			// checkBad
			// 
			this.checkBad.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBad.Image = ((System.Drawing.Image)(resources.GetObject("checkBad.Image")));
			this.checkBad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBad.Location = new System.Drawing.Point(432, 177);
			this.checkBad.Name = "checkBad";
			this.checkBad.Size = new System.Drawing.Size(24, 23);
			this.checkBad.TabIndex = 13;
			this.toolTip1.SetToolTip(this.checkBad, "Флаг \"не найдена\"");
			this.checkBad.Click += new System.EventHandler(this.checkBad_Click);
			this.checkBad.Paint += new System.Windows.Forms.PaintEventHandler(this.butCheckFlat_PaintThis);
			// 
			// butSetItem
			// 
			this.butSetItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butSetItem.Image = ((System.Drawing.Image)(resources.GetObject("butSetItem.Image")));
			this.butSetItem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butSetItem.Location = new System.Drawing.Point(432, 208);
			this.butSetItem.Name = "butSetItem";
			this.butSetItem.Size = new System.Drawing.Size(24, 24);
			this.butSetItem.TabIndex = 14;
			this.toolTip1.SetToolTip(this.butSetItem, "Установить картинк[у;и]");
			this.butSetItem.Click += new System.EventHandler(this.butSetItem_Click);
			this.butSetItem.Paint += new System.Windows.Forms.PaintEventHandler(this.butFlat_PaintThis);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.groupBox5);
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(496, 321);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Архиваторы";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.buttAAdd);
			this.groupBox5.Controls.Add(this.listArch);
			this.groupBox5.Controls.Add(this.buttonAEdit);
			this.groupBox5.Controls.Add(this.buttonADel);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(8, 0);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(480, 312);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			// 
			// buttAAdd
			// 
			this.buttAAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttAAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttAAdd.Location = new System.Drawing.Point(16, 280);
			this.buttAAdd.Name = "buttAAdd";
			this.buttAAdd.Size = new System.Drawing.Size(88, 23);
			this.buttAAdd.TabIndex = 6;
			this.buttAAdd.Text = "Добавить";
			this.buttAAdd.Click += new System.EventHandler(this.buttAAdd_Click);
			// 
			// listArch
			// 
			this.listArch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.columnHeader1,
																					   this.columnHeader2,
																					   this.columnHeader3});
			this.listArch.FullRowSelect = true;
			this.listArch.GridLines = true;
			this.listArch.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listArch.HideSelection = false;
			this.listArch.Location = new System.Drawing.Point(16, 24);
			this.listArch.MultiSelect = false;
			this.listArch.Name = "listArch";
			this.listArch.Size = new System.Drawing.Size(448, 248);
			this.listArch.TabIndex = 5;
			this.listArch.View = System.Windows.Forms.View.Details;
			this.listArch.DoubleClick += new System.EventHandler(this.listArch_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Расш.";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Архиватор";
			this.columnHeader2.Width = 120;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Параметры";
			this.columnHeader3.Width = 120;
			// 
			// buttonAEdit
			// 
			this.buttonAEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonAEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonAEdit.Location = new System.Drawing.Point(112, 280);
			this.buttonAEdit.Name = "buttonAEdit";
			this.buttonAEdit.Size = new System.Drawing.Size(88, 23);
			this.buttonAEdit.TabIndex = 7;
			this.buttonAEdit.Text = "Править";
			this.buttonAEdit.Click += new System.EventHandler(this.buttonAEdit_Click);
			// 
			// buttonADel
			// 
			this.buttonADel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonADel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonADel.Location = new System.Drawing.Point(376, 280);
			this.buttonADel.Name = "buttonADel";
			this.buttonADel.Size = new System.Drawing.Size(88, 23);
			this.buttonADel.TabIndex = 8;
			this.buttonADel.Text = "Удалить";
			this.buttonADel.Click += new System.EventHandler(this.buttonADel_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.groupBox2);
			this.tabPage3.Location = new System.Drawing.Point(4, 25);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(496, 321);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "О программе";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox1);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.pictureBox1);
			this.groupBox2.Controls.Add(this.linkLabel1);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(8, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(480, 312);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// label14
			// 
			this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label14.Location = new System.Drawing.Point(8, 24);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(432, 24);
			this.label14.TabIndex = 0;
			this.label14.Text = "Незарегистрированная копия";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBoxKeyID);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(16, 88);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(448, 76);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Правом на использование обладает:";
			// 
			// textBoxKeyID
			// 
			this.textBoxKeyID.AutoSize = false;
			this.textBoxKeyID.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxKeyID.Location = new System.Drawing.Point(88, 48);
			this.textBoxKeyID.Name = "textBoxKeyID";
			this.textBoxKeyID.ReadOnly = true;
			this.textBoxKeyID.Size = new System.Drawing.Size(352, 24);
			this.textBoxKeyID.TabIndex = 1;
			this.textBoxKeyID.Text = "";
			// 
			// label17
			// 
			this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label17.Location = new System.Drawing.Point(8, 48);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(80, 24);
			this.label17.TabIndex = 0;
			this.label17.Text = "ID ключа:";
			// 
			// label13
			// 
			this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label13.Location = new System.Drawing.Point(88, 264);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(384, 24);
			this.label13.TabIndex = 8;
			this.label13.Text = "Все права защищены (c) 2005 - 2007 IXMENIX group";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label4.Location = new System.Drawing.Point(16, 172);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(456, 92);
			this.label4.TabIndex = 7;
			this.label4.Text = "Внимание! Данный программный продукт защищён законами об авторских правах и между" +
				"народными соглашениями. Незаконное воспроизведение или распространение данной п" +
				"рограммы или её части влечёт гражданскую и уголовную ответственность.";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.Control;
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Font = new System.Drawing.Font("Times New Roman", 14.8F);
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(72, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(224, 64);
			this.label3.TabIndex = 6;
			this.label3.Text = "Image Box .Net\nВерсия 3.0 alpha";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox1.Location = new System.Drawing.Point(16, 32);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
			this.linkLabel1.Location = new System.Drawing.Point(288, 284);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(184, 24);
			this.linkLabel1.TabIndex = 9;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "www.egeriagroup.com";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// butOK
			// 
			this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butOK.Location = new System.Drawing.Point(8, 368);
			this.butOK.Name = "butOK";
			this.butOK.TabIndex = 1;
			this.butOK.Text = "OK";
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// butCancel
			// 
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butCancel.Location = new System.Drawing.Point(88, 368);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(77, 23);
			this.butCancel.TabIndex = 2;
			this.butCancel.Text = "Отмена";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// colorDialog1
			// 
			this.colorDialog1.AnyColor = true;
			this.colorDialog1.FullOpen = true;
			this.colorDialog1.SolidColorOnly = true;
			// 
			// butHelp
			// 
			this.butHelp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.butHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butHelp.Location = new System.Drawing.Point(422, 368);
			this.butHelp.Name = "butHelp";
			this.butHelp.Size = new System.Drawing.Size(77, 23);
			this.butHelp.TabIndex = 4;
			this.butHelp.Text = "Помощь";
			this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
			// 
			// TrayMenu
			// 
			this.TrayMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItem1,
																					 this.menuItem2,
																					 this.menuItem7,
																					 this.menuItem6,
																					 this.menuItem4,
																					 this.menuItem3,
																					 this.menuItem8,
																					 this.menuItem5});
			this.TrayMenu.RightToLeft = System.Windows.Forms.RightToLeft.No;
			// 
			// menuItem1
			// 
			this.menuItem1.DefaultItem = true;
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "&Настройки...";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftZ;
			this.menuItem2.Text = "&Следующая картинка";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 2;
			this.menuItem7.Text = "В&ыход";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 3;
			this.menuItem6.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 4;
			this.menuItem4.Text = "&О программе...";
			this.menuItem4.Click += new System.EventHandler(this.butAbout_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 5;
			this.menuItem3.Text = "С&правка...";
			this.menuItem3.Click += new System.EventHandler(this.butHelp_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 6;
			this.menuItem8.Text = "-";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 7;
			this.menuItem5.Text = "&Регистрация...";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// TrayIcon
			// 
			this.TrayIcon.ContextMenu = this.TrayMenu;
			this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
			this.TrayIcon.Text = "notifyIcon1";
			this.TrayIcon.DoubleClick += new System.EventHandler(this.menuItem1_Click);
			// 
			// butRegister
			// 
			this.butRegister.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.butRegister.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butRegister.Location = new System.Drawing.Point(304, 368);
			this.butRegister.Name = "butRegister";
			this.butRegister.Size = new System.Drawing.Size(112, 23);
			this.butRegister.TabIndex = 3;
			this.butRegister.Text = "Регистрация";
			this.butRegister.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// ImgBoxMain
			// 
			this.AcceptButton = this.butOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(505, 398);
			this.Controls.Add(this.tabMain);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butHelp);
			this.Controls.Add(this.butRegister);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "ImgBoxMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Image Box";
			this.Load += new System.EventHandler(this.ImgBoxMain_Load);
			this.Activated += new System.EventHandler(this.ImgBoxMain_Activated);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ImgBoxMain_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_KeyDown);
			this.tabMain.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
