/*
 * Holds the picture list ImgArr, its rows in listViewImg and its text file format. MakeItem builds
 * items from a path that may point inside an archive, written as "archive>inner\path". LoadList
 * and SaveList read and write a marker line followed by one "UC path" line per item, in the
 * encoding chosen in comboCodeSet. Adding, deleting, moving, shuffling and flag changes all edit
 * ImgArr first and then update listViewImg through FillListView or SetFlags, so that row i shows
 * ImgArr[i]. Rows can be dragged within the list to reorder them, and files dropped from outside
 * are appended.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ImgBox
{
	/// <summary>
	/// Главная форма приложения: список картинок
	/// </summary>
	internal partial class ImgBoxMain
	{
		/// <summary>
		/// Первая строка файла списка.
		/// </summary>
		private const string ListMark = "[ImgBox list]";

		/// <summary>
		/// Картинки списка (ImgList), в том же порядке, что и в listViewImg.
		/// </summary>
		internal ArrayList ImgArr = new ArrayList();
		/// <summary>
		/// Used for both reading and writing list files; comboCodeSet changes it.
		/// </summary>
		private Encoding ListEncoding = Encoding.UTF8;
		/// <summary>
		/// Not null only while AddFiles runs; panelProgress draws its bar from it.
		/// </summary>
		private ForProgressBar Progress = null;
		/// <summary>
		/// Index of the row under the mouse when the button was pressed, or -1 when no row drag can
		/// start.
		/// </summary>
		private int dragItem = -1;		// строка, с которой начато перетаскивание


		/// <summary>
		/// Запись о картинке по её полному пути (в архиве: архив>путь\внутри).
		/// </summary>
		private static ImgList MakeItem(string fullPath, bool used, bool correct)
		{
			ImgList img = new ImgList();
			// The last '>' separates the archive from the inner path: "c:\a.zip>dir\p.jpg" gives
			// OrignPath "c:\a.zip", ArchType ".zip" and Name "p.jpg". Without '>', i is -1, so the
			// whole path is kept and ArchType is empty.
			int i = fullPath.LastIndexOf('>');
			img.FullPath = fullPath;
			img.OrignPath = (i < 0) ? fullPath : fullPath.Substring(0, i);
			img.ArchType = (i < 0) ? "" : Path.GetExtension(img.OrignPath).ToLower();
			// Inner paths keep backslashes; converting them first lets GetFileName find the name
			// on any platform.
			img.Name = Path.GetFileName(fullPath.Substring(i + 1).Replace('\\', Path.DirectorySeparatorChar));
			img.Used = used;
			img.Correct = correct;
			return (img);
		}


		/// <summary>
		/// Чтение списка. Если файл не список, текущий список остаётся.
		/// </summary>
		internal ErrorCodes LoadList(string file)
		{
			ArrayList list = new ArrayList();
			// An empty file name yields an empty list and Ok.
			if (file != "")
			{
				try
				{
					StreamReader r = new StreamReader(file, ListEncoding);
					try
					{
						// Items are collected in a local list, and ImgArr is replaced only after
						// every line has parsed, so a bad line leaves the current list untouched.
						// The finally block closes the reader even on these early returns.
						if (r.ReadLine() != ListMark)
							return (ErrorCodes.BadListFile);
						string s;
						while ((s = r.ReadLine()) != null)
						{
							// Each line needs two flag digits, a space and at least one path
							// character. For example, "10 c:\p.jpg" is marked used and correct.
							if ((s.Length < 4) || ("01".IndexOf(s[0]) < 0) || ("01".IndexOf(s[1]) < 0) || (s[2] != ' '))
								return (ErrorCodes.BadListFile);
							list.Add(MakeItem(s.Substring(3), s[0] == '1', s[1] == '1'));
						}
					}
					finally
					{
						r.Close();
					}
				}
				catch
				{
					// Missing files and read errors are also reported as a bad list file.
					return (ErrorCodes.BadListFile);
				}
			}
			ImgArr = list;
			return (ErrorCodes.Ok);
		}


		/// <summary>
		/// Запись списка.
		/// </summary>
		internal ErrorCodes SaveList(string file)
		{
			try
			{
				StreamWriter w = new StreamWriter(file, false, ListEncoding);
				try
				{
					w.WriteLine(ListMark);
					// Writes the format LoadList expects: the used flag, the correct flag, a
					// space, then the full path.
					foreach (ImgList img in ImgArr)
						w.WriteLine("{0}{1} {2}", img.Used ? 1 : 0, img.Correct ? 1 : 0, img.FullPath);
				}
				finally
				{
					w.Close();
				}
			}
			catch
			{
				return (ErrorCodes.CanNotSave);
			}
			return (ErrorCodes.Ok);
		}


		private void comboCodeSet_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo lists the names of nCodes; the numeric value of the chosen name is passed
			// to Encoding.GetEncoding as a code page.
			ListEncoding = Encoding.GetEncoding((int)Enum.Parse(typeof(nCodes), comboCodeSet.Text));
		}


		private static Color ItemColor(ImgList img)
		{
			// Bad items are red whatever their used flag; used ones are grey.
			if (!img.Correct)
				return (Color.Red);
			return (img.Used ? Color.Gray : SystemColors.WindowText);
		}


		/// <summary>
		/// Заполнение listViewImg по списку.
		/// </summary>
		private void FillListView()
		{
			listViewImg.BeginUpdate();
			listViewImg.Items.Clear();
			for (int i = 0; i < ImgArr.Count; i++)
			{
				ImgList img = (ImgList)ImgArr[i];
				// The first column shows the 1-based position.
				ListViewItem item = new ListViewItem(new string[] {(i + 1).ToString(), img.Name, img.FullPath});
				item.ForeColor = ItemColor(img);
				listViewImg.Items.Add(item);
			}
			listViewImg.EndUpdate();
			labelList.Text = Path.GetFileName(PR.List);
		}


		/// <summary>
		/// Установка флагов картинки.
		/// </summary>
		private void SetFlags(int i, bool used, bool correct)
		{
			ImgList img = (ImgList)ImgArr[i];
			img.Used = used;
			img.Correct = correct;
			// The changed record is stored back into ImgArr, and the row is recoloured only if the
			// view already contains it.
			ImgArr[i] = img;
			if (i < listViewImg.Items.Count)
				listViewImg.Items[i].ForeColor = ItemColor(img);
		}


		/// <summary>
		/// Номера выделенных строк по возрастанию.
		/// </summary>
		private int[] Selected()
		{
			int[] result = new int[listViewImg.SelectedIndices.Count];
			listViewImg.SelectedIndices.CopyTo(result, 0);
			// Sorted ascending, so callers that take items[0] get the topmost selected row.
			Array.Sort(result);
			return (result);
		}


		private void butListSel_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = LangRes.GetString("IDS_FILTERLIST");
			openFileDialog1.Multiselect = false;
			// With CheckFileExists off, the user may name a new file, which starts an empty list
			// under that name. A file that fails to load leaves PR.List and the view as they were.
			openFileDialog1.CheckFileExists = false;
			if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
				return;
			string file = openFileDialog1.FileName;
			ErrorCodes result = ErrorCodes.Ok;
			if (File.Exists(file))
				result = LoadList(file);
			else
				ImgArr = new ArrayList();
			if (result == ErrorCodes.Ok)
			{
				PR.List = file;
				FillListView();
			}
			ShowError(result);
		}


		private void butListSave_Click(object sender, System.EventArgs e)
		{
			// Without a current list file, this behaves like Save As.
			if (PR.List == "")
				butListSaveAs_Click(sender, e);
			else
				ShowError(SaveList(PR.List));
		}


		private void butListSaveAs_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.Filter = LangRes.GetString("IDS_FILTERLIST");
			if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
				return;
			ErrorCodes result = SaveList(saveFileDialog1.FileName);
			if (result == ErrorCodes.Ok)
			{
				PR.List = saveFileDialog1.FileName;
				// PR.List changes only after a successful save.
				labelList.Text = Path.GetFileName(PR.List);
			}
			ShowError(result);
		}


		private void buttAddFiles_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = LangRes.GetString("IDS_FILTERIMG");
			openFileDialog1.Multiselect = true;
			openFileDialog1.CheckFileExists = true;
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
				AddFiles(openFileDialog1.FileNames);
		}


		private void buttAddFolder_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
				AddFolder(folderBrowserDialog1.SelectedPath, checkBoxAddSub.Checked);
		}


		/// <summary>
		/// Добавление картинок и архивов из папки (и вложенных папок).
		/// </summary>
		internal void AddFolder(string folder, bool sub)
		{
			string[] files = Directory.GetFiles(folder, "*", sub ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
			// Sorted by full path, so the files are added in a predictable order.
			Array.Sort(files);
			AddFiles(files);
		}


		/// <summary>
		/// Добавление картинок и архивов в конец списка.
		/// </summary>
		internal void AddFiles(string[] files)
		{
			Progress = new ForProgressBar();
			// Advances one progress step per file, including skipped ones. Refresh repaints
			// panelProgress at once, because this loop does not return to the message loop until
			// it ends.
			Progress.ProgressMax = files.Length;
			foreach (string file in files)
			{
				FileTypes type = GetFileType(file);
				// Files of unknown type are skipped silently. Each archive's error is shown, and
				// the loop goes on.
				if (type == FileTypes.SupPicture)
					ImgArr.Add(MakeItem(file, false, true));
				else if (type == FileTypes.SupArchive)
					ShowError(AddArchive(file));
				Progress.ProgressCur++;
				panelProgress.Refresh();
			}
			// Clearing Progress and repainting empties the bar.
			Progress = null;
			panelProgress.Refresh();
			FillListView();
		}


		private void panelProgress_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Skips drawing when no work is in progress, and also when the range is zero or
			// negative, which would divide by zero below.
			if ((Progress == null) || (Progress.ProgressMax <= Progress.ProgressMin))
				return;
			// The filled width is proportional to progress: with ProgressMin 0, a 200 px panel at
			// 3 of 12 files fills 50 px.
			int w = panelProgress.Width * (Progress.ProgressCur - Progress.ProgressMin) / (Progress.ProgressMax - Progress.ProgressMin);
			e.Graphics.FillRectangle(SystemBrushes.Highlight, 0, 0, w, panelProgress.Height);
		}


		/// <summary>
		/// Удаление картинок из списка.
		/// </summary>
		internal void DeleteItems(int[] items)
		{
			// Removing from the highest index down keeps the lower indices valid; for example, {2,
			// 5} removes 5 and then 2. The caller's array is sorted in place.
			Array.Sort(items);
			for (int k = items.Length - 1; k >= 0; k--)
				ImgArr.RemoveAt(items[k]);
			FillListView();
		}


		/// <summary>
		/// Перенос картинок на место строки to (или в конец).
		/// </summary>
		internal void MoveItems(int[] items, int to)
		{
			ArrayList moved = new ArrayList();
			Array.Sort(items);
			// Walks from the highest index, so removals do not shift the items still to be taken.
			// Insert(0) keeps the moved items in their old order, and to drops by one for each
			// removed row above it. Example: [A,B,C,D,E] with items {1,3} and to 4. D goes and to
			// becomes 3; B goes and to becomes 2. Inserting then gives [A,C,B,D,E], still before
			// E.
			for (int k = items.Length - 1; k >= 0; k--)
			{
				moved.Insert(0, ImgArr[items[k]]);
				ImgArr.RemoveAt(items[k]);
				if (items[k] < to)
					to--;
			}
			ImgArr.InsertRange(to, moved);
			FillListView();
			// The moved rows are selected again after the redraw.
			for (int i = to; i < to + moved.Count; i++)
				listViewImg.Items[i].Selected = true;
		}


		private void butDelItem_Click(object sender, System.EventArgs e)
		{
			DeleteItems(Selected());
		}


		private void listView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Delete removes the selected rows only while listViewImg has focus.
			if ((e.KeyCode == Keys.Delete) && listViewImg.Focused)
				butDelItem_Click(sender, e);
		}


		private void butRndList_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < ImgArr.Count; i++)
			{
				ImgList img = (ImgList)ImgArr[i];
				// Each record gets a fresh random key before the list is sorted with
				// ImgListComparer.
				img.ForRnd = rnd.Next();
				ImgArr[i] = img;
			}
			ImgArr.Sort(new ImgList.ImgListComparer());
			FillListView();
		}


		private void butClearList_Click(object sender, System.EventArgs e)
		{
			ImgArr.Clear();
			FillListView();
		}


		private void listViewImg_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int[] items = Selected();
			if (items.Length > 0)
			{
				// The check boxes show the flags of the topmost selected row; the tooltips are
				// then refreshed for the new selection count.
				ImgList img = (ImgList)ImgArr[items[0]];
				checkUsed.Checked = img.Used;
				checkBad.Checked = !img.Correct;
			}
			SetToolTips(sender, e);
		}


		private void checkUsed_Click(object sender, System.EventArgs e)
		{
			// Only the used flag changes; each row keeps its correct flag.
			foreach (int i in Selected())
				SetFlags(i, checkUsed.Checked, ((ImgList)ImgArr[i]).Correct);
		}


		private void checkBad_Click(object sender, System.EventArgs e)
		{
			// checkBad stores the inverse: checked means not correct.
			foreach (int i in Selected())
				SetFlags(i, ((ImgList)ImgArr[i]).Used, !checkBad.Checked);
		}


		private void butSetItem_Click(object sender, System.EventArgs e)
		{
			int[] items = Selected();
			if (items.Length > 0)
				ShowError(ShowImage(items[0]));
		}


		private void listViewImg_DoubleClick(object sender, System.EventArgs e)
		{
			butSetItem_Click(sender, e);
		}


		private void PicView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListViewItem item = listViewImg.GetItemAt(e.X, e.Y);
			// A press on empty space sets -1, so no row drag starts.
			dragItem = (item == null) ? -1 : item.Index;
			dragStart = new Point(e.X, e.Y);
		}


		private void PicView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ((dragItem < 0) || !DragStarted(e))
				return;
			// Reset before DoDragDrop, so mouse moves after the drop do not start a second drag.
			dragItem = -1;
			// The payload is the int[] of selected indices, which DragEnter recognises as a move
			// within the list.
			listViewImg.DoDragDrop(Selected(), DragDropEffects.Move);
		}


		private void PicView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			dragItem = -1;
		}


		/// <summary>
		/// Файлы снаружи добавляются, строки списка переносятся.
		/// </summary>
		private void PicView_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Files from outside get Copy, an int[] of rows gets Move, and anything else is
			// refused.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else if (e.Data.GetDataPresent(typeof(int[])))
				e.Effect = DragDropEffects.Move;
			else
				e.Effect = DragDropEffects.None;
		}


		private void PicView_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			PicView_DragEnter(sender, e);
		}


		private void PicView_DragLeave(object sender, System.EventArgs e)
		{
			dragItem = -1;
		}


		private void PicView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				AddFiles((string[])e.Data.GetData(DataFormats.FileDrop));
				return;
			}
			// Drop coordinates are in screen space and are converted to the list's client space. A
			// drop below the last row moves the items to the end.
			Point p = listViewImg.PointToClient(new Point(e.X, e.Y));
			ListViewItem item = listViewImg.GetItemAt(p.X, p.Y);
			MoveItems((int[])e.Data.GetData(typeof(int[])), (item == null) ? ImgArr.Count : item.Index);
		}


		private void PicView_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
			if (e.EscapePressed)
				e.Action = DragAction.Cancel;
		}
	}
}
