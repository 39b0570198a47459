using System;
using System.IO;
using System.Windows.Forms;

using AxWMPLib;


namespace Competent_Media_Player
{
	#region ◆ Windows Media Playerコンポーネント再生クラス ◆

	/// <summary>
	/// Windows Media Playerコンポーネント再生クラス
	/// </summary>
	public class WMPComponentPlay
	{
		#region --- メンバ変数 ---

		/// <summary>
		/// プレイヤー設定プロパティのオブジェクト
		/// </summary>
		private PropertyPlayerSetting pps;
		/// <summary>
		/// AxWindowsMediaPlayerコントロールのオブジェクト
		/// </summary>
		private AxWindowsMediaPlayer wmp;
		/// <summary>
		/// メディアファイルプロパティのオブジェクト
		/// </summary>
		private PropertyMediaFile pfd;
		/// <summary>
		/// 再生状態を格納する列挙型
		/// </summary>
		private WMPPlayState wmppState;
		/// <summary>
		/// ファイルパスを格納する変数
		/// </summary>
		private string tfilePath = "";
		/// <summary>
		/// リスト番号を格納する変数
		/// </summary>
		private int tlistNumber;
		/// <summary>
		/// エラーが発生したか否かを格納する変数
		/// </summary>
		private bool IsErrorHappened;

		#endregion

		#region --- イベント定義 ---

		/// <summary>
		/// プロパティダイアログ表示呼び出しイベント
		/// </summary>
		public event ShowPropEventHandler ShowPropDialog;
		/// <summary>
		/// 再生状態プロパティ値更新呼び出しイベント
		/// </summary>
		public event RenewPropEventHandler RenewPropDialog;

		#endregion

		#region --- デリゲート定義 ---

		/// <summary>
		/// プロパティダイアログ表示呼び出しイベントデリゲート
		/// </summary>
		public delegate void ShowPropEventHandler();
		/// <summary>
		/// 再生状態プロパティ値更新呼び出しイベントデリゲート
		/// </summary>
		/// <param name="pfd">メディアファイルプロパティのオブジェクト</param>
		public delegate void RenewPropEventHandler(PropertyMediaFile pfd);

		#endregion

		#region --- パブリック メソッド ---

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="awmp">AxWindowsMediaPlayerコントロールのオブジェクト</param>
		public WMPComponentPlay(AxWindowsMediaPlayer awmp)
		{
			// Both property objects keep their data in static fields, so constructing them here
			// resets the shared settings and file state for every other holder.
			pps = new PropertyPlayerSetting();
			pfd = new PropertyMediaFile();
			wmp = awmp;

			wmp.PlayStateChange += new _WMPOCXEvents_PlayStateChangeEventHandler(wmp_PlayStateChange);
			wmp.ErrorEvent += new EventHandler(wmp_ErrorEvent);

			// These flags are static and shared; polling code reads them to learn of end or error
			// raised by the events below.
			wmp_playStatus.IsPlayEnded = false;		// 再生が終了したか否かのフラグを偽にする
			wmp_playStatus.IsPlayErrored = false;	// 再生でエラーが発生したか否かのフラグを偽にする

			// With autoStart off, Load only prepares media and playback starts only through Play,
			// Forward or Restart.
			wmp.settings.autoStart = false;
		}

		/// <summary>
		/// ファイルパスのプロパティ用ゲッタ・セッタ
		/// </summary>
		public string TargetFilePath
		{
			get{return tfilePath;}
			set{tfilePath = value;}
		}

		/// <summary>
		/// リスト番号のプロパティ用ゲッタ・セッタ
		/// </summary>
		public int TargetListNumber
		{
			get{return tlistNumber;}
			set{tlistNumber = value;}
		}

		/// <summary>
		/// ファイル読込
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		/// <param name="fileName">ファイル名</param>
		public void Load(string filePath, string fileName)
		{
			// Any media already loaded is replaced without an explicit close.
			wmp.currentMedia = wmp.newMedia(filePath);			// メディアを新規取得

			pfd.PlayState = PLAYSTATE.STOPPED;					// 再生を停止状態にする
			pfd.FilePath = filePath;							// ファイルパスを格納
			pfd.FileName = fileName;							// ファイル名を格納

			// ファイル名に拡張子がついているか確認
			if(Path.HasExtension(pfd.FilePath) == true)
				pfd.FileExte = Path.GetExtension(filePath).Remove(0, 1).ToLower();	// 拡張子を格納
			else
				pfd.FileExte = "-";									// 拡張子の代わりにマークを

			// Every loaded item starts marked as audio; a video type has to be set later by other
			// code.
			pfd.MultimediaType = MULTIMEDIATYPE.AUDIO;			// ファイルタイプを音声に
		}

