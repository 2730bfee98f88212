/*
 * Exercises the window's picture list: saving and reloading list files in two code pages, refusing
 * files that are not lists, adding folders, and moving, deleting, shuffling and clearing entries.
 * The helpers read names from ImgArr and numbered lines from the private list view, so each step
 * can check that both keep the same order. WithPictures opens the settings and their third tab
 * before adding files, so the view is filled as a user would see it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImgBox;
using Xunit;

namespace ImgBox.Tests
{
	public class ListTests
	{
		private static string[] Names(ImgBoxMain form)
		{
			string[] names = new string[form.ImgArr.Count];
			for (int i = 0; i < names.Length; i++)
				names[i] = ((ImgList)form.ImgArr[i]).Name;
			return (names);
		}

		/// <summary>
		/// The list as the window shows it: number and name of each line.
		/// </summary>
		private static string[] View(ImgBoxMain form)
		{
			ListView view = Box.Get<ListView>(form, "listViewImg");
			string[] lines = new string[view.Items.Count];
			for (int i = 0; i < lines.Length; i++)
				lines[i] = view.Items[i].SubItems[0].Text + " " + view.Items[i].SubItems[1].Text;
			return (lines);
		}

		private static ImgBoxMain WithPictures(string dir, params string[] names)
		{
			ImgBoxMain form = Box.Fresh(dir);
			form.menuItem1_Click(null, EventArgs.Empty);
			Box.Get<TabControl>(form, "tabMain").SelectedIndex = 2;
			string[] files = new string[names.Length];
			for (int i = 0; i < names.Length; i++)
				files[i] = Box.Picture(Path.Combine(dir, names[i]), 4, 4, Color.Green);
			form.AddFiles(files);
			return (form);
		}

		/// <summary>
		/// Makes the selection exactly the given indices and clears every other line, because the
		/// handlers act on the selected items.
		/// </summary>
		private static void Select(ImgBoxMain form, params int[] items)
		{
			ListView view = Box.Get<ListView>(form, "listViewImg");
			foreach (ListViewItem item in view.Items)
				item.Selected = Array.IndexOf(items, item.Index) >= 0;
		}

		[Fact]
		public void SavedListOpensAgainWithOrderAndFlagsInUtf8AndWindowsCodePage()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = WithPictures(dir, "картинка.png", "b.png", "c.png");
			Select(form, 0);
			// The flag handlers apply the checkbox state to the selected item, so each one is
			// called after its selection.
			Box.Get<CheckBox>(form, "checkUsed").Checked = true;
			Box.Call(form, "checkUsed_Click");
			Select(form, 1);
			Box.Get<CheckBox>(form, "checkBad").Checked = true;
			Box.Call(form, "checkBad_Click");
			ComboBox codes = Box.Get<ComboBox>(form, "comboCodeSet");

			foreach (string code in new string[] {"UTF8", "Win1251"})
			{
				// Each pass saves with the chosen code page, clears the list in memory and reloads
				// it. It expects the names, the Cyrillic one included, and the flags to come back
				// unchanged.
				codes.SelectedIndex = codes.FindStringExact(code);
				Box.Call(form, "butListSave_Click");
				form.ImgArr.Clear();
				Assert.Equal(ErrorCodes.Ok, form.LoadList(form.PR.List));
				Assert.Equal(new string[] {"картинка.png", "b.png", "c.png"}, Names(form));
				Assert.True(((ImgList)form.ImgArr[0]).Used);
				Assert.False(((ImgList)form.ImgArr[1]).Correct);
				Assert.True(((ImgList)form.ImgArr[2]).Correct && !((ImgList)form.ImgArr[2]).Used);
			}
			// The last pass saved in Win1251, so this looks at the raw bytes written in that code
			// page.
			Assert.Contains((byte)0xEA, File.ReadAllBytes(form.PR.List));
		}

		[Fact]
		public void FileThatIsNoListIsRefusedAndListStays()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = WithPictures(dir, "a.png");
			string text = Path.Combine(dir, "notes.txt");
			File.WriteAllText(text, "shopping\n");
			Assert.Equal(ErrorCodes.BadListFile, form.LoadList(text));
			// A valid header is not enough: one line that lacks the flag-and-path form rejects the
			// whole file, and the earlier list stays as it was.
			File.WriteAllText(text, "[ImgBox list]\n01 /a.png\nbroken\n");
			Assert.Equal(ErrorCodes.BadListFile, form.LoadList(text));
			Assert.Equal(new string[] {"a.png"}, Names(form));
			Assert.Equal(ErrorCodes.CanNotSave, form.SaveList(Path.Combine(dir, "missing", "list.ibl")));
		}

		[Fact]
		public void FolderIsAddedWithAndWithoutSubFolders()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = Box.Fresh(dir);
			string pictures = Path.Combine(dir, "pictures");
			Box.Picture(Path.Combine(pictures, "a.png"), 4, 4, Color.Red);
			Box.Picture(Path.Combine(pictures, "sub", "b.jpg"), 4, 4, Color.Red);
			File.WriteAllText(Path.Combine(pictures, "readme.txt"), "text");
			form.AddFolder(pictures, false);
			Assert.Equal(new string[] {"a.png"}, Names(form));
			// With subfolders the same folder is added again. Entries are appended and duplicates
			// kept, so a.png appears twice, and readme.txt is never taken.
			form.AddFolder(pictures, true);
			Assert.Equal(new string[] {"a.png", "a.png", "b.jpg"}, Names(form));
		}

		[Fact]
		public void MoveDeleteShuffleAndClearKeepListAndViewInStep()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = WithPictures(dir, "a.png", "b.png", "c.png", "d.png");
			// Target 3 is the slot before the old item d, so a moves between c and d, and the view
			// renumbers from 1.
			form.MoveItems(new int[] {0}, 3);
			Assert.Equal(new string[] {"b.png", "c.png", "a.png", "d.png"}, Names(form));
			Assert.Equal(new string[] {"1 b.png", "2 c.png", "3 a.png", "4 d.png"}, View(form));

			Select(form, 0, 2);
			Box.Call(form, "butDelItem_Click");
			Assert.Equal(new string[] {"c.png", "d.png"}, Names(form));
			Assert.Equal(new string[] {"1 c.png", "2 d.png"}, View(form));

			// The shuffled order is random, so only the count and the numbering of the first line
			// are checked.
			Box.Call(form, "butRndList_Click");
			Assert.Equal(2, form.ImgArr.Count);
			Assert.Contains("1 " + Names(form)[0], View(form));

			Box.Call(form, "butClearList_Click");
			Assert.Empty(form.ImgArr);
			Assert.Empty(View(form));
		}
	}
}
