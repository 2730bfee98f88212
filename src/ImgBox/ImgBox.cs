using System;
using System.Windows.Forms;
using System.Diagnostics;
using WinAPI;


namespace ImgBox
{
	/// <summary>
	/// Содержит ссылки на основные формы и объекты. 
	/// </summary>
	internal sealed class GlobalObjects
	{
		/// <summary>
		/// Ссылка на основное окно программы
		/// </summary>
		public static ImgBoxMain cMainForm = null;

		/// <summary>
		/// Точка входа. Если программа уже запущена, то просит её показать окно настроек.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Process cur = Process.GetCurrentProcess();
			foreach (Process p in Process.GetProcessesByName(cur.ProcessName))
			{
				if (p.Id == cur.Id)
					continue;
				try
				{
					WrapperWinAPI.PostThreadMessage(p.Threads[0].Id, (uint)Messages.MY_SHOWWINDOW, 0, 0);
				}
				catch
				{
				}
				return;
			}

			cMainForm = new ImgBoxMain();
			TestMessageFilter filter = new TestMessageFilter();
			filter.ShowWindowMsg += new TestMessageFilter.ShowWindow(cMainForm.menuItem1_Click);
			Application.AddMessageFilter(filter);
			cMainForm.Start();
			Application.Run();
		}
	}

	
	/// <summary>
	/// Класс-фильтр для фильтрации сообщений.
	/// </summary>
	public class TestMessageFilter : IMessageFilter 
	{
		public delegate void ShowWindow(object sender, EventArgs e);
		public event ShowWindow ShowWindowMsg;

		public bool PreFilterMessage (ref Message m) 
		{
#pragma warning disable 665
			if (m.Msg == 0x8012 /*WM_APP+18*/) 
			{
				ShowWindowMsg(null, null);
#pragma warning restore 665
				return (true);
			}
			return (false);
		}
	}

}
