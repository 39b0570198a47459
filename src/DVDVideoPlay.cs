/*
 * Plays a DVD through DirectShow. Load creates the DVD graph builder from its CLSID, renders the
 * disc, and pulls the DVD info and control interfaces, the filter graph (viewed as media control
 * and event source) and the video window (viewed also as basic audio and video). It returns 0 on
 * success, 1 on a failed HRESULT, 2 when no type is found and 3 on any exception. Close stops the
 * graph, detaches the notify and video windows, then releases the COM objects and nulls every
 * field.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DShowControlNET;
using DVD = DShowControlNET.DVD;


namespace Competent_Media_Player
{
	// DVDメディア再生クラス
	internal class DVDVideoPlay
	{
		#region --- 定数定義 ---

		/// <summary>
		/// WM_APP (0x8000) plus one, a message number private to this application. Close passes it
		/// when unregistering graph notifications.
		/// </summary>
		private const int WM_GRAPHNOTIFY = 0x8001;		// グラフを特定する番号
		private const int WS_CHILD = 0x40000000;		// 子ウィンドウ
		private const int WS_CLIPCHILDREN = 0x2000000;	// 独立したウィンドウ
		private const int WS_CLIPSIBLINGS = 0x4000000;	// 他のウィンドウと認識させる

		#endregion

		#region --- メンバ変数 ---

		/// <summary>
		/// Its dvdCmd object is released in Close.
		/// </summary>
		private DVD.OptIDvdCmd cmdOption = new DVD.OptIDvdCmd();	// コマンドオプション
		private DVD.IDvdGraphBuilder dvdGraph;						// DVDグラフビルダー
		private DVD.IDvdControl2 dvdCtrl;							// DVDコントロール
		private DVD.IDvdInfo2 dvdInfo;								// DVD情報
		private IVideoWindow videoWin;								// ビデオウィンドウ
		private IBasicAudio basicAudio;								// 基本音声
		private IBasicVideo2 basicVideo;							// 基本動画
		private IGraphBuilder graphBuilder;							// グラフビルダー
		private IMediaControl mediaCtrl;							// メディアコントロール
		private IMediaEventEx mediaEvt;								// メディアイベント
		private DVD.DvdTimeCode fullplayTime;						// 時間全体
		private DVD.DvdTimeCode currentTime;						// 現在時間
		private DVD.DvdDomain currentDomain;						// 現在ドメイン

		#endregion

		#region --- パブリック メソッド ---

		/// <summary>
		/// 読込
		/// </summary>
		/// <returns>0：正常、1：COM生成毎エラー、2：DVDインターフェイスエラー、3：初期化エラー</returns>
		public int Load()
		{
			Type type = null;						// タイプ
			object dvdobj = null;					// DVDオブジェクト
			DVD.DvdRenderStatus status;				// レンダーステータス

			// Each interface is first received into dvdobj. It is nulled right after it is stored
			// in a field, so the finally block releases only an object that was never handed to a
			// field.
			try
			{
				type = Type.GetTypeFromCLSID(Clsid.DvdGraphBuilder);	// DVDグラフのCLSIDを取得してタイプに格納
				// A null type returns 2 before any COM object exists.
				if(type == null)										// タイプに何も格納されていないなら
					return 2;											// DVDインターフェイスエラーを返す

				dvdobj = Activator.CreateInstance(type);				// タイプからインスタンスを生成してDVDオブジェクトに格納
				dvdGraph = (DVD.IDvdGraphBuilder)dvdobj;				// DVDグラフビルダーインスタンスをDVDオブジェクトに格納
				// The cast refers to the same runtime wrapper. If dvdobj were left set, the
				// finally block would release it and leave dvdGraph unusable.
				dvdobj = null;											// DVDオブジェクトを初期化

				// A null path lets the builder find the disc volume itself. The render status
				// comes back in status.
				int result = dvdGraph.RenderDvdVideoVolume(null, 0, out status);	// 再生用のフィルタグラフマネージャで自動レンダリング
				Guid riid = typeof(DVD.IDvdInfo2).GUID;					// DVD情報インターフェイスのGUID
				result = dvdGraph.GetDvdInterface(ref riid, out dvdobj);	// 間接アクセスにてDVD情報インターフェイスを獲得しDVDオブジェクトに格納

				// A negative HRESULT counts as failure and returns 1. Interfaces already stored
				// stay in their fields for Close to release.
				if(result < 0)											// 失敗なら
					return 1;											// COM生成毎エラーを返す
				else
					dvdInfo = (DVD.IDvdInfo2)dvdobj;					// DVD情報インターフェイスをDVDオブジェクトに格納
				dvdobj = null;											// DVDオブジェクトを初期化

				riid = typeof(DVD.IDvdControl2).GUID;					// DVDコントロールインターフェイスのGUID
				result = dvdGraph.GetDvdInterface(ref riid, out dvdobj);	// 間接アクセスにてDVDコントロールインターフェイスを獲得しDVDオブジェクトに格納

				if(result < 0)											// 失敗なら
					return 1;											// COM生成毎エラーを返す
				else
					dvdCtrl = (DVD.IDvdControl2)dvdobj;					// DVDコントロールインターフェイスをDVDオブジェクトに格納
				dvdobj = null;											// DVDオブジェクトを初期化

				// The filter graph object itself implements media control and events, so these
				// casts share graphBuilder's wrapper. Releasing graphBuilder also ends them.
				result = dvdGraph.GetFiltergraph(out graphBuilder);		// フィルタグラフの取得

				if(result < 0)											// 失敗なら
					return 1;											// COM生成毎エラーを返す
				else
				{
					mediaCtrl = (IMediaControl)graphBuilder;			// メディアコントロールセクション
					mediaEvt = (IMediaEventEx)graphBuilder;				// メディアイベントセクション
				}

				riid = typeof(IVideoWindow).GUID;						// ビデオウィンドウインターフェイスのGUID
				// One request yields the video renderer object, and the three casts below query it
				// for window, audio and video control. A failed cast throws, the method returns 3,
				// and finally releases dvdobj.
				result = dvdGraph.GetDvdInterface(ref riid, out dvdobj);	// 間接アクセスにて基本動画インターフェイスを獲得しDVDオブジェクトに格納

				if(result < 0)											// 失敗なら
					return 1;											// COM生成毎エラーを返す
				else
				{
					videoWin = (IVideoWindow)dvdobj;					// ビデオウィンドウには取得した基本動画インターフェイスを格納
					basicAudio = (IBasicAudio)dvdobj;					// 基本音声セクション
					basicVideo = (IBasicVideo2)dvdobj;					// 基本動画セクション
					dvdobj = null;										// DVDオブジェクトを初期化
				}
			}
			catch
			{
				// Any exception lands here. Fields assigned before the throw keep their values.
				return 3;												// 初期化エラーを返す
			}
			finally
			{
				// DVDオブジェクトに残存しているのなら
				if(dvdobj != null)
				{
					Marshal.ReleaseComObject(dvdobj);					// DVDオブジェクトのCOM生成を破棄
					dvdobj = null;										// DVDオブジェクトを初期化
				}
			}

			return 0;													// 正常を返す
		}

		/// <summary>
		/// 閉鎖
		/// </summary>
		public void Close()
		{
			// Any exception ends the teardown and is discarded. Fields not yet reached keep their
			// references.
			try
			{
				// メディアコントロールの文が残存しているなら
				if(mediaCtrl != null)
				{
					mediaCtrl.Stop();					// ビデオの再生を停止
					mediaCtrl = null;					// メディアコントロールを初期化
				}

				// メディアイベントの文が残存しているなら
				if(mediaEvt != null)
				{
					// Unregistering with a zero window stops graph events from being posted to a
					// window that may be gone.
					mediaEvt.SetNotifyWindow(IntPtr.Zero, WM_GRAPHNOTIFY, IntPtr.Zero);		// ウィンドウを送信元から外す
					mediaEvt = null;					// メディアイベントを初期化
				}

				// ビデオウィンドウの文が残存しているなら
				if(videoWin != null)
				{
					// The video is hidden first, then unparented from the host window.
					videoWin.put_Visible(DsHlp.OAFALSE);	// 可視状態をやめる
					videoWin.put_Owner(IntPtr.Zero);		// オーナー(送信元)を切る
					videoWin = null;						// ビデオウィンドウを初期化
				}

				// 基本動画・基本音声の文が残存しているなら
				if(basicVideo != null || basicAudio != null)
				{
					// These are only dropped and not released explicitly.
					basicVideo = null;						// 基本動画を初期化
					basicAudio = null;						// 基本音声を初期化
				}

				// DVDコントロールの文が残存しているなら
				if(cmdOption.dvdCmd != null)
				{
					// dvdCmd is filled outside this class.
					Marshal.ReleaseComObject(cmdOption.dvdCmd);	// DVDコントロールのCOM生成を破棄
					cmdOption.dvdCmd = null;					// DVDコントロールを初期化
				}

				// Loadで取得したDVDコントロールインターフェイスが残存しているなら
				if(dvdCtrl != null)
				{
					Marshal.ReleaseComObject(dvdCtrl);			// DVDコントロールインターフェイスのCOM生成を破棄
					dvdCtrl = null;								// DVDコントロールインターフェイスを初期化
				}

				// グラフビルダーの文が残存しているなら
				if(graphBuilder != null)
				{
					// This release also ends mediaCtrl and mediaEvt, which is why they are stopped
					// and unregistered above first.
					Marshal.ReleaseComObject(graphBuilder);		// グラフビルダーのCOM生成を破棄
					graphBuilder = null;						// グラフビルダーを初期化
				}

				// DVD情報の文が残存しているなら
				if(dvdInfo != null)
				{
					Marshal.ReleaseComObject(dvdInfo);			// DVD情報のCOM生成を破棄
					dvdInfo = null;								// DVD情報を初期化
				}

				// DVDグラフの文が残存しているなら
				if(dvdGraph != null)
				{
					Marshal.ReleaseComObject(dvdGraph);			// DVDグラフのCOM生成を破棄
					dvdGraph = null;							// DVDグラフを初期化
				}
			}
			catch
			{
			}
		}

		#endregion
	}
}