		/// <summary>
		/// ファイル閉鎖
		/// </summary>
		public void Close()
		{
			wmp.close();							// 再生ファイルを閉鎖

			pfd.PlayState = PLAYSTATE.CLOSED;		// プレイヤーを閉鎖状態にする
			pfd.FilePath = "";						// ファイルパスを抹消
			pfd.FileName = "";						// ファイル名を抹消
			pfd.FileExte = "";						// 拡張子を抹消
			pfd.MultimediaType = MULTIMEDIATYPE.UNKNOWN;	// ファイルタイプを記録無しに
		}

		/// <summary>
		/// プロパティダイアログ表示
		/// </summary>
		/// <param name="form">プロパティを表示するクラス</param>
		public void ShowProperty(Form form)
		{
			// An empty path means nothing is loaded (Close clears it to ""), so no dialog is
			// requested.
			if(pfd.FilePath != "")
			{
				TargetFilePath = pfd.FilePath;						// ファイルパスをプロパティで表示するパスに設定
				TargetListNumber = pfd.ListNumb;					// リストインデックスをプロパティで表示するリストインデックスに設定

				// Invoke throws if no handler is attached to ShowPropDialog.
				ShowPropDialog.Invoke();							// プロパティ表示の呼び出し
			}
		}

		/// <summary>
		/// 再生
		/// </summary>
		public void Play()
		{
			// 再生速度が２倍速なら通常再生に戻す
			if(pfd.SpeedState == SPEEDSTATE.FORWARD)
				SetSpeed(SPEEDSTATE.NORMAL);

			wmp.Ctlcontrols.play();							// ファイル再生
			pfd.PlayState = PLAYSTATE.PLAYING;				// プレイヤーを再生状態にする
		}

		/// <summary>
		/// 一時停止
		/// </summary>
		public void Pause()
		{
			wmp.Ctlcontrols.pause();							// ファイル一時停止
			pfd.PlayState = PLAYSTATE.PAUSED;					// プレイヤーを一時停止状態にする
		}

		/// <summary>
		/// 再生停止
		/// </summary>
		public void Stop()
		{
			wmp.Ctlcontrols.stop();							// ファイル再生停止
			pfd.PlayState = PLAYSTATE.STOPPED;				// プレイヤーを停止状態にする
		}

		/// <summary>
		/// ２倍速再生
		/// </summary>
		public void Forward()
		{
			SetSpeed(SPEEDSTATE.FORWARD);						// ２倍速状態に設定
			wmp.Ctlcontrols.play();							// ファイル再生
			pfd.PlayState = PLAYSTATE.PLAYING;				// プレイヤーを再生状態にする
		}

		/// <summary>
		/// 最初から再生
		/// </summary>
		public void Restart()
		{
			// Seeking to 0 before Play makes a restart also drop double speed, as Play does.
			wmp.Ctlcontrols.currentPosition = 0;				// ファイルの再生位置を最初に
			Play();											// 再生メソッドの呼び出し
		}

		/// <summary>
		/// タイム(長さ・位置)の取得
		/// </summary>
		/// <param name="dtype">タイムタイプ</param>
		/// <returns>任意のタイム</returns>
		public int GetDuration(DURATIONTYPE dtype)
		{
			int duration = 0;

			switch(dtype)
			{
				// 長さの場合、秒からミリ秒に変換
				case DURATIONTYPE.LENGTH:
					// The control reports seconds as a double; the cast truncates. Example:
					// 215.678 s becomes 215678 ms.
					duration = (int)(wmp.currentMedia.duration * 1000);
					break;

				// 位置の場合も併せて変換
				case DURATIONTYPE.POSITION:
					duration = (int)(wmp.Ctlcontrols.currentPosition * 1000);
					break;
			}

			return duration;
		}

		/// <summary>
		/// 再生位置の設定
		/// </summary>
		/// <param name="point">再生位置(ミリ秒)</param>
		public void SetPosition(int point)
		{
			// Milliseconds back to seconds. Example: 90500 becomes 90.5.
			wmp.Ctlcontrols.currentPosition = (double)point / 1000;
		}

