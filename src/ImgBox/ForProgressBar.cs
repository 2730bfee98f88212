namespace ImgBox
{
	/// <summary>
	/// Реализует индикатор состояния
	/// </summary>
	internal class ForProgressBar
	{
		/// <summary>
		/// Минимальный уровень. ProgressBar.
		/// </summary>
		public int ProgressMin = 0; 

		/// <summary>
		/// Максимальный уровень.
		/// </summary>
		public int ProgressMax = 100;

		/// <summary>
		/// Текущий уровень.
		/// </summary>
		public int ProgressCur = 0;
	}
}
