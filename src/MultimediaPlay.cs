/*
 * Plays one media file at a time, through either MCI command strings or a DirectShow filter graph,
 * chosen from the player setting when Load runs. After loading, every control method checks
 * IsMciOpened first and otherwise uses the DirectShow interfaces, which are non-null only between
 * a successful DirectShow load and Close. Play state, file details, volume, speed and mute
 * requests are kept in the pfd object. A timer calls StateProc, which applies speed and mute
 * changes made there and raises RenewPropDialog when the file path differs from the one last
 * reported. Before Load, most calls send nothing and the time getters return 0.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using DShowControlNET;


namespace Competent_Media_Player
{
	#region ◆ マルチメディア再生クラス ◆

	/// <summary>
	/// マルチメディア再生クラス(ローカルファイルを DirectShow または MCI で再生する)
	/// </summary>
	public class MultimediaPlay
	{
		#region --- 定数定義 ---

		/// <summary>
		/// ウィンドウスタイル：子ウィンドウ、子・兄弟ウィンドウのクリッピング
		/// </summary>
		private const int WS_CHILD = 0x40000000;
		/// <summary>
		/// Combined with WS_CHILD in DrawVideoWindow, so that the DirectShow video window lives
		/// inside the host window without painting over its children or siblings.
		/// </summary>
		private const int WS_CLIPCHILDREN = 0x2000000;
		private const int WS_CLIPSIBLINGS = 0x4000000;
		/// <summary>
		/// MCI で開いたファイルの別名
		/// </summary>
		private const string MCI_ALIAS = "CMPMedia";

		#endregion

		#region --- メンバ変数 ---

		/// <summary>
		/// プレイヤー設定プロパティのオブジェクト
		/// </summary>
		private PropertyPlayerSetting pps;
		/// <summary>
		/// メディアファイルプロパティのオブジェクト
		/// </summary>
		private PropertyMediaFile pfd;
		/// <summary>
		/// 読込時の再生インターフェイス
		/// </summary>
		private INTERFACETYPE useInterface;
		/// <summary>
		/// DirectShow のインターフェイス群
		/// </summary>
		private IGraphBuilder graphBuilder;
		/// <summary>
		/// Like graphBuilder, these are the one FilterGraph object from Load seen through different
		/// interfaces. All are null outside a DirectShow load, and each use checks for that.
		/// </summary>
		private IMediaControl mediaCtrl;
		private IMediaSeeking mediaSeek;
		private IVideoWindow videoWin;
		private IBasicVideo2 basicVideo;
		private IBasicAudio basicAudio;
		/// <summary>
		/// MCI でファイルを開いているか否か
		/// </summary>
		private bool IsMciOpened;
		/// <summary>
		/// 適用済みの速度・消音状態(音量は pfd.PlayVolume)
		/// </summary>
		private double appliedRate = 1;
		/// <summary>
		/// appliedRate is the rate ApplySpeed last sent, and StateProc compares it with the rate
		/// for pfd.SpeedState. IsMuted mirrors the last Mute call; while it is true, SetVolume only
		/// stores the volume.
		/// </summary>
		private bool IsMuted;
		/// <summary>
		/// 最後に設定した表示先の矩形
		/// </summary>
		private int destLeft, destTop, destWidth, destHeight;
		/// <summary>
		/// ファイルパス・リスト番号(プロパティ表示用)
		/// </summary>
		private string tfilePath = "";
		/// <summary>
		/// StateProc compares tfilePath with pfd.FilePath to decide when to raise RenewPropDialog.
		/// </summary>
		private int tlistNumber;

		/// <summary>
		/// MCI コマンド文字列の送信
		/// </summary>
		[DllImport("winmm.dll", CharSet = CharSet.Auto)]
		private static extern int mciSendString(string command, StringBuilder buffer, int bufferSize, IntPtr hwndCallback);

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
		public MultimediaPlay()
		{
			// Both objects live as long as this player. Close and Load reset only the file fields
			// of pfd, so volume, speed, mute and list number carry over from one file to the next.
			pps = new PropertyPlayerSetting();
			pfd = new PropertyMediaFile();
		}

		/// <summary>
		/// ファイル読込
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		/// <param name="fileName">ファイル名</param>
		/// <returns>0：成功、1：レンダリング失敗、2：コンポーネントが無い、3：初期化失敗</returns>
		public int Load(string filePath, string fileName)
		{
			// Closing first releases the previous alias or graph, so the fixed MCI alias can be
			// opened again. It also means a failed load leaves the player closed.
			Close();												// 前のファイルを閉じる
			// The interface is fixed until the next Load; later methods branch on IsMciOpened, not
			// on the setting.
			useInterface = pps.PlayInterface;						// 再生インターフェイスを記録
			bool IsVideo;

			try
			{
				// A non-zero mciSendString result is an error code, so a file MCI cannot open
				// returns the render-failure result with nothing left open.
				if(useInterface == INTERFACETYPE.MCI)
				{
					// ファイルを別名で開く
					if(Mci("open \"" + filePath + "\" alias " + MCI_ALIAS) != 0)
						return MultimediaProperty.M_CANNOT_RENDER_FILE;
					// Set only after a successful open, so Close sends close only for an alias
					// that exists.
					IsMciOpened = true;
					// Milliseconds make status and seek use the same unit that the DirectShow
					// branch reaches by dividing by 10000.
					Mci("set " + MCI_ALIAS + " time format milliseconds");
					// The file counts as video only when MCI reports a source rectangle with a
					// width; a reply that is not four numbers leaves width 0, which means audio.
					IsVideo = GetWindowSize()[0] > 0;
				}
				else
				{
					// RenderFile builds the whole decoding chain for the file. A negative HRESULT
					// means failure, and the graph is dropped before any field is set.
					FilterGraph graph = new FilterGraph();			// フィルタグラフの生成
					if(graph.RenderFile(filePath, null) < 0)		// 自動レンダリング
						return MultimediaProperty.M_CANNOT_RENDER_FILE;

					// Each assignment casts the COM object to another interface. If the graph
					// lacks one, the cast throws, and the general catch closes and reports
					// initialization failure.
					graphBuilder = graph;
					mediaCtrl = graph;
					mediaSeek = graph;
					videoWin = graph;
					basicVideo = graph;
					basicAudio = graph;
					int visible = 0;
					// An audio-only graph returns an error HRESULT here, so the sign of the result
					// is the video test and the visible value is ignored.
					IsVideo = videoWin.get_Visible(ref visible) >= 0;	// 映像が無ければ失敗が返る
				}
			}
			catch(DllNotFoundException)
			{
				// A missing native library, such as winmm.dll for mciSendString, returns the
				// component-missing result.
				return MultimediaProperty.M_NOT_REQUEST_VERSION;
			}
			catch
			{
				// Any other failure may leave an alias open or interfaces assigned, so Close
				// clears them before the failure is reported.
				Close();
				return MultimediaProperty.M_FAILED_INITIALIZE;
			}

			// A loaded file starts stopped; Play, Forward or Restart starts it.
			pfd.PlayState = PLAYSTATE.STOPPED;					// 再生を停止状態にする
			pfd.FilePath = filePath;							// ファイルパスを格納
			pfd.FileName = fileName;							// ファイル名を格納

			// ファイル名に拡張子がついているか確認
			if(Path.HasExtension(filePath) == true)
				pfd.FileExte = Path.GetExtension(filePath).Remove(0, 1).ToLower();	// 拡張子を格納
			else
				pfd.FileExte = "-";									// 拡張子の代わりにマークを

			pfd.MultimediaType = IsVideo ? MULTIMEDIATYPE.VIDEO : MULTIMEDIATYPE.AUDIO;
			// Only the applied rate and mute flag are reset, not pfd.SpeedState or pfd.IsMuteMode.
			// The next StateProc tick therefore reapplies any requested speed, mute and volume to
			// the new file.
			appliedRate = 1;
			IsMuted = false;
			return MultimediaProperty.M_SUCCEEDED_INITIALIZE;
		}

		/// <summary>
		/// ファイル閉鎖
		/// </summary>
		public void Close()
		{
			// Each step is guarded, so Close also works when nothing is open, as on the first
			// Load.
			if(IsMciOpened)
			{
				Mci("close " + MCI_ALIAS);						// 再生ファイルを閉鎖
				IsMciOpened = false;
			}

			// The video window is stopped, hidden and released from its owner before the
			// references are dropped, so it no longer draws into the host window.
			if(mediaCtrl != null)
				mediaCtrl.Stop();								// 再生を停止
			if(videoWin != null)
			{
				videoWin.put_Visible(OABool.False);				// 映像を隠して
				videoWin.put_Owner(IntPtr.Zero);				// オーナーから外す
			}
			// With every reference null, later calls skip DirectShow until the next Load.
			graphBuilder = null;
			mediaCtrl = null;
			mediaSeek = null;
			videoWin = null;
			basicVideo = null;
			basicAudio = null;

			// Only the file fields are reset; volume, speed, mute and list number stay in pfd.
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
			// Close empties the path, so no dialog is requested while no file is loaded.
			if(pfd.FilePath != "")
			{
				// Recording the path here keeps StateProc from raising RenewPropDialog again for
				// the same file.
				tfilePath = pfd.FilePath;							// プロパティで表示するパス
				tlistNumber = pfd.ListNumb;							// プロパティで表示するリストインデックス
				// Invoke on an event with no handler throws, so ShowPropDialog must be subscribed
				// before this is called.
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
			{
				// Only double speed is cancelled; fast or slow states stay as requested.
				pfd.SpeedState = SPEEDSTATE.NORMAL;
				ApplySpeed();
			}

			Run();												// ファイル再生
		}

		/// <summary>
		/// 一時停止
		/// </summary>
		public void Pause()
		{
			if(IsMciOpened)
				Mci("pause " + MCI_ALIAS);						// ファイル一時停止
			else if(mediaCtrl != null)
				mediaCtrl.Pause();
			// SetPosition reads PlayState to decide whether to resume MCI play after a seek.
			pfd.PlayState = PLAYSTATE.PAUSED;					// プレイヤーを一時停止状態にする
		}

		/// <summary>
		/// 再生停止(再生位置は最初に戻す)
		/// </summary>
		public void Stop()
		{
			if(IsMciOpened)
				Mci("stop " + MCI_ALIAS);						// ファイル再生停止
			else if(mediaCtrl != null)
				mediaCtrl.Stop();
			pfd.PlayState = PLAYSTATE.STOPPED;				// プレイヤーを停止状態にする(MCI の seek が再生を再開しないように先に)
			// With PlayState already STOPPED, the MCI seek to 0 leaves the device stopped, and
			// DirectShow only moves its position.
			SetPosition(0);
		}

		/// <summary>
		/// ２倍速再生
		/// </summary>
		public void Forward()
		{
			// Setting FORWARD before ApplySpeed makes appliedRate 2, so StateProc sees no change
			// to apply. Play later returns to NORMAL.
			pfd.SpeedState = SPEEDSTATE.FORWARD;				// ２倍速状態に設定
			ApplySpeed();
			Run();												// ファイル再生
		}

		/// <summary>
		/// 最初から再生
		/// </summary>
		public void Restart()
		{
			// Under MCI, when already playing, SetPosition restarts play itself and Run then sends
			// play again.
			SetPosition(0);									// ファイルの再生位置を最初に
			Play();											// 再生メソッドの呼び出し
		}

		/// <summary>
		/// タイム(長さ・位置)の取得
		/// </summary>
		/// <param name="dtype">タイムタイプ</param>
		/// <returns>任意のタイム(ミリ秒)</returns>
		public int GetDuration(DURATIONTYPE dtype)
		{
			// MCI answers as text in the buffer, in milliseconds since Load set the time format.
			// An empty or unparsable reply gives 0.
			if(IsMciOpened)
			{
				StringBuilder sb = new StringBuilder(64);
				Mci("status " + MCI_ALIAS + (dtype == DURATIONTYPE.LENGTH ? " length" : " position"), sb);
				int ms;
				return int.TryParse(sb.ToString(), out ms) ? ms : 0;
			}

			if(mediaSeek == null)
				return 0;

			// DirectShow counts in 100-nanosecond units, so dividing by 10000 gives milliseconds:
			// 1,234,560,000 becomes 123,456 ms.
			long time = 0;									// 100ナノ秒単位
			if(dtype == DURATIONTYPE.LENGTH)
				mediaSeek.GetDuration(ref time);
			else
				mediaSeek.GetCurrentPosition(ref time);
			return (int)(time / 10000);
		}

		/// <summary>
		/// 再生位置の設定
		/// </summary>
		/// <param name="point">再生位置(ミリ秒)</param>
		public void SetPosition(int point)
		{
			if(IsMciOpened)
			{
				Mci("seek " + MCI_ALIAS + " to " + point);
				// seek は再生を止めるので再生中なら再開する
				if(pfd.PlayState == PLAYSTATE.PLAYING)
					Mci("play " + MCI_ALIAS);
			}
			else if(mediaSeek != null)
			{
				// Milliseconds go back to 100-ns units after widening to long, so 90,000 ms
				// becomes 900,000,000. Flag 1 makes the position absolute, and flag 0 leaves the
				// stop position unchanged.
				long current = (long)point * 10000, stop = 0;
				mediaSeek.SetPositions(ref current, 1, ref stop, 0);
			}
		}

		/// <summary>
		/// 再生時間(長さ・位置)の取得
		/// </summary>
		/// <param name="dtype">タイムタイプ</param>
		/// <returns>任意のタイム</returns>
		public string GetDurationTime(DURATIONTYPE dtype)
		{
			// Remaining time subtracts the current position from pfd.Duration, both in
			// milliseconds; dividing by 1000 truncates to whole seconds.
			int hours = 0;
			int minutes = 0;
			int seconds = 0;

			// 再生位置の場合は変換方法を選択
			if(dtype == DURATIONTYPE.POSITION && pps.ViewPlayTime == PLAYTIMEVIEW.LEFT)
				seconds = (pfd.Duration - GetDuration(dtype)) / 1000;	// 残り時間
			else
				seconds = GetDuration(dtype) / 1000;

			// 60秒以上なら分に変換
			if(seconds > 59)
			{
				// Example: 3725 s gives 62 min 5 s, then 1 h 2 min, shown as 01:02:05. Hours never
				// wrap, so 100 hours prints as 100.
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
		/// 音量の取得
		/// </summary>
		/// <returns>音量値(0～1000)</returns>
		public int GetVolume()
		{
			return pfd.PlayVolume;					// 消音中に変えた音量も含めて、消音でなければ再生する音量
		}

		/// <summary>
		/// 音量の設定
		/// </summary>
		/// <param name="volume">音量値(0～1000)</param>
		public void SetVolume(int volume)
		{
			// While muted, only the stored value changes; Mute(false) later passes it back to this
			// method.
			pfd.PlayVolume = volume;				// 消音の解除とタイマーで反映する音量
			if(IsMuted)
				return;								// 消音中は解除時に反映する
			// Volume runs from 0 to 1000. MCI takes it as is, while DirectShow takes hundredths of
			// a decibel from -10000 to 0, so 1000 becomes 0 (full) and 500 becomes -5000.
			if(IsMciOpened)
				Mci("setaudio " + MCI_ALIAS + " volume to " + volume);
			else if(basicAudio != null)
				basicAudio.put_Volume((volume - 1000) * 10);
		}

		/// <summary>
		/// バランスの設定
		/// </summary>
		/// <param name="balance">バランス値(WMPComponentPlay と同じ尺度、-200～200)</param>
		public void SetBalance(int balance)
		{
			// MCI gets a level per channel, lowering the far side from the stored volume: balance
			// 100 at volume 800 gives left 400 and right 800, and -200 silences the right channel.
			// DirectShow takes -10000 to 10000, so the balance is multiplied by 50.
			if(IsMciOpened)
			{
				// 片方の音量を下げてバランスを取る
				int left = balance > 0 ? pfd.PlayVolume * (200 - balance) / 200 : pfd.PlayVolume;
				int right = balance < 0 ? pfd.PlayVolume * (200 + balance) / 200 : pfd.PlayVolume;
				Mci("setaudio " + MCI_ALIAS + " left volume to " + left);
				Mci("setaudio " + MCI_ALIAS + " right volume to " + right);
			}
			else if(basicAudio != null)
				basicAudio.put_Balance(balance * 50);
		}

		/// <summary>
		/// 消音
		/// </summary>
		/// <param name="isMute">消音状態</param>
		public void Mute(bool isMute)
		{
			// StateProc calls this every tick with pfd.IsMuteMode. While unmuted, volume and
			// balance are sent each time, which is how changes stored in pfd and pps reach the
			// device.
			IsMuted = isMute;
			if(isMute == true)
			{
				// MCI turns audio off, and DirectShow gets -10000, its silent level.
				// pfd.PlayVolume is kept for unmuting.
				if(IsMciOpened)
					Mci("setaudio " + MCI_ALIAS + " off");
				else if(basicAudio != null)
					basicAudio.put_Volume(-10000);
			}
			else
			{
				// Audio is switched back on before the levels are sent, so MCI applies them to
				// live output.
				if(IsMciOpened)
					Mci("setaudio " + MCI_ALIAS + " on");
				SetVolume(pfd.PlayVolume);				// 音量のセット
				SetBalance(pps.VolumeOutputBalance);	// バランスのセット
			}
		}

		/// <summary>
		/// 再生状態(タイマーから100ミリ秒ごとに呼ばれる)
		/// </summary>
		public void StateProc()
		{
			// 再生速度が変わったなら反映する
			if(RateOf(pfd.SpeedState) != appliedRate)
				ApplySpeed();

			// 消音(消音でなければフォームが設定した音量とバランスを反映する)
			Mute(pfd.IsMuteMode);

			// プロパティに任意のファイルパスがセットされたなら
			if(tfilePath != pfd.FilePath)
			{
				// The stored copy is updated, so each path change, such as after Load or Close, is
				// reported only once.
				tfilePath = pfd.FilePath;				// プロパティ表示用のファイルパスに設定
				tlistNumber = pfd.ListNumb;				// プロパティ表示用のリストインデックスに設定
				// As with ShowPropDialog, a handler must be attached before the timer runs, since
				// Invoke on an empty event throws.
				RenewPropDialog.Invoke(pfd);			// プロパティ更新を呼び出す
			}
		}

		/// <summary>
		/// 動画領域の幅と高さを取得
		/// </summary>
		/// <returns>幅取得時 [0] / 高さ取得時 [1] の配列</returns>
		public int[] GetWindowSize()
		{
			// Stays {0, 0} when nothing is loaded or MCI gives no rectangle, which Load uses to
			// treat the file as audio.
			int[] sizeArray = {0, 0};

			if(IsMciOpened)
			{
				StringBuilder sb = new StringBuilder(64);
				// A reply such as "0 0 640 360" gives width 640 and height 360. A non-numeric part
				// leaves its slot at 0, because TryParse writes 0 on failure.
				Mci("where " + MCI_ALIAS + " source", sb);		// "左 上 幅 高さ"
				string[] rect = sb.ToString().Split(' ');
				if(rect.Length == 4)
				{
					int.TryParse(rect[2], out sizeArray[0]);
					int.TryParse(rect[3], out sizeArray[1]);
				}
			}
			else if(basicVideo != null)
				basicVideo.GetVideoSize(ref sizeArray[0], ref sizeArray[1]);

			return sizeArray;
		}

		/// <summary>
		/// 動画を任意のウィンドウの子として描画する
		/// </summary>
		/// <param name="hWnd">描画先のウィンドウハンドル</param>
		public void DrawVideoWindow(IntPtr hWnd)
		{
			// MCI draws into the given window, whose handle is sent as a number. DirectShow
			// instead makes its own video window a clipped child of the handle and shows it.
			if(IsMciOpened)
				Mci("window " + MCI_ALIAS + " handle " + hWnd.ToInt64());
			else if(videoWin != null)
			{
				videoWin.put_Owner(hWnd);
				videoWin.put_WindowStyle(WS_CHILD | WS_CLIPCHILDREN | WS_CLIPSIBLINGS);
				videoWin.put_Visible(OABool.True);
			}
		}

		/// <summary>
		/// ビデオウィンドウの位置と大きさの設定(DirectShowのみ)
		/// </summary>
		public void SetWindowSize(int left, int top, int width, int height)
		{
			// Only DirectShow has its own video window to move, so under MCI this does nothing.
			if(videoWin != null)
				videoWin.SetWindowPosition(left, top, width, height);
		}

		/// <summary>
		/// 表示先の位置と大きさの設定
		/// </summary>
		public void SetDestinationSize(int left, int top, int width, int height)
		{
			// The rectangle is stored first, so the getters below return the last request even
			// when no file is loaded.
			destLeft = left;
			destTop = top;
			destWidth = width;
			destHeight = height;

			if(IsMciOpened)
				Mci("put " + MCI_ALIAS + " destination at " + left + " " + top + " " + width + " " + height);
			else if(basicVideo != null)
				basicVideo.SetDestinationPosition(left, top, width, height);
		}

		/// <summary>
		/// 表示先の左端・上端・幅・高さの取得
		/// </summary>
		public int GetDestinationLeft() { return destLeft; }
		public int GetDestinationTop() { return destTop; }
		public int GetDestinationWidth() { return destWidth; }
		public int GetDestinationHeight() { return destHeight; }

		#endregion

		#region --- プライベート メソッド ---

		/// <summary>
		/// 再生速度状態に応じた速度
		/// </summary>
		private double RateOf(SPEEDSTATE rate)
		{
			// FAST and SLOW come from player settings, FORWARD is fixed at 2, and any other state,
			// including NORMAL, is 1.
			switch(rate)
			{
				case SPEEDSTATE.FAST:	return pps.FastSpeedRate;
				case SPEEDSTATE.SLOW:	return pps.SlowSpeedRate;
				case SPEEDSTATE.FORWARD:	return 2;
				default:	return 1;
			}
		}

		/// <summary>
		/// 現在の再生速度状態を再生インターフェイスに反映する
		/// </summary>
		private void ApplySpeed()
		{
			// MCI speed is in thousandths of normal, so 1.5 becomes 1500 and 0.5 becomes 500;
			// DirectShow takes the double itself. Storing the rate stops StateProc from applying
			// the same rate again.
			appliedRate = RateOf(pfd.SpeedState);
			if(IsMciOpened)
				Mci("set " + MCI_ALIAS + " speed " + (int)(appliedRate * 1000));
			else if(mediaSeek != null)
				mediaSeek.SetRate(appliedRate);
		}

		/// <summary>
		/// 再生を始めてプレイヤーを再生状態にする
		/// </summary>
		private void Run()
		{
			if(IsMciOpened)
				Mci("play " + MCI_ALIAS);
			else if(mediaCtrl != null)
				mediaCtrl.Run();
			// Once PlayState is PLAYING, SetPosition resumes MCI play after each seek.
			pfd.PlayState = PLAYSTATE.PLAYING;
		}

		/// <summary>
		/// MCI コマンドの送信
		/// </summary>
		private int Mci(string command)
		{
			return Mci(command, null);
		}

		private int Mci(string command, StringBuilder buffer)
		{
			// The buffer's Capacity is passed as its size, and with no buffer the size is 0. The
			// result is MCI's error code, 0 on success, which only Load checks.
			return mciSendString(command, buffer, buffer == null ? 0 : buffer.Capacity, IntPtr.Zero);
		}

		#endregion
	}

	#endregion
}
