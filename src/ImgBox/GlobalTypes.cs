/*
 * Declares a settings record made only of public fields, plus shared enums whose members carry
 * fixed integer values.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Collections;
using System.Drawing;
using WinAPI;

namespace ImgBox
{
	//Settings
	internal struct PR
	{
		/// <summary>
		/// PR is a struct, so copying it shares this list and the arrays below rather than
		/// duplicating them.
		/// </summary>
		public ArrayList	Arch;
		public int[]		ArchColW;
		public int[]		ImgColW;
		
		public int Dlim;		//Day limit
		public int Hlim;		//Hour limit
		public int Mlim;		//Minute limit
		public int Slim;		//Second limit
		
		public bool			bResident;

		public DateTime		sDate;
		public bool			RND;

		public string		List;
		public string		BuffFile;
		
		public ResizeType	Resize;
		public int			RePerc;
		
		public Color[]		BkColor;
		public bool[]		BkColorAct;
		public int			FillType;
		
		public string		CurLanguage;
		public string		UserName;
		
		public bool			FirstTime;
	}
	
	//Global Types
	public enum ResizeType :short		{None, ResizeIn, ResizeOut};
	public enum FileTypes			{Unknow, SupArchive, SupPicture};
	/// <summary>
	/// Ok starts at 1, so later members count on from 2 (BadListFile is 3), and a default
	/// ErrorCodes value of 0 matches no member.
	/// </summary>
	public enum ErrorCodes			{Ok=1, NoNormalPictures=2, BadListFile, TryNext, CanNotSave, BadFileName, CanNotUnpack, Undefined};
	/// <summary>
	/// Unlisted values count up from 1250, so Win1258 is 1258, matching Windows code page numbers.
	/// </summary>
	internal enum nCodes		{UTF8 = 65001, Win1250 = 1250, Win1251, Win1252, Win1253, Win1254,
								Win1255, Win1256, Win1257, Win1258};
	/// <summary>
	/// MY_SHOWWINDOW is WM_APP plus 0x12.
	/// </summary>
	internal enum Messages	{WM_APP = 0x8000,	MY_SHOWWINDOW = 0x8012, WM_HOTKEY = 0x0312, WM_DISPLAYCHANGE = 0x007e};
	internal enum HotKeys	{MY_NEXTIMG1 = 24, MY_NEXTIMG2 = 25};
}