		/// <summary>
		/// 再生時間(長さ・位置)の取得
		/// </summary>
		/// <param name="dtype">タイムタイプ</param>
		/// <returns>任意のタイム</returns>
		public string GetDurationTime(DURATIONTYPE dtype)
		{
			int hours = 0;
			int minutes = 0;
			int seconds = 0;
			
			// 再生位置の場合は変換方法を選択
			if(dtype == DURATIONTYPE.POSITION)
			{
				switch(pps.ViewPlayTime)
				{
					case PLAYTIMEVIEW.PASSAGE:			// 経過時間
						seconds = GetDuration(dtype) / 1000;
						break;

					case PLAYTIMEVIEW.LEFT:				// 残り時間
						// Remaining time uses the stored Duration, not the live media length, so
						// it is only right once Duration has been set in milliseconds.
						seconds = (pfd.Duration - GetDuration(dtype)) / 1000;
						break;
				}
			}
			else
				seconds = GetDuration(dtype) / 1000;

			// 60秒以上なら分に変換
			if(seconds > 59)
			{
				minutes = seconds / 60;					// 60で割った値は分
				seconds = seconds % 60;					// 60で割った時の余りは秒

				// 60分以上なら時間に変換
				if(minutes > 59)
				{
					hours = minutes / 60;				// 再び60で割った値は時間
					minutes = minutes % 60;				// 60で割った時の余りは分
				}
			}

			// 再生時間を時間・分・秒で表記
			return ( string.Format("{0:00}:{1:00}:{2:00}", hours, minutes, seconds) );
		}

		/// <summary>
		/// 再生速度をセットする
		/// </summary>
		/// <param name="rate">再生速度</param>
		public void SetSpeed(SPEEDSTATE rate)
		{
			// 現在の情報と再生速度が異なるなら
			if(pfd.SpeedState != rate)
				pfd.SpeedState = rate;			// 現在の再生速度をセット

			switch(rate)
			{
				case SPEEDSTATE.FAST:			// 倍速再生
					wmp.settings.rate = pps.FastSpeedRate;
					break;

				case SPEEDSTATE.NORMAL:			// 等倍再生
					// NORMAL and FORWARD use fixed rates; only FAST and SLOW come from settings
					// (1.4 and 0.7 by default).
					wmp.settings.rate = 1;
					break;

				case SPEEDSTATE.SLOW:			// 低速再生
					wmp.settings.rate = pps.SlowSpeedRate;
					break;

				case SPEEDSTATE.FORWARD:		// 2倍速再生
					wmp.settings.rate = 2;
					break;
			}
		}

		/// <summary>
		/// 音量の取得
		/// </summary>
		/// <returns>音量値</returns>
		public int GetVolume()
		{
			// The control uses 0 to 100 while this class uses ten times that. Example: 50 becomes
			// 500, the default PlayVolume.
			return wmp.settings.volume * 10;
		}

		/// <summary>
		/// 音量の設定
		/// </summary>
		/// <param name="volume">音量値</param>
		public void SetVolume(int volume)
		{
			// Integer division drops the last digit: 505 sets 50, and reading it back gives 500.
			wmp.settings.volume = volume / 10;	// 音量をセット
		}

		/// <summary>
		/// バランスの取得
		/// </summary>
		/// <returns>バランス値</returns>
		public int GetBalance()
		{
			// The control's balance is doubled here and halved on set. Odd values lose precision:
			// 7 sets 3 and reads back as 6.
			return wmp.settings.balance * 2;
		}

		/// <summary>
		/// バランスの設定
		/// </summary>
		/// <param name="balance">バランス値</param>
		public void SetBalance(int balance)
		{
			wmp.settings.balance = balance / 2;	// バランスをセット
		}

		/// <summary>
		/// 消音
		/// </summary>
		/// <param name="isMute">消音状態</param>
		public void Mute(bool isMute)
		{
			// 消音
			if(isMute == true)
				wmp.settings.mute = true;
			else
			{
				wmp.settings.mute = false;
				// Unmuting writes the stored volume and balance again, so changes made while muted
				// are applied.
				SetVolume(pfd.PlayVolume);	// 音量のセット
				SetBalance(pps.VolumeOutputBalance);	// バランスのセット
			}
		}

		/// <summary>
		/// 再生状態
		/// </summary>
		public void StateProc()
		{
			// 再生メディアがネットラジオの場合、再生速度を現在のものに再設定する(二重に設定されるのを防ぐため)
			if(pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO)
				SetSpeed(pfd.SpeedState);

			// 消音
			Mute(pfd.IsMuteMode);

			// プロパティに任意のファイルパスがセットされたなら
			if(TargetFilePath != pfd.FilePath)
			{
				TargetFilePath = pfd.FilePath;			// プロパティ表示用のファイルパスに設定
				TargetListNumber = pfd.ListNumb;		// プロパティ表示用のリストインデックスに設定

				// Invoke throws if no handler is attached to RenewPropDialog.
				RenewPropDialog.Invoke(pfd);			// プロパティ更新を呼び出す
			}
		}

