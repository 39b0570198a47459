/*
 * Keeps process-wide state in structs whose fields are all static, so every user reads and writes
 * one shared copy. The two playback flags are cleared by the player wrapper's constructor and
 * raised by its play-state handler.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace Competent_Media_Player
{
	// アイテム情報の構造体
	internal struct ItemData
	{
		public static string filePath;
		public static string fileName;
		public static string fileExte;
		public static string playTime;
		public static int duration;
		public static MULTIMEDIATYPE mmType;
		public static int videoWidth;
		public static int videoHeight;
	}

	// プレイヤー
	internal struct wmp_playStatus
	{
		/// <summary>
		/// Raised when the control reports media ended. Cleared only in the player wrapper's
		/// constructor, so whoever reads it must reset it.
		/// </summary>
		public static bool IsPlayEnded; // 再生が終わったか否かを判定するフラグ
		public static bool IsPlayErrored; // 再生がエラーで終わったか否かを判定するフラグ
	}

	internal struct Complexlist
	{
		public static List<string> pathlist;
		public static List<string> namelist;
		public static List<string> extelist;
		public static List<string> volmlist;
	}

	// ダウンロードのコールバック
	public delegate void DownloadCallBack();
}
