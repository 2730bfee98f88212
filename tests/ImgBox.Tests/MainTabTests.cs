/*
 * Drives the settings window's controls through reflection: the interval fields with their scroll
 * bars, typing rules and range checks, the fill, resize and background colour choices, language
 * packs, tooltips, and the help and registration actions. Private handlers get made-up event
 * arguments in place of user input, and each setting is expected to reach PR only when OK is
 * pressed. Language files and launched scripts are written to disk, so the window's own loading
 * and launching code runs.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using ImgBox;
using Xunit;

namespace ImgBox.Tests
{
	public class MainTabTests
	{
		[Fact]
		public void IntervalFieldsWrapCarryAndComeBackInRange()
		{
			ImgBoxMain form = Box.Fresh(Box.TempDir());
			form.menuItem1_Click(null, EventArgs.Empty);
			TextBox days = Box.Get<TextBox>(form, "textBoxDays");
			TextBox hours = Box.Get<TextBox>(form, "textBoxHours");
			TextBox minutes = Box.Get<TextBox>(form, "textBoxMinutes");
			TextBox seconds = Box.Get<TextBox>(form, "textBoxSeconds");
			TextBox scale = Box.Get<TextBox>(form, "textBoxScale");

			days.Text = "0";
			hours.Text = "23";
			// Stepping hours up from 23 wraps them to 0 and carries one day.
			Box.Get<VScrollBar>(form, "vScrollHours").Value = -24;
			Assert.Equal(new string[] {"1", "0"}, new string[] {days.Text, hours.Text});

			// Stepping seconds down from 1 day 0:00:00 borrows through every field to 0 days
			// 23:59:55, so one step is 5 seconds.
			Box.Get<VScrollBar>(form, "vScrollSeconds").Value = 1;
			Assert.Equal(new string[] {"0", "23", "59", "55"}, new string[] {days.Text, hours.Text, minutes.Text, seconds.Text});

			minutes.Text = "";
			seconds.Text = "17";
			scale.Text = "1500";
			foreach (TextBox box in new TextBox[] {minutes, seconds, scale})
				Box.Call(form, "textBox_Validating", box, new System.ComponentModel.CancelEventArgs());
			Assert.Equal(new string[] {"0", "15", "1000"}, new string[] {minutes.Text, seconds.Text, scale.Text});

			KeyPressEventArgs letter = new KeyPressEventArgs('a');
			KeyPressEventArgs digit = new KeyPressEventArgs('7');
			Box.Call(form, "textBoxNum_KeyPress", scale, letter);
			Box.Call(form, "textBoxNum_KeyPress", scale, digit);
			Assert.True(letter.Handled);
			Assert.False(digit.Handled);

			Box.Call(form, "butOK_Click");
			// These are the values left by the borrow and the validation above: 0 days, 23 hours,
			// 0 minutes and 15 seconds.
			Assert.Equal(new int[] {0, 23, 0, 15, 1000}, new int[] {form.PR.Dlim, form.PR.Hlim, form.PR.Mlim, form.PR.Slim, form.PR.RePerc});
		}

		[Fact]
		public void LookSettingsReachSettingsThroughOk()
		{
			ImgBoxMain form = Box.Fresh(Box.TempDir());
			form.menuItem1_Click(null, EventArgs.Empty);
			CheckBox fill3 = Box.Get<CheckBox>(form, "checkFill3");
			CheckBox resize3 = Box.Get<CheckBox>(form, "checkResize3");
			fill3.Checked = true;
			// The fill boxes act as one choice: checking the third and calling its handler
			// unchecks the others, and the choice is saved as FillType 2.
			Box.Call(form, "checkFillAll_Click", fill3, EventArgs.Empty);
			resize3.Checked = true;
			Box.Call(form, "checkResizeAll_Click", resize3, EventArgs.Empty);
			Assert.False(Box.Get<CheckBox>(form, "checkFill1").Checked);
			Assert.False(Box.Get<CheckBox>(form, "checkResize2").Checked);
			Box.Get<CheckBox>(form, "checkBkCol2").Checked = true;
			// A colour dropped on the third colour button becomes BkColor[2]. The first colour is
			// expected to be active in fresh settings, since only the second is checked here.
			DragEventArgs drop = new DragEventArgs(new DataObject(Color.Yellow), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			Box.Call(form, "butBkCol_DragDrop", Box.Get<Button>(form, "butBkCol3"), drop);
			Box.Call(form, "butOK_Click");
			form.Dispose();

			ImgBoxMain again = Box.New();
			Assert.Equal(2, again.PR.FillType);
			Assert.Equal(ResizeType.ResizeOut, again.PR.Resize);
			Assert.Equal(new bool[] {true, true, false}, again.PR.BkColorAct);
			Assert.Equal(Color.Yellow.ToArgb(), again.PR.BkColor[2].ToArgb());
		}

		/// <summary>
		/// Copies the built-in English resources into WorkDir as name.lng, dropping the Cancel text
		/// and replacing the OK text. The pack then has one changed string and one that must fall
		/// back to English.
		/// </summary>
		private static string Pack(string name, string ok)
		{
			ResourceManager builtIn = new ResourceManager("ImgBox.en_0001", typeof(ImgBoxMain).Assembly);
			string file = ImgBoxMain.WorkDir + name + ".lng";
			ResourceWriter w = new ResourceWriter(file);
			foreach (DictionaryEntry e in builtIn.GetResourceSet(CultureInfo.InvariantCulture, true, true))
				if ((string)e.Key != "IDS_BUTCANCEL")
					w.AddResource((string)e.Key, (string)e.Key == "IDS_BUTOK" ? ok : (string)e.Value);
			w.Close();
			return (file);
		}

		[Fact]
		public void LanguagePackSwitchesTextsIsKeptAndBrokenOneFallsBack()
		{
			string good = Pack("xx_0001", "Ja");
			string broken = ImgBoxMain.WorkDir + "zz_0001.lng";
			File.WriteAllText(broken, "not resources");
			try
			{
				ImgBoxMain form = Box.Fresh(Box.TempDir());
				form.menuItem1_Click(null, EventArgs.Empty);
				ComboBox lang = Box.Get<ComboBox>(form, "comboLang");
				Button ok = Box.Get<Button>(form, "butOK");
				// The combo lists english first, then each .lng file in WorkDir by name.
				Assert.Equal(new object[] {"english", "xx_0001", "zz_0001"}, new ArrayList(lang.Items).ToArray());

				lang.SelectedIndex = 1;
				Assert.Equal("Ja", ok.Text);
				Assert.Equal("Cancel", Box.Get<Button>(form, "butCancel").Text);
				Box.Call(form, "butOK_Click");
				form.Dispose();
				ImgBoxMain again = Box.New();
				Assert.Equal("xx_0001", again.PR.CurLanguage);
				Assert.Equal("Ja", Box.Get<Button>(again, "butOK").Text);

				lang = Box.Get<ComboBox>(again, "comboLang");
				// A file that is not a resource file raises one message box, which AnswerMessages
				// closes. The choice then returns to english and the English texts come back.
				Assert.Equal(1, Box.AnswerMessages(delegate { lang.SelectedIndex = 2; }));
				Assert.Equal(0, lang.SelectedIndex);
				Assert.Equal("OK", Box.Get<Button>(again, "butOK").Text);
			}
			finally
			{
				// WorkDir is shared, so the packs are removed here; otherwise they would appear in
				// the language list of later windows.
				File.Delete(good);
				File.Delete(broken);
			}
		}

		[Fact]
		public void ToolTipsTakeTheFormThatFits()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = Box.Fresh(dir);
			form.menuItem1_Click(null, EventArgs.Empty);
			form.AddFiles(new string[] {Box.Picture(Path.Combine(dir, "1.png"), 5, 5, Color.Red), Box.Picture(Path.Combine(dir, "2.png"), 5, 5, Color.Red)});
			ToolTip tips = Box.Get<ToolTip>(form, "toolTip1");
			ListView list = Box.Get<ListView>(form, "listViewImg");
			Box.Get<TabControl>(form, "tabMain").SelectedIndex = 2;
			list.Items[0].Selected = true;
			Assert.Equal("Delete picture", tips.GetToolTip(Box.Get<Button>(form, "butDelItem")));
			list.Items[1].Selected = true;
			Assert.Equal("Delete pictures", tips.GetToolTip(Box.Get<Button>(form, "butDelItem")));
			Box.Get<CheckBox>(form, "checkBoxAddSub").Checked = true;
			Assert.Equal("Add folders", tips.GetToolTip(Box.Get<Button>(form, "buttAddFolder")));
		}

		/// <summary>
		/// A program that writes what it was started with into a file.
		/// </summary>
		private static string Recorder(string dir, string output)
		{
			// The script echoes its arguments into the output file, and chmod makes it runnable.
			string script = Path.Combine(dir, "record.sh");
			File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > " + output + "\n");
			Process.Start("chmod", "+x " + script).WaitForExit();
			return (script);
		}

		private static string WaitForFile(string file)
		{
			// Polls for about ten seconds at most, then waits once more so the started script can
			// finish writing.
			for (int i = 0; i < 100 && !File.Exists(file); i++)
				Thread.Sleep(100);
			Thread.Sleep(100);
			return (File.ReadAllText(file).Trim());
		}

		[Fact]
		public void HelpOpensManualAndRegistrationOpensSite()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = Box.Fresh(dir);
			form.menuItem1_Click(null, EventArgs.Empty);
			Assert.Equal("Unregistered copy", Box.Get<Label>(form, "label14").Text);

			string help = Path.Combine(dir, "help.txt");
			// The window is expected to start the program named by this variable and pass it the
			// manual's path.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Recorder(dir, help));
			Box.Call(form, "butHelp_Click");
			Assert.Equal(ImgBoxMain.WorkDir + "manual.chm", WaitForFile(help));

			string site = Path.Combine(dir, "site.txt");
			Environment.SetEnvironmentVariable("BROWSER", Recorder(dir, site));
			Box.Call(form, "menuItem5_Click");
			Assert.Equal("http://www.egeriagroup.com", WaitForFile(site));
		}
	}
}
