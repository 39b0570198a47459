/*
 * Sends the current track to a running window of class MsnMsgrUIManager through a WM_COPYDATA
 * message, and does nothing when no such window is found.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Competent_Media_Player {
	/// <summary>
	/// Microsoft Network Messengerのメッセージ送信
	/// </summary>
	public class SendTrackData {
		[DllImport("user32.dll")]
		private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

		[DllImport("user32.dll")]
		private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, ref COPYDATASTRUCT lParam);

		// WM_COPYDATA
		private const int WM_COPYDATA = 74;

		// 構造体を定義
		private struct COPYDATASTRUCT
		{
			public IntPtr dwData;
			public uint cbData;
			public IntPtr lpData;
		}
		/// <summary>
		/// Microsoft Network Messengerへ再生中メディアの状態を送信
		/// </summary>
		/// <param name="title">トラックのタイトル</param>
		/// <param name="artist">作者</param>
		public void SendToMsnMsgr(string title, string artist) {
			IntPtr hWnd = FindWindow("MsnMsgrUIManager", null);
			if (hWnd != IntPtr.Zero) {
				string msg;
				// In a regular string "\\0" is a backslash followed by '0', so fields are
				// separated by that two-character text; an empty title and artist send the cleared
				// form.
				if (title == "" & artist == "") msg = Application.ProductName + "\\0Music\\00\\0\\0\\0";
				else msg = Application.ProductName + "\\0Music\\01\\0" + "{0} - {1}" + "\\0"
					+ title + "\\0" + artist + "\\0" + "\\0";
				COPYDATASTRUCT cds;
				cds.dwData = (IntPtr)1351;
				// Byte count of the UTF-16 copy including its terminating null, e.g. 10 characters
				// give 22 bytes.
				cds.cbData = (uint)((msg.Length + 1) * 2);
				cds.lpData = Marshal.StringToHGlobalUni(msg);
				SendMessage(hWnd, WM_COPYDATA, 0, ref cds);
				// SendMessage returns only after the message is handled, so the unmanaged copy can
				// be freed right after.
				Marshal.FreeHGlobal(cds.lpData);
			}
		}
	}
}
