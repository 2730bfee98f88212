/*
 * Checks how zip archives pass through the external archiver set in PR.Arch. A zip is recognised
 * by its extension, and each picture inside becomes a list entry addressed as archive path, '>'
 * and inner path. Showing such an entry unpacks it through the archiver command. A second case
 * uses an archiver that fails and expects the entry to be marked bad and the next picture to be
 * shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using ImgBox;
using Xunit;

namespace ImgBox.Tests
{
	public class ArchiveTests
	{
		[Fact]
		public void PicturesInZipAreAddedAndShownThroughUnzip()
		{
			string dir = Box.TempDir();
			string content = Path.Combine(dir, "content");
			Box.Picture(Path.Combine(content, "one.png"), 20, 20, Color.Red);
			Box.Picture(Path.Combine(content, "dir", "two.png"), 20, 20, Color.Blue);
			File.WriteAllText(Path.Combine(content, "notes.txt"), "text");
			string zip = Path.Combine(dir, "pictures.zip");
			ZipFile.CreateFromDirectory(content, zip);

			ImgBoxMain form = Box.Fresh(dir);
			// The three slots of the format take the archive, the entry and the target folder, in
			// the order that unzip's -o and -d options expect.
			form.PR.Arch.Add(new ArchSet(".zip", "/usr/bin/unzip", "-o \"{0}\" {1} -d \"{2}\""));
			Assert.Equal(FileTypes.SupArchive, form.GetFileType(zip));
			form.AddFiles(new string[] {zip});
			// Only the two pictures become entries; notes.txt inside the zip is left out.
			Assert.Equal(2, form.ImgArr.Count);
			ImgList two = (ImgList)form.ImgArr[0];
			Assert.Equal(zip + ">dir\\two.png", two.FullPath);
			Assert.Equal(".zip", two.ArchType);
			Assert.Equal(zip, two.OrignPath);

			Assert.Equal(ErrorCodes.Ok, form.NextImage());
			Assert.Equal(Color.Blue.ToArgb(), Box.Centre(form).ToArgb());
			Assert.Equal(ErrorCodes.Ok, form.NextImage());
			Assert.Equal(Color.Red.ToArgb(), Box.Centre(form).ToArgb());

			// Confirming the settings with OK stores the archiver table, so a window built anew
			// from the same registry key reads it back.
			form.menuItem1_Click(null, EventArgs.Empty);
			Box.Call(form, "butOK_Click");
			ArchSet kept = (ArchSet)Box.New().PR.Arch[0];
			Assert.Equal("/usr/bin/unzip", kept.PathToArch);
		}

		[Fact]
		public void FailingArchiverMarksItemAndNextPictureIsShown()
		{
			string dir = Box.TempDir();
			string picture = Box.Picture(Path.Combine(dir, "plain.png"), 20, 20, Color.Lime);
			// The flag pair 01 marks an entry as unused but correct, the same form the wallpaper
			// tests read back from a saved list.
			File.WriteAllLines(Path.Combine(dir, "list.ibl"), new string[] {"[ImgBox list]", "01 " + dir + "/a.zip>one.png", "01 " + picture});
			ImgBoxMain form = Box.Fresh(dir);
			form.PR.Arch.Add(new ArchSet(".zip", "/bin/false", "{0} {1} {2}"));
			Assert.Equal(ErrorCodes.Ok, form.LoadList(form.PR.List));

			Assert.Equal(ErrorCodes.Ok, form.NextImage());
			Assert.False(((ImgList)form.ImgArr[0]).Correct);
			Assert.Equal(Color.Lime.ToArgb(), Box.Centre(form).ToArgb());
			Assert.Equal(ErrorCodes.CanNotUnpack, form.ShowImage(0));
		}
	}
}
