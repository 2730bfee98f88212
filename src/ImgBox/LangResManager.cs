using System;
using System.Resources;

namespace ImgBox
{
	/// <summary>
	///  Содержит класс набора ресурсов
	/// </summary>
	public class LangResManager
	{
		/// <summary>
		/// Имя файла помощи.
		/// </summary>
		public string HelpFile
		{
			get { return _HelpFile; }
		}


		/// <summary>
		/// Устанавливает текущий язык ресурсов. Если файл не найден или выбран 
		/// "buildin", то использует встроенные ресурсы. Если файл содержит ошибки, 
		/// то выдает сообщение.
		/// </summary>
		public bool SetLocale(string lang)
		{
			// Repeating the current language reloads nothing and reports success; built-in
			// resources are remembered as an empty name.
			if(lastLng == lang) return (true);
			bool result = true;

			try
			{
				if ((lang!="buildin") && (lang!= ""))
				{
					LocRes = new ResourceSet (ImgBoxMain.WorkDir + lang +".lng");
					// Reads one string so that errors in the file surface inside the try and lead
					// to the fallback below.
					LocRes.GetString("IDS_LNGPACK");
					SetHelpFile (lang);
					lastLng = lang;
				}
				else
				{
					LocRes = null;
					SetHelpFile ("buildin");
					lastLng = "";
				}
			}
			catch
			{
				// If the constructor threw, LocRes still holds the previous set and the previous
				// language stays active.
				if (LocRes != null)
				{
					LocRes.Dispose();
					LocRes = null;
					SetHelpFile ("buildin");
					lastLng = "";
				}
				System.Windows.Forms.MessageBox.Show (DefRM.GetString("IDS_ERROR0"),
					DefRM.GetString("IDS_ERROR"),
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
				result = false;
			}
			return (result);
		}

		
		/// <summary>
		/// Установка имени файла справки.
		/// </summary>
		public void SetHelpFile (string lang)
		{
			_HelpFile = ImgBoxMain.WorkDir+"manual.chm";
			if ((lang=="buildin")||(lang==""))
				return;
			// Only the part before the first underscore is used: "ru_0001" looks for
			// manual_ru.chm; without such a part, or if that file is absent, manual.chm stays.
			int i = lang.IndexOf('_');
			if (i <= 0)
				return;
			string s = lang.Substring(0,i);
			s = ImgBoxMain.WorkDir + string.Format("manual_{0}.chm", s);
			bool result = false;
			try
			{
				System.IO.FileInfo f = new System.IO.FileInfo (s);
				result = f.Exists;
			}
			catch
			{
			}

			if (result)
				_HelpFile = s;
		}


		/// <summary>
		/// Получение названия языкового пакета.
		/// </summary>
		public string GetDefLangName()
		{
			return (DefRM.GetString("IDS_LNGPACK"));
		}


		/// <summary>
		/// Получение строки по имени. В случае ошибки возвращается строка,
		/// взятая из встроенного в программу файла ресурсов
		/// </summary>
		public string GetString(string name)
		{
			string result = "";
			try
			{
				if (LocRes != null)
				{
					// A key absent from the language file falls back to the built-in string.
					result = LocRes.GetString(name) ?? DefRM.GetString(name);
				}
				else
				{
					result = DefRM.GetString(name);
				}
			}
			catch
			{
				result = DefRM.GetString(name);
			}
			return (result);
		}

		/// <summary>
		/// Получение внутренней (не локализованной) строки по имени.
		/// </summary>
		public string GetInternalString(string name)
		{
			string result = "";
			try
			{
				result = DefRM.GetString(name);
			}
			catch
			{
			}
			return (result);
		}

		/// <summary>
		/// Освобождение всех имеющихся ресурсов
		/// </summary>
		public void ReleaseAllResources ()
		{
			DefRM.ReleaseAllResources();
			if (LocRes != null)
			{
				LocRes.Dispose();
				LocRes = null;
			}
			lastLng = "";
			_HelpFile = null;
		}


		protected static ResourceManager DefRM = new ResourceManager ("ImgBox.en_0001",
			System.Reflection.Assembly.GetExecutingAssembly());	// встроенные ресурсы
		protected ResourceSet LocRes = null;					// локализованные ресурсы
		protected string lastLng = "";							// последний язык
		protected string _HelpFile = null;						// путь к файлу помощи
	}
}
