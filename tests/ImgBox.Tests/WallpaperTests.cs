/*
 * Checks the wallpaper the window writes to BuffFile. It covers the order in which pictures are
 * picked, how bad files and empty lists are handled, how a picture is scaled, how the background
 * is filled, and when the timer changes the picture. Results are read back from the saved bitmap
 * by sampling pixels at the centre, edges and corners of an image the size of the screen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImgBox;
using Xunit;

namespace ImgBox.Tests
{
	public class WallpaperTests
	{
		private static readonly Rectangle Screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

		private static void AssertColor(Color expected, Color actual)
		{
			// Scaling and gradients blend colours, so a total channel difference under 40 counts
			// as a match.
			Assert.True(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B) < 40,
				"expected " + expected + ", got " + actual);
		}

		[Fact]
		public void NextPictureGoesInOrderSkipsBadFileAndStartsNewRound()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = Box.Fresh(dir);
			string red = Box.Picture(Path.Combine(dir, "a.png"), 100, 50, Color.Red);
			string bad = Path.Combine(dir, "b.png");
			File.WriteAllText(bad, "not a picture");
			string blue = Box.Picture(Path.Combine(dir, "c.png"), 60, 60, Color.Blue);
			form.AddFiles(new string[] {red, bad, blue});
			string report = Path.Combine(dir, "reported.txt");
			// The file named by this variable is expected to receive the wallpaper path when the
			// picture changes; the variable is cleared at the end.
			Environment.SetEnvironmentVariable("WALLPAPER_FILE", report);

			Box.Call(form, "menuItem2_Click");
			AssertColor(Color.Red, Box.Centre(form));
			Assert.Equal(form.PR.BuffFile, File.ReadAllText(report).Trim());
			using (Bitmap bmp = Box.Wallpaper(form))
				Assert.Equal(Screen.Size, bmp.Size);

			Assert.Equal(ErrorCodes.Ok, form.NextImage());
			AssertColor(Color.Blue, Box.Centre(form));
			// The text file cannot be opened as a picture, so it is marked bad and the next
			// picture is shown.
			Assert.False(((ImgList)form.ImgArr[1]).Correct);

			Assert.Equal(ErrorCodes.Ok, form.NextImage());
			AssertColor(Color.Red, Box.Centre(form));
			// Every picture has been tried, so a new round starts again with red. In the saved
			// flags the first digit means used and the second correct, so blue is unused again and
			// the bad file reads 00.
			Assert.Equal(new string[] {"[ImgBox list]", "11 " + red, "00 " + bad, "01 " + blue}, File.ReadAllLines(form.PR.List));
			Environment.SetEnvironmentVariable("WALLPAPER_FILE", null);
		}

		[Fact]
		public void RandomChoiceShowsEachPictureOnceARound()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = Box.Fresh(dir);
			form.AddFiles(new string[] {
				Box.Picture(Path.Combine(dir, "1.png"), 10, 10, Color.Red),
				Box.Picture(Path.Combine(dir, "2.png"), 10, 10, Color.Lime),
				Box.Picture(Path.Combine(dir, "3.png"), 10, 10, Color.Blue)});
			form.PR.RND = true;
			for (int i = 0; i < 3; i++)
				Assert.Equal(ErrorCodes.Ok, form.NextImage());
			foreach (ImgList img in form.ImgArr)
				Assert.True(img.Used);
		}

		[Fact]
		public void NoUsablePictureIsReported()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = Box.Fresh(dir);
			Assert.Equal(ErrorCodes.NoNormalPictures, form.NextImage());
			string bad = Path.Combine(dir, "bad.jpg");
			File.WriteAllText(bad, "broken");
			form.AddFiles(new string[] {bad});
			Assert.Equal(ErrorCodes.NoNormalPictures, form.NextImage());
			Assert.False(File.Exists(form.PR.BuffFile));
		}

		[Fact]
		public void PictureIsFittedByResizeTypeWithinEnlargementCap()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = Box.Fresh(dir);
			string file = Box.Picture(Path.Combine(dir, "wide.png"), 100, 50, Color.Red);
			int cx = Screen.Width / 2;
			int cy = Screen.Height / 2;

			form.PR.Resize = ResizeType.ResizeIn;
			form.PR.RePerc = 100;
			Assert.Equal(ErrorCodes.Ok, form.SetWallpaper(file));
			using (Bitmap bmp = Box.Wallpaper(form))
			{
				// With a cap of 100, the 100 px wide picture grows to about 200 px and ends
				// between 95 and 105 px right of the centre.
				AssertColor(Color.Red, bmp.GetPixel(cx + 95, cy));
				AssertColor(Color.Black, bmp.GetPixel(cx + 105, cy));
			}

			form.PR.RePerc = 1000;
			form.SetWallpaper(file);
			using (Bitmap bmp = Box.Wallpaper(form))
			{
				// With a cap of 1000 the picture is expected to reach nearly to the left edge,
				// while its top at y=10 stays background because the picture fits inside the
				// screen.
				AssertColor(Color.Red, bmp.GetPixel(10, cy));
				AssertColor(Color.Black, bmp.GetPixel(cx, 10));
			}

			form.PR.Resize = ResizeType.ResizeOut;
			form.SetWallpaper(Box.Picture(Path.Combine(dir, "larger.png"), 200, 100, Color.Red));
			using (Bitmap bmp = Box.Wallpaper(form))
				AssertColor(Color.Red, bmp.GetPixel(cx, 10));
		}

		[Fact]
		public void BackgroundGradientRunsThroughActiveColours()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = Box.Fresh(dir);
			string file = Box.Picture(Path.Combine(dir, "dot.png"), 2, 2, Color.White);
			form.PR.Resize = ResizeType.None;
			form.PR.BkColor = new Color[] {Color.Red, Color.Lime, Color.Blue};
			form.PR.BkColorAct = new bool[] {true, true, true};
			// FillType 1 spreads the active colours from left to right: red at the left, lime in
			// the middle and blue at the right.
			form.PR.FillType = 1;
			form.SetWallpaper(file);
			using (Bitmap bmp = Box.Wallpaper(form))
			{
				AssertColor(Color.Red, bmp.GetPixel(0, 10));
				AssertColor(Color.Lime, bmp.GetPixel(Screen.Width / 2, 10));
				AssertColor(Color.Blue, bmp.GetPixel(Screen.Width - 1, 10));
			}

			form.PR.BkColorAct = new bool[] {true, false, true};
			// FillType 2 runs from top to bottom and skips the inactive lime.
			form.PR.FillType = 2;
			form.SetWallpaper(file);
			using (Bitmap bmp = Box.Wallpaper(form))
			{
				AssertColor(Color.Red, bmp.GetPixel(10, 0));
				AssertColor(Color.Blue, bmp.GetPixel(10, Screen.Height - 1));
			}

			// FillType 0 is expected to give the plain first colour, even at the far corner.
			form.PR.FillType = 0;
			form.SetWallpaper(file);
			using (Bitmap bmp = Box.Wallpaper(form))
				AssertColor(Color.Red, bmp.GetPixel(Screen.Width - 1, Screen.Height - 1));
		}

		[Fact]
		public void TimerChangesPictureOnlyWhenIntervalHasPassed()
		{
			string dir = Box.TempDir();
			ImgBoxMain form = Box.Fresh(dir);
			form.AddFiles(new string[] {Box.Picture(Path.Combine(dir, "a.png"), 10, 10, Color.Red)});
			form.PR.Dlim = 0;
			form.PR.sDate = DateTime.Now.AddDays(-30);
			Assert.False(form.TimeToChange(DateTime.Now));

			form.PR.Hlim = 1;
			form.PR.sDate = DateTime.Now.AddMinutes(-30);
			Box.Call(form, "timer1_Tick");
			// A tick before the one-hour interval has passed draws nothing.
			Assert.False(File.Exists(form.PR.BuffFile));

			form.PR.sDate = DateTime.Now.AddMinutes(-61);
			Box.Call(form, "timer1_Tick");
			Assert.True(File.Exists(form.PR.BuffFile));
			// A tick after the interval shows the picture, marks it used and restarts the interval
			// from now.
			Assert.True(form.PR.sDate > DateTime.Now.AddMinutes(-1));
			Assert.True(((ImgList)form.ImgArr[0]).Used);
		}
	}
}
