/*
 * Lets a second copy of the program notify the copy that is already running. The second copy
 * posts a message number to every top-level window, and the running copy passes each window
 * message to ReceiveFromAnotherInstance, which raises ReceiveAction for that number only.
 */
using System;
using System.Windows.Forms;

namespace SOLNERIX.System
{
	public static class InterprocessCommunication
	{
		/// <summary>
		/// 別のインスタンスからメッセージを受け取った時のイベント
		/// </summary>
		public static event Action<Message> ReceiveAction;

		/// <summary>
		/// 起動中の別のインスタンスへメッセージを送る。
		/// </summary>
		public static void SendToAnotherInstance(int messageId)
		{
			NativeMethod.PostMessage(NativeMethod.HWND_BROADCAST, messageId, IntPtr.Zero, IntPtr.Zero);
		}

		/// <summary>
		/// 別のインスタンスから送られたメッセージならば、ReceiveAction を発生させる。
		/// </summary>
		public static void ReceiveFromAnotherInstance(ref Message message, int messageId)
		{
			if (message.Msg == messageId && ReceiveAction != null)
			{
				ReceiveAction(message);
			}
		}
	}
}
