/*
 * Recognises supported files by extension and unpacks archives with external programs configured
 * in PR.Arch. GetFileType checks the built-in picture list first and then PR.Arch through
 * FindArch. AddArchive extracts a whole archive into a fresh temporary folder via Unpack and adds
 * each picture found as an "archive>inner\path" item. The remaining handlers add, edit and delete
 * PR.Arch entries through ArchForm and refill listArch, whose rows follow the order of PR.Arch.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ImgBox
{
	/// <summary>
	/// Главная форма приложения: архиваторы
	/// </summary>
	internal partial class ImgBoxMain
	{
		/// <summary>
		/// Расширения картинок, которые открывает GDI+.
		/// </summary>
		private static string[] PictureExt = {".bmp", ".jpg", ".jpeg", ".gif", ".png", ".tif", ".tiff"};


		/// <summary>
		/// Тип файла: картинка, архив (расширение есть в PR.Arch) или неизвестный.
		/// </summary>
		internal FileTypes GetFileType(string file)
		{
			// The extension is lower-cased, so "Photo.JPG" yields ".jpg". An extension that is
			// also listed in PR.Arch is still treated as a picture, because this list is checked
			// first.
			string ext = Path.GetExtension(file).ToLower();
			if (Array.IndexOf(PictureExt, ext) >= 0)
				return (FileTypes.SupPicture);
			if (FindArch(ext) >= 0)
				return (FileTypes.SupArchive);
			return (FileTypes.Unknow);
		}


		private int FindArch(string ext)
		{
			// The comparison ignores case, and the first matching entry wins if an extension was
			// added more than once.
			for (int i = 0; i < PR.Arch.Count; i++)
				if (string.Compare(((ArchSet)PR.Arch[i]).Extension, ext, true) == 0)
					return (i);
			return (-1);
		}


		private static string TempFolder()
		{
			// A new GUID in "N" format (32 hex digits) gives each call its own folder, so repeated
			// extractions do not mix their files.
			string result = Path.Combine(Path.GetTempPath(), "ImgBox" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(result);
			return (result);
		}


		/// <summary>
		/// Распаковка архива архиватором из настроек: весь архив (inner пустой) или один файл.
		/// </summary>
		internal ErrorCodes Unpack(string archive, string type, string inner, string folder)
		{
			int i = FindArch(type);
			if (i < 0)
				return (ErrorCodes.CanNotUnpack);
			ArchSet arch = (ArchSet)PR.Arch[i];
			// Inner paths are stored with backslashes, so they are switched to the platform
			// separator and quoted. An empty inner stays empty, so {1} adds nothing to the command
			// line.
			if (inner != "")
				inner = "\"" + inner.Replace('\\', Path.DirectorySeparatorChar) + "\"";
			try
			{
				// Params is a format string: {0} is the archive, {1} the inner file and {2} the
				// destination folder. A template with a bad placeholder throws here and ends up as
				// CanNotUnpack. WaitForExit blocks the caller until the archiver finishes.
				ProcessStartInfo info = new ProcessStartInfo(arch.PathToArch, string.Format(arch.Params, archive, inner, folder));
				info.UseShellExecute = false;
				info.CreateNoWindow = true;
				Process p = Process.Start(info);
				p.WaitForExit();
				if (p.ExitCode != 0)
					return (ErrorCodes.CanNotUnpack);
			}
			catch
			{
				// A program that cannot be started and arguments that cannot be formatted are
				// reported the same way as a non-zero exit code.
				return (ErrorCodes.CanNotUnpack);
			}
			return (ErrorCodes.Ok);
		}


		/// <summary>
		/// Добавление картинок из архива: архив>путь\внутри.
		/// </summary>
		private ErrorCodes AddArchive(string archive)
		{
			string temp = TempFolder();
			ErrorCodes result = Unpack(archive, Path.GetExtension(archive), "", temp);
			if (result == ErrorCodes.Ok)
			{
				string[] files = Directory.GetFiles(temp, "*", SearchOption.AllDirectories);
				Array.Sort(files);
				// temp.Length + 1 drops the folder and its separator. With temp "/tmp/ImgBoxab"
				// and file "/tmp/ImgBoxab/sub/p.png", the item becomes "a.rar>sub\p.png".
				foreach (string file in files)
					if (GetFileType(file) == FileTypes.SupPicture)
						ImgArr.Add(MakeItem(archive + ">" + file.Substring(temp.Length + 1).Replace(Path.DirectorySeparatorChar, '\\'), false, true));
			}
			// The folder and its extracted files are removed whether or not extraction succeeded.
			Directory.Delete(temp, true);
			return (result);
		}


		private void FillArchList()
		{
			listArch.Items.Clear();
			foreach (ArchSet a in PR.Arch)
				listArch.Items.Add(new ListViewItem(new string[] {a.Extension, a.PathToArch, a.Params}));
		}


		private void buttAAdd_Click(object sender, System.EventArgs e)
		{
			ArchForm form = new ArchForm(LangRes, new ArchSet("", "", ""));
			if (form.ShowDialog(this) != DialogResult.OK)
				return;
			PR.Arch.Add(form.Arch);
			FillArchList();
		}


		private void buttonAEdit_Click(object sender, System.EventArgs e)
		{
			if (listArch.SelectedIndices.Count == 0)
				return;
			// An index into listArch is also an index into PR.Arch, because FillArchList adds the
			// rows in list order.
			int i = listArch.SelectedIndices[0];
			ArchForm form = new ArchForm(LangRes, (ArchSet)PR.Arch[i]);
			if (form.ShowDialog(this) != DialogResult.OK)
				return;
			PR.Arch[i] = form.Arch;
			FillArchList();
		}


		private void listArch_DoubleClick(object sender, System.EventArgs e)
		{
			buttonAEdit_Click(sender, e);
		}


		private void buttonADel_Click(object sender, System.EventArgs e)
		{
			if (listArch.SelectedIndices.Count == 0)
				return;
			PR.Arch.RemoveAt(listArch.SelectedIndices[0]);
			FillArchList();
		}
	}
}
