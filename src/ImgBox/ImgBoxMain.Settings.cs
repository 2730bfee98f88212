/*
 * Sets up the main form, stores settings and controls the program's lifetime. The constructor
 * builds control arrays, a one-second timer, and the encoding and language lists, then loads the
 * settings and the list file. Start registers the hotkeys, shows the tray icon and decides whether
 * the window opens. LoadSettings and SaveSettings copy values between the registry and PR, and
 * FillControls and ReadControls copy them between PR and the controls. OK saves, Cancel reloads to
 * drop edits, and closing only hides the window unless Exit has run.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using WinAPI;

namespace ImgBox
{
	/// <summary>
	/// Главная форма приложения: настройки, язык, трей
	/// </summary>
	internal partial class ImgBoxMain
	{
		/// <summary>
		/// Папка программы (с разделителем в конце).
		/// </summary>
		public static string WorkDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

		/// <summary>
		/// Ключ реестра с настройками.
		/// </summary>
		internal static string RegPath = @"Software\IXMENIX\ImageBox";

		/// <summary>
		/// Сайт разработчика.
		/// </summary>
		private const string SiteUrl = "http://www.egeriagroup.com";

		internal PR PR;
		internal LangResManager LangRes = new LangResManager();
		private Timer timer1;
		/// <summary>
		/// Set only by Exit; until then, closing the form is turned into hiding it.
		/// </summary>
		private bool bExit = false;
		/// <summary>
		/// These groups are indexed like the values they mirror: checkFill[i] stands for FillType
		/// i, checkResize[i] for Resize i, and butBkCol and checkBkCol for BkColor and BkColorAct.
		/// </summary>
		private CheckBox[] checkFill;
		private CheckBox[] checkResize;
		private Button[] butBkCol;
		private CheckBox[] checkBkCol;

		public ImgBoxMain()
		{
			InitializeComponent();
			checkFill = new CheckBox[] {checkFill1, checkFill2, checkFill3, checkFill4};
			checkResize = new CheckBox[] {checkResize1, checkResize2, checkResize3};
			butBkCol = new Button[] {butBkCol1, butBkCol2, butBkCol3};
			checkBkCol = new CheckBox[] {checkBkCol1, checkBkCol2, checkBkCol3};
			timer1 = new Timer(components);
			timer1.Interval = 1000;
			timer1.Tick += new EventHandler(timer1_Tick);
			checkBoxAddSub.CheckedChanged += new EventHandler(SetToolTips);
			foreach (string name in Enum.GetNames(typeof(nCodes)))
				comboCodeSet.Items.Add(name);
			// Selecting index 0 sets ListEncoding before the list file is read below.
			comboCodeSet.SelectedIndex = 0;

			// Settings load before the language list is filled, because SelectLanguage looks up
			// PR.CurLanguage. Entry 0 is the built-in language, and the rest are the .lng files in
			// WorkDir, sorted by name.
			LoadSettings();
			comboLang.Items.Clear();
			comboLang.Items.Add(LangRes.GetDefLangName());
			string[] packs = Directory.GetFiles(WorkDir, "*.lng");
			Array.Sort(packs);
			foreach (string pack in packs)
				comboLang.Items.Add(Path.GetFileNameWithoutExtension(pack));
			SelectLanguage();
			// An empty PR.List gives an empty list.
			LoadList(PR.List);
		}


		/// <summary>
		/// Запуск: горячие клавиши, трей, таймер; первый раз и не резидентом - окно настроек.
		/// </summary>
		internal void Start()
		{
			// Both hotkeys use Z with different modifier sets; Exit unregisters them under the
			// same ids.
			WrapperWinAPI.RegisterHotKey(Handle, (int)HotKeys.MY_NEXTIMG1, 2 | 4, (uint)Keys.Z);
			WrapperWinAPI.RegisterHotKey(Handle, (int)HotKeys.MY_NEXTIMG2, 2 | 4 | 8, (uint)Keys.Z);
			TrayIcon.Visible = true;
			// The timer runs only in resident mode.
			timer1.Enabled = PR.bResident;
			// A resident run that is not the first stays in the tray with no window. Otherwise, a
			// non-resident run first changes the picture if it is due, and the settings window
			// opens in both remaining cases.
			if (PR.bResident && !PR.FirstTime)
				return;
			if (!PR.bResident && TimeToChange(DateTime.Now))
				ShowError(NextImage());
			menuItem1_Click(this, EventArgs.Empty);
		}


		/// <summary>
		/// Чтение настроек из реестра. Если их нет, то используются значения по умолчанию.
		/// </summary>
		internal void LoadSettings()
		{
			PR = new PR();
			PR.Dlim = 1;
			PR.bResident = true;
			PR.sDate = DateTime.Now;
			PR.List = "";
			// The default buffer file lives in an ImgBox folder under the user's application data
			// folder.
			PR.BuffFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ImgBox"), "wallpaper.bmp");
			PR.Resize = ResizeType.ResizeIn;
			PR.BkColor = new Color[] {Color.Black, Color.Navy, Color.Teal};
			PR.BkColorAct = new bool[] {true, false, false};
			PR.CurLanguage = "buildin";
			PR.UserName = "";
			PR.Arch = new ArrayList();
			PR.ArchColW = new int[] {60, 120, 120};
			PR.ImgColW = new int[] {35, 154, 246};

			RegistryKey key = Registry.CurrentUser.OpenSubKey(RegPath);
			// A missing key means a first run: the defaults stay, and Start shows the window.
			PR.FirstTime = (key == null);
			if (key == null)
				return;
			PR.Dlim = (int)key.GetValue("Dlim", PR.Dlim);
			PR.Hlim = (int)key.GetValue("Hlim", 0);
			PR.Mlim = (int)key.GetValue("Mlim", 0);
			PR.Slim = (int)key.GetValue("Slim", 0);
			PR.bResident = (int)key.GetValue("Resident", 1) != 0;
			// sDate is stored as a tick count in a string; a missing value gives tick 0.
			PR.sDate = new DateTime(long.Parse((string)key.GetValue("sDate", "0")));
			PR.RND = (int)key.GetValue("RND", 0) != 0;
			PR.List = (string)key.GetValue("List", PR.List);
			PR.BuffFile = (string)key.GetValue("BuffFile", PR.BuffFile);
			PR.Resize = (ResizeType)(int)key.GetValue("Resize", (int)PR.Resize);
			PR.RePerc = (int)key.GetValue("RePerc", 0);
			PR.FillType = (int)key.GetValue("FillType", 0);
			PR.CurLanguage = (string)key.GetValue("CurLanguage", PR.CurLanguage);
			int[] colors = SplitInts((string)key.GetValue("BkColor", ""));
			int[] active = SplitInts((string)key.GetValue("BkColorAct", ""));
			// Only indices present in both stored lists are taken, up to three, so a short or
			// empty list leaves the defaults for the rest.
			for (int i = 0; i < 3 && i < colors.Length && i < active.Length; i++)
			{
				PR.BkColor[i] = Color.FromArgb(colors[i]);
				PR.BkColorAct[i] = active[i] != 0;
			}
			PR.ArchColW = SplitInts((string)key.GetValue("ArchColW", JoinInts(PR.ArchColW)));
			PR.ImgColW = SplitInts((string)key.GetValue("ImgColW", JoinInts(PR.ImgColW)));
			string[] arch = (string[])key.GetValue("Arch", new string[0]);
			// Archivers are stored as one multi-string value of flat triples (extension, path,
			// params); an incomplete trailing triple is ignored.
			for (int i = 0; i + 2 < arch.Length; i += 3)
				PR.Arch.Add(new ArchSet(arch[i], arch[i+1], arch[i+2]));
			key.Close();
		}


		/// <summary>
		/// Запись настроек в реестр.
		/// </summary>
		internal void SaveSettings()
		{
			RegistryKey key = Registry.CurrentUser.CreateSubKey(RegPath);
			key.SetValue("Dlim", PR.Dlim);
			key.SetValue("Hlim", PR.Hlim);
			key.SetValue("Mlim", PR.Mlim);
			key.SetValue("Slim", PR.Slim);
			key.SetValue("Resident", PR.bResident ? 1 : 0);
			// Mirrors LoadSettings: the date as a tick string, booleans as 0/1, and colour ARGB
			// values and column widths as comma-joined text.
			key.SetValue("sDate", PR.sDate.Ticks.ToString());
			key.SetValue("RND", PR.RND ? 1 : 0);
			key.SetValue("List", PR.List);
			key.SetValue("BuffFile", PR.BuffFile);
			key.SetValue("Resize", (int)PR.Resize);
			key.SetValue("RePerc", PR.RePerc);
			key.SetValue("FillType", PR.FillType);
			key.SetValue("CurLanguage", PR.CurLanguage);
			int[] colors = new int[3];
			int[] active = new int[3];
			for (int i = 0; i < 3; i++)
			{
				colors[i] = PR.BkColor[i].ToArgb();
				active[i] = PR.BkColorAct[i] ? 1 : 0;
			}
			key.SetValue("BkColor", JoinInts(colors));
			key.SetValue("BkColorAct", JoinInts(active));
			key.SetValue("ArchColW", JoinInts(PR.ArchColW));
			key.SetValue("ImgColW", JoinInts(PR.ImgColW));
			// Flattened in the triple order that LoadSettings reads back.
			string[] arch = new string[PR.Arch.Count * 3];
			for (int i = 0; i < PR.Arch.Count; i++)
			{
				ArchSet a = (ArchSet)PR.Arch[i];
				arch[i*3] = a.Extension;
				arch[i*3+1] = a.PathToArch;
				arch[i*3+2] = a.Params;
			}
			key.SetValue("Arch", arch);
			key.Close();
		}


		private static string JoinInts(int[] values)
		{
			string[] s = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
				s[i] = values[i].ToString();
			// Example: {60, 120, 120} becomes "60,120,120".
			return (string.Join(",", s));
		}


		private static int[] SplitInts(string s)
		{
			// Empty pieces are dropped, so "" gives an empty array and "1,,2" gives {1, 2}. A
			// non-numeric piece throws a FormatException.
			string[] parts = s.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
			int[] result = new int[parts.Length];
			for (int i = 0; i < parts.Length; i++)
				result[i] = int.Parse(parts[i]);
			return (result);
		}


		/// <summary>
		/// Заполнение элементов окна из настроек.
		/// </summary>
		internal void FillControls()
		{
			SetNumber(textBoxDays, vScrollDays, PR.Dlim);
			SetNumber(textBoxHours, vScrollHours, PR.Hlim);
			SetNumber(textBoxMinutes, vScrollMinutes, PR.Mlim);
			SetNumber(textBoxSeconds, vScrollSeconds, PR.Slim);
			SetNumber(textBoxScale, vScrollScale, PR.RePerc);
			checkResident.Checked = PR.bResident;
			checkRnd.Checked = PR.RND;
			// Only the check box whose index equals the stored value is checked; an out-of-range
			// value leaves them all unchecked.
			for (int i = 0; i < checkFill.Length; i++)
				checkFill[i].Checked = (i == PR.FillType);
			for (int i = 0; i < checkResize.Length; i++)
				checkResize[i].Checked = (i == (int)PR.Resize);
			for (int i = 0; i < 3; i++)
			{
				butBkCol[i].BackColor = PR.BkColor[i];
				checkBkCol[i].Checked = PR.BkColorAct[i];
			}
			// SelectLanguage may raise comboLang_SelectedIndexChanged, which reapplies the texts.
			SelectLanguage();
			for (int i = 0; i < 3; i++)
			{
				// Expects at least three stored widths in each array, one per column.
				listArch.Columns[i].Width = PR.ArchColW[i];
				listViewImg.Columns[i].Width = PR.ImgColW[i];
			}
			FillArchList();
			labelList.Text = Path.GetFileName(PR.List);
		}


		/// <summary>
		/// Чтение настроек из элементов окна.
		/// </summary>
		internal void ReadControls()
		{
			PR.Dlim = -vScrollDays.Value;
			PR.Hlim = -vScrollHours.Value;
			PR.Mlim = -vScrollMinutes.Value;
			// The seconds bar counts 5-second steps, so a value of -11 reads as 55 seconds.
			PR.Slim = -vScrollSeconds.Value * 5;
			PR.RePerc = -vScrollScale.Value;
			PR.bResident = checkResident.Checked;
			PR.RND = checkRnd.Checked;
			// If no box in a group is checked, the previous value stays.
			for (int i = 0; i < checkFill.Length; i++)
				if (checkFill[i].Checked)
					PR.FillType = i;
			for (int i = 0; i < checkResize.Length; i++)
				if (checkResize[i].Checked)
					PR.Resize = (ResizeType)i;
			for (int i = 0; i < 3; i++)
			{
				PR.BkColor[i] = butBkCol[i].BackColor;
				PR.BkColorAct[i] = checkBkCol[i].Checked;
				PR.ArchColW[i] = listArch.Columns[i].Width;
				PR.ImgColW[i] = listViewImg.Columns[i].Width;
			}
			// Index 0 is the built-in entry and is saved as "buildin" rather than under its
			// displayed name.
			PR.CurLanguage = (comboLang.SelectedIndex <= 0) ? "buildin" : comboLang.Text;
		}


		/// <summary>
		/// Выбор в списке языка из настроек (и установка языка).
		/// </summary>
		private void SelectLanguage()
		{
			int i = comboLang.FindStringExact(PR.CurLanguage);
			// A name that is not found (-1) and the built-in entry both select index 0.
			comboLang.SelectedIndex = (i > 0) ? i : 0;
		}


		private void comboLang_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string lang = (comboLang.SelectedIndex <= 0) ? "buildin" : comboLang.Text;
			// If the locale cannot be set, the combo falls back to the built-in entry, which
			// raises this handler again with index 0.
			if (!LangRes.SetLocale(lang))
			{
				comboLang.SelectedIndex = 0;
				return;
			}
			SetTexts();
		}


		/// <summary>
		/// Установка всех надписей окна, меню и подсказок на текущем языке.
		/// </summary>
		private void SetTexts()
		{
			Control[] texts = {tabPage1, tabPage2, tabPage3, tabPage4, groupBox1, label1, label2, label3, label4,
				label5, label7, label8, label9, label10, label11, label12, label13, label15, label16, label17,
				checkResident, checkRnd, butRndList, butClearList, buttAAdd, buttonAEdit, buttonADel,
				butOK, butCancel, butHelp, butRegister};
			// The resource key comes from the control name: butOK reads "IDS_BUTOK", so renaming a
			// control needs a matching resource.
			foreach (Control c in texts)
				c.Text = LangRes.GetString("IDS_" + c.Name.ToUpper());
			Control[] tips = {comboCodeSet, checkBoxAddSub, buttAddFiles, butListSel, butListSave, butListSaveAs, checkUsed, checkBad};
			foreach (Control c in tips)
				toolTip1.SetToolTip(c, LangRes.GetString("IDS_TIP_" + c.Name.ToUpper()));
			// Refreshes the tooltips whose wording depends on a count.
			SetToolTips(null, null);
			MenuItem[] menu = {menuItem1, menuItem2, menuItem7, menuItem4, menuItem3, menuItem5};
			// menuNames pairs with menu by position.
			string[] menuNames = {"SETTINGS", "NEXT", "EXIT", "ABOUT", "HELP", "REGISTER"};
			for (int i = 0; i < menu.Length; i++)
				menu[i].Text = LangRes.GetString("IDS_MENU_" + menuNames[i]);
			ColumnHeader[] columns = {columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6};
			// The keys run from IDS_COLUMNHEADER1 to IDS_COLUMNHEADER6.
			for (int i = 0; i < columns.Length; i++)
				columns[i].Text = LangRes.GetString("IDS_COLUMNHEADER" + (i + 1));
			TrayIcon.Text = LangRes.GetString("IDS_TRAYICON");
			label14.Text = (PR.UserName != "") ? PR.UserName : LangRes.GetString("IDS_UNREGISTERED");
		}


		/// <summary>
		/// Подсказки с числом: слово[единственное;множественное].
		/// </summary>
		private void SetToolTips(object sender, System.EventArgs e)
		{
			// The delete and set tooltips use the plural form when more than one row is selected;
			// the add-folder tooltip uses it when subfolders are included.
			bool many = listViewImg.SelectedIndices.Count > 1;
			toolTip1.SetToolTip(butDelItem, Plural(LangRes.GetString("IDS_TIP_BUTDELITEM"), many));
			toolTip1.SetToolTip(butSetItem, Plural(LangRes.GetString("IDS_TIP_BUTSETITEM"), many));
			toolTip1.SetToolTip(buttAddFolder, Plural(LangRes.GetString("IDS_TIP_BUTTADDFOLDER"), checkBoxAddSub.Checked));
		}


		internal static string Plural(string s, bool many)
		{
			int a = s.IndexOf('[');
			int b = (a < 0) ? -1 : s.IndexOf(';', a);
			int c = (b < 0) ? -1 : s.IndexOf(']', b);
			// Needs a '[', then a ';' after it, then a ']' after that; otherwise the text is
			// returned unchanged. Only the first bracket group is replaced.
			if (c < 0)
				return (s);
			// Example: "Delete [picture;pictures]" with many true gives "Delete pictures".
			string form = many ? s.Substring(b + 1, c - b - 1) : s.Substring(a + 1, b - a - 1);
			return (s.Substring(0, a) + form + s.Substring(c + 1));
		}


		/// <summary>
		/// Сообщение об ошибке по её коду.
		/// </summary>
		internal void ShowError(ErrorCodes code)
		{
			if (code == ErrorCodes.Ok)
				return;
			// The key is built from the enum name: CanNotSave reads "IDS_CANNOTSAVE".
			MessageBox.Show(LangRes.GetString("IDS_" + code.ToString().ToUpper()), LangRes.GetString("IDS_ERROR"),
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		private void ImgBoxMain_Load(object sender, System.EventArgs e)
		{
			FillListView();
		}


		private void ImgBoxMain_Activated(object sender, System.EventArgs e)
		{
			// The texts are reapplied each time the window is activated.
			SetTexts();
		}


		/// <summary>
		/// Закрытие окна крестиком - как "Отмена". Окно только прячется, пока программа работает.
		/// </summary>
		private void ImgBoxMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (bExit)
				return;
			// The close is cancelled and handled like Cancel, which hides the window or, when not
			// resident, exits.
			e.Cancel = true;
			butCancel_Click(sender, e);
		}


		private void butOK_Click(object sender, System.EventArgs e)
		{
			// Order matters: the controls go into PR, PR goes into the registry, and the list file
			// is saved only if it has a name.
			ReadControls();
			SaveSettings();
			if (PR.List != "")
				ShowError(SaveList(PR.List));
			// Applies a change of resident mode at once.
			timer1.Enabled = PR.bResident;
			HideWindow();
		}


		private void butCancel_Click(object sender, System.EventArgs e)
		{
			// Discards edits by reloading the registry values and the list file, then refilling
			// the controls.
			LoadSettings();
			LoadList(PR.List);
			FillControls();
			FillListView();
			HideWindow();
		}


		private void HideWindow()
		{
			// A non-resident run ends as soon as its window is hidden.
			Hide();
			if (!PR.bResident)
				Exit();
		}


		/// <summary>
		/// Выход из программы.
		/// </summary>
		private void Exit()
		{
			// bExit is set first, so the Closing event raised by Application.Exit is not
			// cancelled. Hiding the tray icon keeps it from lingering after exit.
			bExit = true;
			timer1.Enabled = false;
			WrapperWinAPI.UnregisterHotKey(Handle, (int)HotKeys.MY_NEXTIMG1);
			WrapperWinAPI.UnregisterHotKey(Handle, (int)HotKeys.MY_NEXTIMG2);
			TrayIcon.Visible = false;
			Application.Exit();
		}


		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			Exit();
		}


		/// <summary>
		/// Показ окна настроек.
		/// </summary>
		internal void menuItem1_Click(object sender, System.EventArgs e)
		{
			// The controls are refilled only when the window was hidden, so unsaved edits in an
			// open window are kept.
			if (!Visible)
				FillControls();
			Show();
			WindowState = FormWindowState.Normal;
			Activate();
		}


		private void butAbout_Click(object sender, System.EventArgs e)
		{
			tabMain.SelectedTab = tabPage3;
			menuItem1_Click(sender, e);
		}


		private void butHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, LangRes.HelpFile);
		}


		/// <summary>
		/// Открытие сайта разработчика в браузере (под Mono - через xdg-open).
		/// </summary>
		private void OpenSite()
		{
			try
			{
				Process.Start(SiteUrl);
			}
			catch (Win32Exception)
			{
				// If the system cannot open the address directly, xdg-open is tried instead.
				Process.Start("xdg-open", SiteUrl);
			}
		}


		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			OpenSite();
		}


		/// <summary>
		/// Регистрация - на сайте разработчика.
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			OpenSite();
		}


		/// <summary>
		/// Режим резидента применяется по OK.
		/// </summary>
		private void checkResident_CheckedChanged(object sender, System.EventArgs e)
		{
		}
	}
}
