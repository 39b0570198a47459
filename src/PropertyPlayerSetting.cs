namespace Competent_Media_Player
{
	#region ◆ プレイヤー設定プロパティクラス ◆

	/// <summary>
	/// プレイヤー設定プロパティクラス
	/// </summary>
	public class PropertyPlayerSetting
	{
		#region --- 構造体 ---

		/// <summary>
		/// プレイヤー設定情報の構造体
		/// </summary>
		private struct playerSetting
		{
			#region --- メンバ変数 ---

			/// <summary>
			/// 再生インターフェイスの種類
			/// </summary>
			public static INTERFACETYPE playInterface;
			/// <summary>
			/// 再生メディアの種類
			/// </summary>
			public static PLAYMEDIAMODE playMedia;
			/// <summary>
			/// 再生時間表示
			/// </summary>
			public static PLAYTIMEVIEW viewPlaytime;
			/// <summary>
			/// DVDドライブのドライブ文字
			/// </summary>
			public static string discDriveletter;
			/// <summary>
			/// 倍速再生のレート
			/// </summary>
			public static double fastSpeedRate;
			/// <summary>
			/// 低速再生のレート
			/// </summary>
			public static double slowSpeedRate;
			/// <summary>
			/// 音量の出力バランス
			/// </summary>
			public static int volumeBalance;

			#endregion
		}

		#endregion

		#region --- パブリック メソッド ---

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PropertyPlayerSetting()
		{
			playerSetting.playInterface = INTERFACETYPE.DIRECTSHOW;
			playerSetting.playMedia = PLAYMEDIAMODE.HARDDISK;
			playerSetting.viewPlaytime = PLAYTIMEVIEW.PASSAGE;
			playerSetting.discDriveletter = "";
			// The default fast and slow rates go straight into the player rate setting.
			playerSetting.fastSpeedRate = 1.4;
			playerSetting.slowSpeedRate = 0.7;
			// Balance is stored on the doubled scale that SetBalance halves; 0 is centered.
			playerSetting.volumeBalance = 0;
		}

		/// <summary>
		/// 再生インターフェイスの種類のプロパティ用セッタ・ゲッタ
		/// </summary>
		public INTERFACETYPE PlayInterface
		{
			get{return playerSetting.playInterface;}
			set{playerSetting.playInterface = value;}
		}

		/// <summary>
		/// 再生メディアの種類のプロパティ用セッタ・ゲッタ
		/// </summary>
		public PLAYMEDIAMODE PlayMediaMode
		{
			get{return playerSetting.playMedia;}
			set{playerSetting.playMedia = value;}
		}

		/// <summary>
		/// 再生時間表示のプロパティ用セッタ・ゲッタ
		/// </summary>
		public PLAYTIMEVIEW ViewPlayTime
		{
			get{return playerSetting.viewPlaytime;}
			set{playerSetting.viewPlaytime = value;}
		}

		/// <summary>
		/// ドライブ文字のプロパティ用セッタ・ゲッタ
		/// </summary>
		public string DiscDriveLetter
		{
			get{return playerSetting.discDriveletter;}
			set{playerSetting.discDriveletter = value;}
		}

		/// <summary>
		/// 倍速再生のレートのプロパティ用セッタ・ゲッタ
		/// </summary>
		public double FastSpeedRate
		{
			get{return playerSetting.fastSpeedRate;}
			set{playerSetting.fastSpeedRate = value;}
		}

		/// <summary>
		/// 低速再生のレートのプロパティ用セッタ・ゲッタ
		/// </summary>
		public double SlowSpeedRate
		{
			get{return playerSetting.slowSpeedRate;}
			set{playerSetting.slowSpeedRate = value;}
		}

		/// <summary>
		/// 音量の出力バランスのプロパティ用セッタ・ゲッタ
		/// </summary>
		public int VolumeOutputBalance
		{
			get{return playerSetting.volumeBalance;}
			set{playerSetting.volumeBalance = value;}
		}

		#endregion
	}

	#endregion
}
