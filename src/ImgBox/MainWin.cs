using System;
using Microsoft.Win32;

namespace ImgBox
{
	/// <summary>
	/// Класс настроек для работы с архиваторами
	/// </summary>
	public struct ArchSet
	{
		/// <summary>
		/// Расширение архива (например .zip)
		/// </summary>
		public string Extension;

		/// <summary>
		/// Путь к файлу архиватора
		/// </summary>
		public string PathToArch;

		/// <summary>
		/// Параметры
		/// </summary>
		public string Params;

		public ArchSet (string vExtension, string vPathToArch, string vParams)
		{
			this.Extension = vExtension;
			this.PathToArch = vPathToArch;
			this.Params = vParams;
		}
	}


	/// <summary>
	/// Класс для хранения информации об одном файле
	/// </summary>
	public struct ImgList: ICloneable
	{
		/// <summary>
		/// Короткое имя файла
		/// </summary>
		public string Name;
		/// <summary>
		/// Полный путь к файлу. При работе с архивами используется следующий формат:
		/// D:\SomePath\SomeArch.rar>ArchImage.gif
		/// </summary>
		public string FullPath;
		/// <summary>
		/// Исходный путь. Для файлов из архива - путь к архиву без имени файла.
		/// Для обычных файлов - путь к файлу.
		/// </summary>
		public string OrignPath;
		/// <summary>
		/// Указывает, использовался ли файл или это еще новый файл
		/// </summary>
		public bool Used;
		/// <summary>
		/// Указывает, является ли файл корректным
		/// </summary>
		public bool Correct;
		/// <summary>
		/// Тип архива. Либо расширение, либо пустая строка для обычных файлов.
		/// Например, .rar
		/// </summary>
		public string ArchType;
		/// <summary>
		/// Служебное поле для нужд рандомайзера
		/// </summary>
		public int ForRnd;
		/// <summary>
		/// Показывает, файл удален или нет. Если файл удален, то при просмотре
		/// выбирается следующий по списку. Самый первый файл в списке не может быть удален.
		/// </summary>
		public bool Deleted;

		/// <summary>
		/// Получення имени архива
		/// </summary>
		public string GetArchive ()
		{
			string result = "";

			// An empty ArchType marks a plain file, for which both archive parts are empty
			// strings.
			if (ArchType == "")
				return (result);
			// The last '>' splits archive path from inner name: "D:\A.rar>img.gif" gives
			// "D:\A.rar" here and "img.gif" in GetFullNameInArch.
			int i = FullPath.LastIndexOf ('>');

			if (i == -1)
				return (result);

			result = FullPath.Substring(0, i);
			return (result);
		}


		/// <summary>
		/// Получение полного имени файла внутри архива
		/// </summary>
		public string GetFullNameInArch()
		{
			string result = "";

			if (ArchType == "")
				return (result);
			int i = FullPath.LastIndexOf ('>');

			if (i == -1)
				return (result);

			// Takes everything after the '>'; a path ending in '>' yields an empty name.
			result = FullPath.Substring(i+1, FullPath.Length-i-1);
			return (result);
		}
		
		
		/// <summary>
		/// Интерфейс ICloneable. Для работы рандомайзера.
		/// </summary>
		public object Clone ()
		{
			// Every field is copied by hand, so a field added to the struct must be added here or
			// clones lose it.
			ImgList imgList1 = new ImgList();
			imgList1.Name = this.Name;
			imgList1.FullPath = this.FullPath;
			imgList1.OrignPath = this.OrignPath;
			imgList1.Used = this.Used;
			imgList1.Correct = this.Correct;
			imgList1.ArchType = this.ArchType;
			imgList1.ForRnd = this.ForRnd;
			imgList1.Deleted = this.Deleted;
			return (imgList1);
		}


		/// <summary>
		/// Реализация интерфейса IComparer для нужд рандомайзера
		/// </summary>
		public class ImgListComparer : System.Collections.IComparer
		{
			#region IComparer Members

			int System.Collections.IComparer.Compare(object x,  object y) 
			{
				// Both arguments must be boxed ImgList values or the cast throws; equal ForRnd
				// values compare as equal, so their order is left to the sort.
				return ((ImgList)x).ForRnd.CompareTo(((ImgList)y).ForRnd);
			}


			#endregion
		}
	}
}
