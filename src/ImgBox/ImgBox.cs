using System;
using System.Windows.Forms;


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
