/*
 * Declares the user32 functions that the library calls.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLNERIX
{
	public static class NativeMethod
	{
		/// <summary>
		/// すべてのトップレベル ウィンドウ宛て
		/// </summary>
		public static readonly IntPtr HWND_BROADCAST = new IntPtr(0xffff);

		/// <summary>
		/// Returns false when Windows does not bring the window to the foreground.
		/// </summary>
		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern IntPtr SetActiveWindow(IntPtr hWnd);

		/// <summary>
		/// PostMessage only queues the message and returns without waiting for the receiving window
		/// to handle it.
		/// </summary>
		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
	}
}
