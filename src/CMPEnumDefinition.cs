/*
 * Declares the enumerations the player shares for playback and speed state, frame size, play mode,
 * media source, playlist columns, sorting, file origin, drive letters and error handling.
 * WMPPlayState is filled by casting the media control's raw state code, so its numbers have to
 * match that code.
 */
using Microsoft.Win32;


namespace Competent_Media_Player
{
	// Windows Media Playerの再生状態列挙型
	public enum WMPPlayState
	{
		/// <summary>
		/// Numbering runs on from 0, so wmppsMediaEnded is 8 and wmppsReady is 10. The cast in the
		/// play-state handler depends on this order, and inserting or moving a member shifts every
		/// later state.
		/// </summary>
		wmppsUndefined = 0,
		wmppsStopped,
		wmppsPaused,
		wmppsPlaying,
		wmppsScanForward,
		wmppsScanReverse,
		wmppsBuffering,
		wmppsWaiting,
		wmppsMediaEnded,
		wmppsTransitioning,
		wmppsReady,
		wmppsReconnecting,
		wmppsLast
	}

	// 再生インターフェイスの種類
	public enum INTERFACETYPE
	{
		DIRECTSHOW,
		MCI
	}

	// 音量出力タイプ
	public enum VOLUMETYPE
	{
		DEFAULT,
		ALL,
		SEPARATE
	}

	// 再生メディアの種類
	public enum PLAYMEDIAMODE
	{
		HARDDISK,
		AUDIOCD,
		MEDIADVD,
		SHOUTCAST,
		NETRADIO,
		NOINITIALIZE
	}

	// 再生状態
	public enum PLAYSTATE
	{
		PLAYING,
		PAUSED,
		STOPPED,
		CLOSED
	}

	// 再生速度状態
	public enum SPEEDSTATE
	{
		/// <summary>
		/// SetSpeed maps FAST and SLOW to the configured rates (1.4 and 0.7 by default), NORMAL to
		/// 1 and FORWARD to a fixed 2. Play turns FORWARD back into NORMAL.
		/// </summary>
		FAST,
		NORMAL,
		SLOW,
		FORWARD
	}

	// フレームサイズ
	public enum FRAMESIZE
	{
		HALF,
		NORMAL,
		DOUBLE
	}

	// 再生モード
	public enum PLAYMODE
	{
		ONEONLY,
		ONEREPEAT,
		ALLONCE,
		ALLREPEAT,
		RANDOM
	}

	// マルチメディアタイプ
	public enum MULTIMEDIATYPE
	{
		AUDIO,
		VIDEO,
		UNKNOWN
	}

	// アスペクト比
	public enum ASPECTRATIO
	{
		DEFAULT,
		NORMAL,
		EXCEPT,
		WIDE
	}

	// 再生時間表示
	public enum PLAYTIMEVIEW
	{
		/// <summary>
		/// LEFT makes the position readout show duration minus position: 300000 ms total at 120000
		/// ms gives 00:03:00.
		/// </summary>
		PASSAGE,
		LEFT
	}

	// 検索オプション
	public enum SEARCHOPT
	{
		/// <summary>
		/// NONE is pinned to -1, so the real options still count from 0, with PLAY at 0 and
		/// UNSELECT at 6.
		/// </summary>
		NONE = -1,
		PLAY,
		CHANGE,
		MOVEUP,
		MOVEDOWN,
		SAVE,
		DELETE,
		UNSELECT
	}

	// 移動タイプ
	public enum MOVETYPE
	{
		UP,
		DOWN
	}

	// 再生リストタイプ
	public enum LISTTYPE
	{
		PATH,
		NAME,
		EXTE,
		VOLM
	}

	// 読込タイプ
	public enum LOADTYPE
	{
		OPEN,
		RELOAD
	}

	// 存在タイプ
	public enum EXISTTYPE
	{
		LOCAL,
		INTERNET,
		MS_STREAM,
		RT_STREAM,
		NOTHING,
		DISC,
		REMOVABLE,
		NETWORK
	}

	// 左クリックジェスチャ
	public enum TIDLCGESTURE
	{
		RESTORE,
		PLAY
	}

	// タイトルバー
	public enum TITLEBAROPT
	{
		NONE,
		FILE,
		PATH,
		TITLE
	}

	// 並び替えタイプ
	public enum SORTTYPE
	{
		ORDER,
		REVERSE,
		RANDOM
	}

	// 開始タイプ
	public enum OPENTYPE
	{
		NEW,
		ADD
	}

	// 保存タイプ
	public enum SAVETYPE
	{
		NEW,
		OVER
	}

	// 編集タイプ
	public enum REEDITTYPE
	{
		PATH,
		NAME
	}

	// 時間表示
	public enum DURATIONTYPE
	{
		LENGTH,
		POSITION
	}

	// ダウンロード先
	public enum FOLDERTYPE
	{
		MEDIA,
		AUDIO,
		VIDEO
	}

	// 画像表示
	public enum SHOWGRAPHIC
	{
		SINGLE,
		SLIDE
	}

	// ドライブ文字
	public enum DRIVELETTER
	{
		A,
		B,
		C,
		D,
		E,
		F,
		G,
		H,
		I,
		J,
		K,
		L,
		M,
		N,
		O,
		P,
		Q,
		R,
		S,
		T,
		U,
		V,
		W,
		X,
		Y,
		Z
	}

	// エラー処置タイプ
	public enum ERRORPROCESSTYPE
	{
		FIX,
		DELETE,
		NONE,
		NEXT
	}
}
