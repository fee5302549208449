using Microsoft.WindowsAPICodePack.Taskbar;
using MS.WindowsAPICodePack.Internal;
namespace ImageDivider
{
	/// <summary>
	/// ナビゲーターアルバムのタスクバーに進捗を表示するクラス
	/// 作業が終わったら挿げ替えるだけ
	/// </summary>
	public class TaskbarSingleton
	{
		/// <summary>
		/// Lazy creation is not locked, so GetInstance assumes calls come only from the UI thread.
		/// </summary>
		private static TaskbarSingleton singleton = null;

		/// <summary>
		/// シングルトンを返す
		/// </summary>
		/// <returns></returns>
		public static TaskbarSingleton GetInstance()
		{
			if (singleton == null)
			{
				singleton = new TaskbarSingleton();
			}
			return singleton;
		}

		/// <summary>
		/// 状態の変化
		/// </summary>
		/// <param name="state"></param>
		public void SetProgressState(TaskbarProgressBarState state)
		{
			// On systems without the Windows 7 taskbar APIs, the call silently does nothing
			// instead of throwing.
			if (!CanUseTaskbar())
			{
				return;
			}
			TaskbarManager.Instance.SetProgressState(state);
		}

		/// <summary>
		/// プログレスバーの値を変更する
		/// </summary>
		/// <param name="currentValue"></param>
		/// <param name="maximumValue"></param>
		public void SetProgressValue(int currentValue, int maximumValue)
		{
			if (!CanUseTaskbar())
			{
				return ;
			}
			// Values are passed through unchecked; the range is left to the Code Pack.
			TaskbarManager.Instance.SetProgressValue(currentValue, maximumValue);
		}

		/// <summary>
		/// Win7以下では利用できない
		/// </summary>
		/// <returns></returns>
		private bool CanUseTaskbar()
		{
			if (!CoreHelpers.RunningOnWin7)
			{
				return false;
			}
			return true;
		}
	}
}
