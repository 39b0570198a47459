namespace Competent_Media_Player
{
	#region ◆ メディアファイルプロパティクラス ◆

	/// <summary>
	/// メディアファイルプロパティクラス
	/// </summary>
	public class PropertyMediaFile
	{
		#region --- 構造体 ---

		/// <summary>
		/// メディアファイル情報の構造体
		/// </summary>
		private struct fileInfo
		{
			#region --- メンバ変数 ---

			/// <summary>
			/// ファイルパス
			/// </summary>
			public static string filePath;
			/// <summary>
			/// ファイル名
			/// </summary>
			public static string fileName;
			/// <summary>
			/// 拡張子
			/// </summary>
			public static string fileExte;
			/// <summary>
			/// 再生時間
			/// </summary>
			public static string playTime;
			/// <summary>
			/// 時間
			/// </summary>
			public static int duration;
			/// <summary>
			/// リストインデックス
			/// </summary>
			public static int listNumb;
			/// <summary>
			/// 音量
			/// </summary>
			public static int volume;
			/// <summary>
			/// ミュート状態
			/// </summary>
			public static bool mute;
			/// <summary>
			/// 動画の幅
			/// </summary>
			public static int videoWidth;
			/// <summary>
			/// 動画の高さ
			/// </summary>
			public static int videoHeight;
			/// <summary>
			/// 再生状態
			/// </summary>
			public static PLAYSTATE pState;
			/// <summary>
			/// 再生速度状態
			/// </summary>
			public static SPEEDSTATE rState;
			/// <summary>
			/// フレームサイズ
			/// </summary>
			public static FRAMESIZE fSize;
			/// <summary>
			/// マルチメディアタイプ
			/// </summary>
			public static MULTIMEDIATYPE mmType;
			/// <summary>
			/// 再生モード
			/// </summary>
			public static PLAYMODE pMode;

			#endregion
		}

		#endregion

		#region --- パブリック メソッド ---

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PropertyMediaFile()
		{
			// Every new instance resets the shared values for all other instances, so creating one
			// mid-playback wipes the current state.
			fileInfo.filePath = "";
			fileInfo.fileName = "";
			fileInfo.fileExte = "";
			// The default "00:00" uses a shorter format than the "00:00:00" that GetDurationTime
			// produces.
			fileInfo.playTime = "00:00";
			fileInfo.duration = 0;
			// -1 marks that no list item is selected.
			fileInfo.listNumb = -1;
			// 500 is on the 0 to 1000 volume scale that WMPComponentPlay divides by 10.
			fileInfo.volume = 500;
			fileInfo.mute = false;
			fileInfo.videoWidth = 0;
			fileInfo.videoHeight = 0;
			fileInfo.pState = PLAYSTATE.CLOSED;
			fileInfo.rState = SPEEDSTATE.NORMAL;
			fileInfo.fSize = FRAMESIZE.NORMAL;
			fileInfo.mmType = MULTIMEDIATYPE.UNKNOWN;
			fileInfo.pMode = PLAYMODE.ALLONCE;
		}

		/// <summary>
		/// ファイルパスのプロパティ用ゲッタ・セッタ
		/// </summary>
		public string FilePath
		{
			get{return fileInfo.filePath;}
			set{fileInfo.filePath = value;}
		}

		/// <summary>
		/// ファイル名のプロパティ用ゲッタ・セッタ
		/// </summary>
		public string FileName
		{
			get{return fileInfo.fileName;}
			set{fileInfo.fileName = value;}
		}

		/// <summary>
		/// 拡張子のプロパティ用ゲッタ・セッタ
		/// </summary>
		public string FileExte
		{
			get{return fileInfo.fileExte;}
			set{fileInfo.fileExte = value;}
		}

		/// <summary>
		/// 再生時間のプロパティ用ゲッタ・セッタ
		/// </summary>
		public string PlayTime
		{
			get{return fileInfo.playTime;}
			set{fileInfo.playTime = value;}
		}

		/// <summary>
		/// 時間のプロパティ用ゲッタ・セッタ
		/// </summary>
		public int Duration
		{
			// Duration is in milliseconds, matching GetDuration, because the remaining-time
			// display subtracts the two.
			get{return fileInfo.duration;}
			set{fileInfo.duration = value;}
		}

		/// <summary>
		/// リストインデックスのプロパティ用ゲッタ・セッタ
		/// </summary>
		public int ListNumb
		{
			get{return fileInfo.listNumb;}
			set{fileInfo.listNumb = value;}
		}

		/// <summary>
		/// 音量のプロパティ用ゲッタ・セッタ
		/// </summary>
		public int PlayVolume
		{
			get{return fileInfo.volume;}
			set{fileInfo.volume = value;}
		}

		/// <summary>
		/// 消音状態のプロパティ用ゲッタ・セッタ
		/// </summary>
		public bool IsMuteMode
		{
			get{return fileInfo.mute;}
			set{fileInfo.mute = value;}
		}

		/// <summary>
		/// 動画の幅のプロパティ用ゲッタ・セッタ
		/// </summary>
		public int MovieWidth
		{
			get{return fileInfo.videoWidth;}
			set{fileInfo.videoWidth = value;}
		}

		/// <summary>
		/// 動画の高さのプロパティ用ゲッタ・セッタ
		/// </summary>
		public int MovieHeight
		{
			get{return fileInfo.videoHeight;}
			set{fileInfo.videoHeight = value;}
		}

		/// <summary>
		/// 再生状態のプロパティ用ゲッタ・セッタ
		/// </summary>
		public PLAYSTATE PlayState
		{
			get{return fileInfo.pState;}
			set{fileInfo.pState = value;}
		}

		/// <summary>
		/// 再生速度状態のプロパティ用ゲッタ・セッタ
		/// </summary>
		public SPEEDSTATE SpeedState
		{
			get{return fileInfo.rState;}
			set{fileInfo.rState = value;}
		}

		/// <summary>
		/// フレームサイズのプロパティ用ゲッタ・セッタ
		/// </summary>
		public FRAMESIZE FrameSize
		{
			get{return fileInfo.fSize;}
			set{fileInfo.fSize = value;}
		}

		/// <summary>
		/// マルチメディアタイプのプロパティ用ゲッタ・セッタ
		/// </summary>
		public MULTIMEDIATYPE MultimediaType
		{
			get{return fileInfo.mmType;}
			set{fileInfo.mmType = value;}
		}

		/// <summary>
		/// 再生モードのプロパティ用ゲッタ・セッタ
		/// </summary>
		public PLAYMODE PlayActionMode
		{
			get{return fileInfo.pMode;}
			set{fileInfo.pMode = value;}
		}

		#endregion
	}

	#endregion
}
