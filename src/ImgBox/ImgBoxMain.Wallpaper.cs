/*
 * Changes the desktop wallpaper by picking the next valid, not-yet-used picture from ImgArr,
 * either in order or at random, and rendering it into a screen-sized bitmap. The timer, the menu
 * item and the hotkey all go through NextImage, which loops over SelectNext and ShowImage until a
 * picture is shown or none are valid. ShowImage relies on DrawImage, which unpacks archive entries
 * to a temp folder before calling SetWallpaper. PR.sDate holds the time of the last change:
 * TimeToChange reads it, and the tick handler and ShowImage set it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using WinAPI;

namespace ImgBox
{
	/// <summary>
	/// Главная форма приложения: смена обоев
	/// </summary>
	internal partial class ImgBoxMain
	{
		/// <summary>
		/// Картинка, которая сейчас на рабочем столе.
		/// </summary>
		private ImgList CurImg;
		private Random rnd = new Random();


		/// <summary>
		/// Пора ли менять картинку: с последней смены прошёл интервал (нулевой - никогда).
		/// </summary>
		internal bool TimeToChange(DateTime now)
		{
			// For example, with Dlim 0, Hlim 1, Mlim 30 and Slim 0, a change at 10:00 makes the
			// next one due at 11:30 or later.
			TimeSpan interval = new TimeSpan(PR.Dlim, PR.Hlim, PR.Mlim, PR.Slim);
			return ((interval > TimeSpan.Zero) && (now >= PR.sDate + interval));
		}


		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (!TimeToChange(DateTime.Now))
				return;
			// The timer is stopped while the picture changes. sDate is reset before the attempt,
			// so a failed change is not retried on every tick. The timer restarts only when
			// PR.bResident is set.
			timer1.Enabled = false;
			PR.sDate = DateTime.Now;
			ShowError(NextImage());
			timer1.Enabled = PR.bResident;
		}


		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			ShowError(NextImage());
		}


		protected override void WndProc(ref Message m)
		{
			if (m.Msg == (int)Messages.WM_HOTKEY)
				menuItem2_Click(this, EventArgs.Empty);
			else if ((m.Msg == (int)Messages.WM_DISPLAYCHANGE) && (CurImg.FullPath != null))
				DrawImage(CurImg);
			base.WndProc(ref m);
		}


		/// <summary>
		/// Следующая картинка: по порядку или случайная, из правильных и ещё не использованных.
		/// Негодные помечаются и пропускаются.
		/// </summary>
		internal ErrorCodes NextImage()
		{
			ErrorCodes result;
			do
			{
				int i = SelectNext();
				if (i < 0)
					return (ErrorCodes.NoNormalPictures);
				result = ShowImage(i);
			}
			while ((result == ErrorCodes.TryNext) || (result == ErrorCodes.CanNotUnpack));
			return (result);
		}


		/// <summary>
		/// Выбор следующей картинки. Когда все использованы, начинается новый круг.
		/// </summary>
		private int SelectNext()
		{
			ArrayList free = new ArrayList();
			bool any = false;
			for (int i = 0; i < ImgArr.Count; i++)
			{
				ImgList img = (ImgList)ImgArr[i];
				if (!img.Correct || img.Deleted)
					continue;
				any = true;
				if (!img.Used)
					free.Add(i);
			}
			if (!any)
				return (-1);
			// All correct pictures have been used. SetFlags is called with false as the first flag
			// on every entry, keeping its Correct value, and selection starts again.
			if (free.Count == 0)
			{
				for (int i = 0; i < ImgArr.Count; i++)
					SetFlags(i, false, ((ImgList)ImgArr[i]).Correct);
				return (SelectNext());
			}
			return ((int)free[PR.RND ? rnd.Next(free.Count) : 0]);
		}


		/// <summary>
		/// Показ картинки из списка: она помечается использованной, время смены и список сохраняются.
		/// </summary>
		internal ErrorCodes ShowImage(int i)
		{
			ImgList img = (ImgList)ImgArr[i];
			ErrorCodes result = DrawImage(img);
			if ((result == ErrorCodes.TryNext) || (result == ErrorCodes.CanNotUnpack))
				SetFlags(i, img.Used, false);
			// The result may be SaveList's code even though the wallpaper has already changed.
			if (result != ErrorCodes.Ok)
				return (result);
			SetFlags(i, true, true);
			CurImg = img;
			PR.sDate = DateTime.Now;
			RegistryKey key = Registry.CurrentUser.CreateSubKey(RegPath);
			// The change time is stored as a tick count string.
			key.SetValue("sDate", PR.sDate.Ticks.ToString());
			key.Close();
			if (PR.List != "")
				result = SaveList(PR.List);
			return (result);
		}


		/// <summary>
		/// Вывод картинки на рабочий стол (из архива - через временную папку).
		/// </summary>
		private ErrorCodes DrawImage(ImgList img)
		{
			if (img.ArchType == "")
				return (SetWallpaper(img.FullPath));
			string temp = TempFolder();
			ErrorCodes result = Unpack(img.GetArchive(), img.ArchType, img.GetFullNameInArch(), temp);
			if (result == ErrorCodes.Ok)
				result = SetWallpaper(Path.Combine(temp, img.GetFullNameInArch().Replace('\\', Path.DirectorySeparatorChar)));
			Directory.Delete(temp, true);
			return (result);
		}


		/// <summary>
		/// Картинка, подогнанная к экрану на фоне, пишется в PR.BuffFile и становится обоями.
		/// </summary>
		internal ErrorCodes SetWallpaper(string file)
		{
			Image img;
			try
			{
				img = Image.FromFile(file);
			}
			catch
			{
				// An unreadable file returns TryNext, so the picture is marked bad and the next
				// one is tried.
				return (ErrorCodes.TryNext);
			}
			Rectangle scr = Screen.PrimaryScreen.Bounds;
			Bitmap bmp = new Bitmap(scr.Width, scr.Height, PixelFormat.Format24bppRgb);
			Graphics g = Graphics.FromImage(bmp);
			FillBack(g, new Rectangle(0, 0, scr.Width, scr.Height));

			double k = 1;
			double kx = (double)scr.Width / img.Width;
			double ky = (double)scr.Height / img.Height;
			if (PR.Resize == ResizeType.ResizeIn)
				k = Math.Min(kx, ky);
			else if (PR.Resize == ResizeType.ResizeOut)
				k = Math.Max(kx, ky);
			// Enlargement is capped at RePerc percent. For example, a 800x600 image on a 1920x1080
			// screen with ResizeIn gives k = min(2.4, 1.8) = 1.8. With RePerc 50 this becomes 1.5,
			// so the image is 1200x900 drawn at (360, 90).
			if (k > 1)
				k = Math.Min(k, 1 + PR.RePerc / 100.0);
			int w = (int)Math.Round(img.Width * k);
			int h = (int)Math.Round(img.Height * k);
			g.DrawImage(img, (scr.Width - w) / 2, (scr.Height - h) / 2, w, h);
			g.Dispose();
			// The source image is disposed here, which releases its file before DrawImage deletes
			// the temp folder.
			img.Dispose();

			ErrorCodes result = ErrorCodes.Ok;
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(PR.BuffFile));
				bmp.Save(PR.BuffFile, ImageFormat.Bmp);
			}
			catch
			{
				// A save failure ends NextImage's loop instead of trying another picture.
				result = ErrorCodes.CanNotSave;
			}
			bmp.Dispose();
			if (result == ErrorCodes.Ok)
				WrapperWinAPI.SystemParametersInfo(20, 0, PR.BuffFile, 3);
			return (result);
		}


		/// <summary>
		/// Заливка фона активными цветами: сплошная, горизонтальный, вертикальный или диагональный градиент.
		/// </summary>
		private void FillBack(Graphics g, Rectangle r)
		{
			// Only active colours are used, and black is used when none are active.
			ArrayList colors = new ArrayList();
			for (int i = 0; i < PR.BkColor.Length; i++)
				if (PR.BkColorAct[i])
					colors.Add(PR.BkColor[i]);
			if (colors.Count == 0)
				colors.Add(Color.Black);
			// FillType 0, or a single colour, gives a solid fill. FillType 1 to 3 selects the
			// horizontal, vertical or diagonal gradient.
			if ((PR.FillType == 0) || (colors.Count == 1))
			{
				g.Clear((Color)colors[0]);
				return;
			}
			LinearGradientMode[] modes = {LinearGradientMode.Horizontal, LinearGradientMode.Vertical, LinearGradientMode.ForwardDiagonal};
			LinearGradientBrush brush = new LinearGradientBrush(r, (Color)colors[0], (Color)colors[colors.Count - 1], modes[PR.FillType - 1]);
			// The gradient runs from the first to the last active colour. With more colours, an
			// interpolation blend is set from all of them.
			if (colors.Count > 2)
			{
				ColorBlend blend = new ColorBlend(colors.Count);
				blend.Colors = (Color[])colors.ToArray(typeof(Color));
				blend.Positions = new float[] {0f, 0.5f, 1f};
				brush.InterpolationColors = blend;
			}
			g.FillRectangle(brush, r);
			brush.Dispose();
		}
	}
}
