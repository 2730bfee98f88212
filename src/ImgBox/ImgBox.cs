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
			Process p = FindRunning(Process.GetCurrentProcess());
			if (p != null)
			{
				try
				{
					// Posted to the first thread of the running copy, where its message filter
					// picks it up; failures are ignored and this copy exits either way.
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
			// A thread message has no window, so only a message filter sees it; the filter must be
			// in place before the loop starts.
			Application.AddMessageFilter(filter);
			cMainForm.Start();
			Application.Run();
		}

		/// <summary>
		/// Уже запущенная копия программы, по имени процесса. Под Mono все программы -
		/// процессы mono, и копия узнаётся по ImgBox.exe среди её модулей.
		/// </summary>
		static Process FindRunning(Process cur)
		{
			foreach (Process p in Process.GetProcesses())
			{
				// Skip own process, which would otherwise always match by name.
				if (p.Id == cur.Id)
					continue;
				if (p.ProcessName == cur.ProcessName)
					return (p);
				try
				{
					if (p.ProcessName.StartsWith("mono"))
						foreach (ProcessModule m in p.Modules)
							if (m.ModuleName == cur.ProcessName + ".exe")
								return (p);
				}
				catch
				{
				}
			}
			return (null);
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
			if (m.Msg == (int)Messages.MY_SHOWWINDOW) 
			{
				ShowWindowMsg(null, null);
				return (true);
			}
			return (false);
		}
	}

}
