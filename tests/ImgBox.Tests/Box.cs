using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ImgBox;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImgBox.Tests
{
	/// <summary>
	/// The settings window as the program makes it, on a registry key of its own, and the files it works on.
	/// </summary>
	internal static class Box
	{
		/// <summary>
		/// The registry path is set before construction, so every window made here reads and writes
		/// the key kept for tests.
		/// </summary>
		public static ImgBoxMain New()
		{
			ImgBoxMain.RegPath = @"Software\IXMENIX\ImageBoxTest";
			return (new ImgBoxMain());
		}

		/// <summary>
		/// A fresh window with no saved settings, resident, drawing into a temporary folder.
		/// </summary>
		public static ImgBoxMain Fresh(string dir)
		{
			ImgBoxMain.RegPath = @"Software\IXMENIX\ImageBoxTest";
			// Passing false means no exception when the key is missing, so the first run also
			// works.
			Registry.CurrentUser.DeleteSubKeyTree(ImgBoxMain.RegPath, false);
			ImgBoxMain form = New();
			// The wallpaper and the list go into the test folder, so tests never share these
			// files.
			form.PR.BuffFile = Path.Combine(dir, "wallpaper.bmp");
			form.PR.List = Path.Combine(dir, "list.ibl");
			return (form);
		}

		/// <summary>
		/// Calls a handler (or another private method) of the window.
		/// </summary>
		public static object Call(object form, string name, params object[] args)
		{
			MethodInfo m = form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			// Without arguments the method is treated as an event handler and gets (form,
			// EventArgs.Empty); any other method needs its arguments given.
			if (args.Length == 0)
				args = new object[] {form, EventArgs.Empty};
			return (m.Invoke(form, args));
		}

		public static T Get<T>(object form, string name)
		{
			// Only non-public instance fields declared on the form's own type are found; any other
			// name gives null here and then throws.
			return ((T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
		}

		public static string TempDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "ImgBoxTest" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return (dir);
		}

		public static string Picture(string file, int width, int height, Color color)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			Bitmap bmp = new Bitmap(width, height);
			Graphics g = Graphics.FromImage(bmp);
			g.Clear(color);
			g.Dispose();
			bmp.Save(file, ImageFormat.Png);
			bmp.Dispose();
			return (file);
		}

		/// <summary>
		/// The wallpaper that the window wrote last.
		/// </summary>
		public static Bitmap Wallpaper(ImgBoxMain form)
		{
			using (FileStream f = File.OpenRead(form.PR.BuffFile))
				return (new Bitmap(f));
		}

		public static Color Centre(ImgBoxMain form)
		{
			using (Bitmap bmp = Wallpaper(form))
				return (bmp.GetPixel(bmp.Width / 2, bmp.Height / 2));
		}

		/// <summary>
		/// Closes each message box that opens while the action runs, and counts them.
		/// </summary>
		public static int AnswerMessages(Action action)
		{
			int count = 0;
			// A Windows Forms timer ticks while messages are pumped, and a modal message box pumps
			// them, so ticks still run while action blocks.
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (!(f is ImgBoxMain))
					{
						count++;
						// Closing changes OpenForms, so the loop stops after one box; the next
						// tick takes the next box.
						f.Close();
						break;
					}
			};
			timer.Start();
			action();
			timer.Dispose();
			return (count);
		}
	}
}
