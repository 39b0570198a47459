/*
 * Reads the properties of the selected playlist entry and shows them in a property dialog.
 * ShowProperty resolves the entry's path and name through the base playlist, builds a DirectShow
 * filter graph for local files with Load, and reads duration, media type and video size from it.
 * It then releases the graph with Close and hands the shared PropertyItemData to the reused
 * PropertyDialog. Load must be followed by Close before the next Load, because Load replaces
 * graphBuilder without releasing the previous one.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using DShowControlNET;

namespace Competent_Media_Player
{
    /// <summary>
    /// Holds the file details shown in the property dialog; every property reads and writes a
    /// matching field of ItemData, so the class keeps no state of its own.
    /// </summary>
    public class PropertyItemData
    {
        /// <summary>
        /// Resets every field to empty strings, zeros and UNKNOWN, so a new instance reports no
        /// file until the caller fills it.
        /// </summary>
        public PropertyItemData()
        {
            ItemData.filePath = string.Empty;
            ItemData.fileName = string.Empty;
            ItemData.fileExte = string.Empty;
            ItemData.playTime = string.Empty;

            ItemData.duration = 0;
            ItemData.mmType = MULTIMEDIATYPE.UNKNOWN;
            ItemData.videoWidth = 0;
            ItemData.videoHeight = 0;
        }

        public string FilePath
        {
            get { return ItemData.filePath; }
            set { ItemData.filePath = value; }
        }

        public string FileName
        {
            get { return ItemData.fileName; }
            set { ItemData.fileName = value; }
        }

        public string FileExte
        {
            get { return ItemData.fileExte; }
            set { ItemData.fileExte = value; }
        }

        public string PlayTime
        {
            get { return ItemData.playTime; }
            set { ItemData.playTime = value; }
        }

        public int Duration
        {
            get { return ItemData.duration; }
            set { ItemData.duration = value; }
        }

        public MULTIMEDIATYPE MultimediaType
        {
            get { return ItemData.mmType; }
            set { ItemData.mmType = value; }
        }

        public int MovieWidth
        {
            get { return ItemData.videoWidth; }
            set { ItemData.videoWidth = value; }
        }

        public int MovieHeight
        {
            get { return ItemData.videoHeight; }
            set { ItemData.videoHeight = value; }
        }
    }

    /// <summary>
    /// マルチメディアファイル情報に関するプロパティを提供するクラス
    /// </summary>
    public class MultimediaProperty : ComplexPlaylist
    {
        #region メンバ定数

        /// <summary>GraphDiagramCtrlで使うWindowsMessage定数</summary>
        private const int WM_GRAPHNOTIFY = 0x8000 + 1;
        /// <summary>ウィンドウスタイル：子ウィンドウ</summary>
        private const int WS_CHILD = 0x40000000;
        /// <summary>ウィンドウスタイル：子ウィンドウクリッピングをする</summary>
        private const int WS_CLIPCHILDREN = 0x2000000;
        /// <summary>ウィンドウスタイル：兄弟ウィンドウクリッピングをする</summary>
        private const int WS_CLIPSIBLINGS = 0x4000000;

        /// <summary>メディアファイルの初期化成功</summary>
        public const int M_SUCCEEDED_INITIALIZE = 0x0000;
        /// <summary>レンダリングが失敗した</summary>
        public const int M_CANNOT_RENDER_FILE = 0x0001;
        /// <summary>DirectXMediaが適切なバージョンではない</summary>
        public const int M_NOT_REQUEST_VERSION = 0x0002;
        /// <summary>メディアファイルの初期化失敗</summary>
        public const int M_FAILED_INITIALIZE = 0x0003;
        #endregion

        #region メンバフィールド

        /// <summary>インターフェイス：マルチメディア機能の提供</summary>
        private DShowControlNET.IGraphBuilder graphBuilder = null;
        /// <summary>インターフェイス：シーケンシャル再生機能の提供</summary>
        private DShowControlNET.IMediaSeeking mediaSeek = null;
        /// <summary>インターフェイス：ビデオウィンドウ・オーディオ機能の提供</summary>
        private DShowControlNET.IVideoWindow videoWin = null;
        /// <summary>インターフェイス：ビデオの各プロパティ（縦横等）取得機能の提供</summary>
        private DShowControlNET.IBasicVideo2 basicVideo = null;
        /// <summary>インターフェイス：オーディオ機能の提供</summary>
        private DShowControlNET.IBasicAudio basicAudio = null;

        /// <summary>
        /// One instance is reused by every ShowProperty call, and each call overwrites all of its
        /// fields before the dialog reads it.
        /// </summary>
        private PropertyItemData pid = new PropertyItemData();

        /// <summary>
        /// Created once in the constructor and reused for every property display.
        /// </summary>
        private PropertyDialog propertyDialog2;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// マルチメディアファイル情報に関するプロパティ機能を提供するクラスのインスタンスを初期化します
        /// </summary>
        public MultimediaProperty()
        {
            this.propertyDialog2 = new PropertyDialog();
        }

        #endregion

        /// <summary>
        /// メディア（動画・音楽）再生コントロールの初期化（ファイルパス必置）
        /// </summary>
        /// <param name="filepath">パス（既存の同名プロパティを上書きする）</param>
        /// <param name="filename">名称（既存の同名プロパティを上書きする）</param>
        /// <remarks>
        /// 定数
        /// M_SUCCEEDED_INITIALIZE … メディアファイルの初期化成功
        /// M_CANNOT_RENDER_FILE      … レンダリングが失敗した
        /// M_NOT_REQUEST_VERSION  … メディアコントロールが適切なバージョンではない
        /// M_FAILED_INITIALIZE     … メディアファイルの初期化失敗
        /// </remarks>
        private int Load(string filepath, string filename)
        {
            // The filter graph is created directly (no COM activation under Mono). A null type is
            // reported as a version problem.
            Type comType = null;
            // Holds the new graph only between creation and the interface cast; the finally block
            // releases it if an exception leaves it set.
            object comObj = null;

            // ファイルパス・ファイル名ともに更新する
            pid.FilePath = filepath;
            pid.FileName = filename;
            // Path.GetExtension returns the extension with its leading dot, which Remove(0, 1)
            // drops; "Movie.MP4" gives "mp4", and a path with no extension gives "-".
            pid.FileExte = Path.HasExtension(filepath) ? Path.GetExtension(filepath).Remove(0, 1).ToLower() : "-";

            try
            {
                comType = typeof(FilterGraph);
                if (comType == null)
                {
                    pid.MultimediaType = MULTIMEDIATYPE.UNKNOWN;
                    return M_NOT_REQUEST_VERSION;
                }

                // comObj is cleared right after the cast so the finally block does not release the
                // object now owned by graphBuilder.
                comObj = new FilterGraph();
                this.graphBuilder = (IGraphBuilder)comObj; comObj = null;

                // A negative HRESULT means the graph could not be built for this file.
                // graphBuilder stays set until the caller's Close, on failure as on success.
                int hr = this.graphBuilder.RenderFile(filepath, null);
                if (hr < 0)
                {
                    pid.MultimediaType = MULTIMEDIATYPE.UNKNOWN;
                    return M_CANNOT_RENDER_FILE;
                }

                // A direct cast throws if the graph lacks the seeking interface, and that
                // exception is reported as M_FAILED_INITIALIZE by the catch block.
                this.mediaSeek = (IMediaSeeking)this.graphBuilder;

                // The as casts leave a field null when the interface is missing, and GetMediaType
                // reports UNKNOWN unless both the video and audio interfaces are present.
                this.videoWin = this.graphBuilder as IVideoWindow;
                this.basicVideo = this.graphBuilder as IBasicVideo2;
                this.basicAudio = this.graphBuilder as IBasicAudio;


                // メディアの種類を登録
                pid.MultimediaType = GetMediaType();
                // FilePath, FileName and FileExte were set earlier, so on every return path they
                // hold the requested file, while MultimediaType is set on each path.
                return M_SUCCEEDED_INITIALIZE;
            }
            catch
            {
                // Any exception from graph creation, rendering or the casts ends up here.
                pid.MultimediaType = MULTIMEDIATYPE.UNKNOWN;
                return M_FAILED_INITIALIZE;
            }
            finally
            {
                if (comObj != null)
                {
                    Marshal.ReleaseComObject(comObj);
                    comObj = null;
                }
            }
        }

        /// <summary>
        /// メディア再生コントロールを閉じる
        /// </summary>
        private void Close()
        {
            // Exceptions are swallowed so that a failing window call still lets the caller go on
            // to the next Load.
            try
            {
                // [オーナーの設定]
                //    フォームから切り離して
                //    乗っ取ったウィンドウをメディア再生機能がインストールされているPCへ戻す
                //    また乗っ取ったウィンドウを非表示状態に戻す
                if (videoWin != null)
                {
                    // Hide the video window
                    videoWin.put_Visible(OABool.False);

                    // Let go of owner (put owner back to desktop window)
                    videoWin.put_Owner(IntPtr.Zero);

                    videoWin = null;
                }
                // These interface fields are casts of the same object as graphBuilder, so they are
                // only cleared, and the single release happens through graphBuilder.
                this.mediaSeek = null;
                this.basicVideo = null;
                this.basicAudio = null;

                if (this.graphBuilder != null)
                {
                    Marshal.ReleaseComObject(this.graphBuilder);
                    this.graphBuilder = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 対応しているメディアファイルかどうか判定する
        /// </summary>
        private MULTIMEDIATYPE GetMediaType()
        {
            int hr = 0;
            int owner = 0;

            // VideoWindow Status Check
            hr = this.videoWin.get_Visible(ref owner);

            // UNKNOWN remains when either the audio or the video interface is null; otherwise a
            // failed visibility query (negative HRESULT) means AUDIO and a successful one means
            // VIDEO.
            MULTIMEDIATYPE mType = MULTIMEDIATYPE.UNKNOWN;
            if (this.basicAudio != null && this.basicVideo != null)
            {
                mType = ((hr < 0) ? MULTIMEDIATYPE.AUDIO : MULTIMEDIATYPE.VIDEO);
            }
            return mType;
        }

        /// <summary>
        /// 現在選択しているプレイリスト項目のプロパティを開く
        /// </summary>
        public void ShowProperty(Form form ,ListBox lBox)
        {
            // Both conditions are evaluated because of the non-short-circuit &; together they
            // require a selected row in a non-empty list.
            if (lBox.SelectedIndex != -1 & lBox.Items.Count > 0)
            {
                // 現在選択中のパスを変数へ保存
                string ListPath = GetItemInfo(LISTTYPE.PATH, lBox.SelectedIndex);

                // 現在選択中の項目名を変数へ保存
                string ListName = GetItemInfo(LISTTYPE.NAME, lBox.SelectedIndex);

                // ファイルの存在を確認できたとき
                if (ExistFile(ListPath) == EXISTTYPE.LOCAL)
                {
                    // プレイリストのファイルを開いて、各プロパティを一時的に取得する
                    int HR = Load(ListPath, ListName);

                    // プレイリスト上にて対象ファイルが見つかった場合
                    if(HR == MultimediaProperty.M_SUCCEEDED_INITIALIZE)
                    {
                        // 再生時間をセット
                        pid.Duration = GetDuration(DURATIONTYPE.LENGTH);
                        // Formatted from the same duration query, so PlayTime always matches
                        // Duration for a successfully loaded file.
                        pid.PlayTime = GetDurationTime(DURATIONTYPE.LENGTH);
                        
                        // Only VIDEO queries the frame size; AUDIO and UNKNOWN report 0 x 0.
                        switch (pid.MultimediaType)
                        {
                            case MULTIMEDIATYPE.VIDEO:

                                // ピント画面の画幅をセット
                                pid.MovieWidth = GetWindowSize()[0];
                                // GetWindowSize queries the graph again on each call, so width and
                                // height come from two separate queries.
                                pid.MovieHeight = GetWindowSize()[1];
                                break;

                            default:

                                // ピント画面の画幅をセット
                                pid.MovieWidth = 0;
                                pid.MovieHeight = 0;
                                break;
                        }

                        // 再生コントロールを初期化する（初期化しないと任意のメディアファイルが開けない）
                        Close();
                    }
                    // プレイリスト上にて対象ファイルが見つからない場合
                    else
                    {
                        // 再生時間をセット
                        pid.Duration = 0;
                        // When loading fails, Load has already stored the path, name, extension
                        // and the UNKNOWN type, so only the time and size fields are filled here.
                        pid.PlayTime = "-";

                        // ピント画面の画幅をセット
                        pid.MovieWidth = 0;
                        pid.MovieHeight = 0;

                        // 読込に失敗しても作られたグラフは解放する
                        Close();
                    }
                }
                // ファイルの存在を確認できなかったとき
                else
                {
                    // Load is not called for a file that is not local, so every field is filled
                    // here by hand, using the same extension rule as Load.
                    pid.FilePath = ListPath;
                    pid.FileName = ListName;

                    if (Path.HasExtension(ListPath))
                    {
                        pid.FileExte = Path.GetExtension(ListPath).Remove(0, 1).ToLower();
                    }
                    else
                    {
                        pid.FileExte = "-";
                    }

                    // 再生時間をセット
                    pid.Duration = 0;
                    pid.PlayTime = "-";

                    pid.MultimediaType = MULTIMEDIATYPE.UNKNOWN;

                    // ピント画面の画幅をセット
                    pid.MovieWidth = 0;
                    pid.MovieHeight = 0;
                }

                // プロパティダイアログのフォーム構成物へ情報を反映
                this.propertyDialog2.RenewProperty(pid);

                // プロパティ参照関数を参照
                this.propertyDialog2.ShowDialog(form);
            }
        }

        /// <summary>
        /// メディアファイルの再生・停止時間（合計・再生中）の取得
        /// </summary>
        private int GetDuration(DURATIONTYPE dtype)
        {
            // Stays 0 for a DURATIONTYPE other than LENGTH or POSITION, so such a call returns 0.
            long medialength = 0;
            switch (dtype)
            {
                case DURATIONTYPE.LENGTH: 
                    mediaSeek.GetDuration(ref medialength);
                    break;
                case DURATIONTYPE.POSITION: 
                    mediaSeek.GetCurrentPosition(ref medialength);
                    break;
            }
            // Dividing by 10,000 turns DirectShow's 100-nanosecond units into milliseconds; for
            // example, 36,250,000 units gives 3,625 ms. The int result holds up to about 24.8
            // days.
            return (int)(medialength / 1000 / 10);
        }

        /// <summary>
        /// メディアファイルの再生・停止時間（合計・再生中）の取得
        /// </summary>
        private string GetDurationTime(DURATIONTYPE dtype)
        {
            int hour = 0;
            int min = 0;
            // Whole seconds, with the milliseconds truncated.
            int sec = this.GetDuration(dtype) / 1000;

            if (sec > 59) 
            { 
                min = sec / 60; 
                sec = sec % 60;

                if (min > 59)
                {
                    hour = min / 60;
                    min = min % 60;
                }
            }

            // Example: 3,725 s becomes 62 min 5 s and then 1 h 2 min, giving "01:02:05"; hours are
            // not capped, so 100 hours or more print three digits.
            return string.Format("{0:00}:{1:00}:{2:00}", hour, min, sec);
        }

        /// <summary>
        /// 現在再生中のメディアのピクセル数を取得する
        /// ・たとえば1280x720のメディアファイルを再生する場合
        /// 　1番目の配列には1280、2番目の配列には720が返還される
        /// </summary>
        /// <returns>width … 幅、height … 高さ</returns>
        public int[] GetWindowSize()
        {
            // Index 0 receives the width and index 1 the height.
            int[] size = new int[2];

            this.basicVideo.GetVideoSize(ref size[0], ref size[1]);

            return size;
        }
    }
}
