/*
 * Window style values used when a form sets up its CreateParams.
 */
namespace SOLNERIX
{
	public enum WindowStyle
	{
		/// <summary>
		/// ツール ウィンドウ（タスクバーと Alt+Tab に出ない）
		/// </summary>
		WS_EX_TOOLWINDOW = 0x80
	}
}