		/// <summary>
		/// ストリーム系再生状態の表示
		/// </summary>
		/// <param name="label">ストリーム情報を表示するラベル</param>
		public void StreamStateView(Label label)
		{
			// States not listed leave the label unchanged.
			switch(wmppState)
			{
				case WMPPlayState.wmppsTransitioning:		// 再生準備中
					label.Text = "再生準備中...";
					break;

				case WMPPlayState.wmppsBuffering:			// バッファリング中
					label.Text = "バッファリング中...";
					break;

				case WMPPlayState.wmppsPlaying:				// 再生中
					label.Text = pfd.FileName;
					break;
			}
		}

		/// <summary>
		/// ストリーム系再生時間の表示
		/// </summary>
		/// <param name="label">ストリーム情報を表示するラベル</param>
		public void StreamTimeView(Label label)
		{
			int hours = 0;
			int minutes = 0;
			int seconds = 0;
			
			seconds = GetDuration(DURATIONTYPE.POSITION) / 1000;

			// 60秒以上なら分に変換
			if(seconds > 59)
			{
				minutes = seconds / 60;						// 60で割った値は分
				seconds = seconds % 60;						// 60で割った時の余りは秒

				// 60分以上なら時間に変換
				if(minutes > 59)
				{
					hours = minutes / 60;					// 再び60で割った値は時間
					minutes = minutes % 60;					// 60で割った時の余りは分
				}
			}

			// 再生時間を時間・分・秒で表記
			label.Text = string.Format("{0:00}:{1:00}:{2:00}", hours, minutes, seconds) + @" / 00:00:00";
		}

		/// <summary>
		/// WMPState値の取得
		/// </summary>
		/// <returns>WMPState値</returns>
		public WMPPlayState GetWMPPlayState()
		{
			return wmppState;
		}

		/// <summary>
		/// 動画領域の幅と高さを取得
		/// </summary>
		/// <returns>幅取得時 [0] / 高さ取得時 [1] の配列</returns>
		public int[] GetWindowSize()
		{
			int[] sizeArray = {0, 0};

			// currentItem must exist; calling this with no media loaded fails on the null item.
			sizeArray[0] = wmp.Ctlcontrols.currentItem.imageSourceWidth;	// 再生中のメディアの幅取得
			sizeArray[1] = wmp.Ctlcontrols.currentItem.imageSourceHeight;	// 再生中のメディアの高さ取得

			return sizeArray;
		}

		#endregion

		#region --- プライベート メソッド ---

		/// <summary>
		/// プレイヤー状態の変更イベント
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">プレイヤー状態の変更イベントの引数</param>
		private void wmp_PlayStateChange(Object sender, _WMPOCXEvents_PlayStateChangeEvent e)
		{
			// The raw state number is cast into the local enum, so the enum order must match the
			// control's numbering.
			wmppState = (WMPPlayState)e.newState;

			switch (wmppState)
			{
				case WMPPlayState.wmppsMediaEnded:					// 再生終了

					wmp_playStatus.IsPlayEnded = true;				// 再生が終了したフラグを立てる
					break;

				case WMPPlayState.wmppsBuffering:					// バッファリング中

					// ファイル名が異なるならプロパティを更新
					if(Path.GetFileNameWithoutExtension(pfd.FilePath) != wmp.Ctlcontrols.currentItem.name)
						pfd.FileName = wmp.Ctlcontrols.currentItem.name;
					break;

				case WMPPlayState.wmppsReady:						// 再生準備中

					// An error is only reported once the control reaches Ready, turning the
					// earlier error event into a single error flag.
					if(IsErrorHappened == true)						// 再生準備中にエラーが発生していたなら
					{
						wmp_playStatus.IsPlayErrored = true;		// 再生がエラーで終了した時のフラグを立てる
						// The flag is cleared so the next Ready does not report the same error
						// again.
						IsErrorHappened = false;					// もう一度立つのを防ぐためにフラグを解除
					}

					break;
			}
		}

		/// <summary>
		/// 再生中にエラーが発生した時のイベント
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">エラーにより発生したイベントの引数</param>
		private void wmp_ErrorEvent(object sender, EventArgs e)
		{
			// Only marks the error; reporting waits for the next Ready state.
			IsErrorHappened = true;
		}

		#endregion
	}

	#endregion
}
