/*
 * Moves playlist items between a ListBox and outside sources: file and folder dialogs,
 * drag-and-drop, history entries, audio CD drives, a dozen playlist formats and a System.dfp file
 * beside the executable. Each reader parses into four parallel string lists (path, name,
 * extension, thumbnail or volume). Only after parsing ends does it raise MediaRelease, call Clear
 * and hand the lists to AddRange, so a reader that returns false leaves the current list as it
 * was. FixPlaylist picks the reader by file extension and then records the playlist's path, name
 * and extension in pld, which reload, save and close rely on. The M3U and PLS readers set
 * pld.SaveProtect and the SHOUTCAST play mode when they meet stream entries, and SavePlaylist then
 * refuses to write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;

namespace Competent_Media_Player
{
	/// <summary>
	/// Holds no item data of its own: items go in through Add and AddRange and come back out
	/// through Count and GetItemInfo. The fields below keep only dialog folders, filter indexes,
	/// scan patterns and the pld and pps settings objects that loading, saving and closing share.
	/// </summary>
	public class PlaylistIO : ComplexPlaylist
	{
		// 特殊フォルダ [MyMusic] , [MyVideos]
		static Environment.SpecialFolder defaultPath;
		
		// プレイリスト名定義
		private const string PLAYLIST_M3U = "M3U";
		/// <summary>
		/// These names are compared with a file extension that has had its dot removed and been
		/// upper-cased, so "list.Wpl" is matched as "WPL"; they must stay upper case for
		/// FixPlaylist, LoadTagPlaylist, SavePlaylist and WritePlaylist to find them.
		/// </summary>
		private const string PLAYLIST_PLS = "PLS";
		private const string PLAYLIST_ONL = "ONL";
		private const string PLAYLIST_CLX = "CLX";
		private const string PLAYLIST_ASX = "ASX";
		private const string PLAYLIST_WVX = "WVX";
		private const string PLAYLIST_QTL = "QTL";
		private const string PLAYLIST_WPL = "WPL";
		private const string PLAYLIST_MPL = "MPL";
		private const string PLAYLIST_RAM = "RAM";
		private const string PLAYLIST_KBM = "KBM";
		private const string PLAYLIST_MPCPL = "MPCPL";
		private const string PLAYLIST_ASL = "ASL";
		
		// プレイリスト
		private PropertyPlaylist pld = new PropertyPlaylist();
		// プレイヤー設定
		private PropertyPlayerSetting pps = new PropertyPlayerSetting();
		
		// ファイル追加ダイアログ初期フォルダ
		private string addFileDlgPath = Environment.GetFolderPath(defaultPath);
		// プレイリスト選択ダイアログ初期フォルダ
		private string openListDlgPath = Environment.GetFolderPath(defaultPath);
		// プレイリスト保存ダイアログ初期フォルダ
		private string saveListDlgPath = Environment.GetFolderPath(defaultPath);
		// 個別保存ダイアログ初期フォルダ
		private string saveItemDlgPath = Environment.GetFolderPath(defaultPath);
		// ファイル追加ダイアログフィルタインデックス保持用
		private int addFilterIndex;
		// プレイリスト選択ダイアログフィルタインデックス保持用
		private int openFilterIndex;
		
		// 再生可能音声ファイル形式
		private string[] aExte = new string[] {"*.wma", "*.mp3", "*.mid", "*.wav", "*.mp2", "*.au", "*.snd", "*.mpa", "*.aif", "*.aiff", "*.aifc", "*.rmi", "*.wave", "*.midi"};
		// 再生可能動画ファイル形式
		private string[] vExte = new string[] {"*.wmv", "*.wm", "*.avi", "*.asf", "*.mpg", "*.mpe", "*.mpeg", "*.mp2v", "*.mpv2", "*.m1v", "*.rm", "*.mov", "*.qt"};

		// イベントハンドラの宣言
		public event ReleaseEventHandler MediaRelease;
		// デリゲートの宣言
		public  delegate void ReleaseEventHandler();
		
		/// <summary>
		/// All state comes from field initializers; the four dialog folders start at
		/// Environment.GetFolderPath of the static defaultPath and are then overwritten by each
		/// successful dialog.
		/// </summary>
		public PlaylistIO()
		{

		}
		

		
		/*
		 * メソッド名 : AddPlaylist()
		 * 概  要  : ファイルの追加を行うダイアログを表示するメソッド
		 * 引  数  : リストボックス, プレイリスト編集タイプ, ファイルフィルタ
		 * 戻り値  : bool
		 */
		public bool AddPlaylist(ListBox lBox, OPENTYPE oType, string eFilter)
		{
			// Shows a multi-select open dialog that starts in the folder and filter remembered
			// from the last successful add. Each chosen file is added with its extension reduced
			// to lower case without the dot, e.g. "C:\m\Song.MP3" gives name "Song" and extension
			// "mp3", and thumbnail position -1. The method returns true only when the dialog was
			// confirmed.
			OpenFileDialog fileAdd = new OpenFileDialog();
			fileAdd.Title = "メディアファイルを開く";
			fileAdd.FileName = "";
			fileAdd.InitialDirectory = this.addFileDlgPath;
			fileAdd.Filter = eFilter;
			// addFilterIndex is written back after each confirmed dialog, so the filter the user
			// last picked is preselected next time.
			fileAdd.FilterIndex = this.addFilterIndex;
			// ファイルの複数選択を有効
			fileAdd.Multiselect = true;
			
			// AutoUpgradeEnabledプロパティをリフレクションで調べる
			PropertyInfo info = typeof(FileDialog).GetProperty("AutoUpgradeEnabled");
			// The property is looked up by name so the code still runs where FileDialog has no
			// AutoUpgradeEnabled; where it exists, false makes the dialog use the older dialog
			// style.
			if( info != null )
			{
				// AutoUpgradeEnabledをfalse(無効)に設定
				info.SetValue(fileAdd, false, null);
			}
			
			
			// On cancel nothing in the list or in the remembered folder and filter changes.
			if( fileAdd.ShowDialog() == DialogResult.OK)
			{
				
				// A NEW open replaces the list: MediaRelease is raised before Clear, the same
				// order every loader in this class uses before it rebuilds the items.
				if( oType == OPENTYPE.NEW )
				{
					
					MediaRelease();
					
					Clear(lBox);
				}
				
				// 選択されたファイルの数だけループ
				for(int i = 0; i < fileAdd.FileNames.Length; ++i)
				{
					// リストへのファイルの追加
					Add(lBox,								// 対象リストボックスを引渡し
					    fileAdd.FileNames[i],				// 完全パスを引渡し
					    Path.GetFileNameWithoutExtension(fileAdd.FileNames[i]),	// ファイル名を引渡し
					    Path.GetExtension(fileAdd.FileNames[i]).Remove(0, 1).ToLower(),	// ファイル拡張子を引渡し
					    -1										// サムネイル用リスト項目位置(既定は-1)を引渡し
					    );
				}
				
				
				// 新規の場合、又は追加で項目が1件以下の場合のみ
				if( oType == OPENTYPE.NEW || (oType == OPENTYPE.ADD && Count() <= 1) )
				{
					// 選択項目を先頭項目に
					lBox.SelectedIndex = 0;
				}
				
				// 次回ファイルを開く時に前回最後に開いたフォルダにする
				this.addFileDlgPath = Path.GetDirectoryName(fileAdd.FileName);
				// インデックス移動
				this.addFilterIndex = fileAdd.FilterIndex;
				
				// Before this return, item 0 is selected for NEW, or for ADD when Count() is at
				// most 1 afterwards; a larger ADD keeps the current selection. The remembered
				// folder comes from FileName, which is the first selected file.
				return true;
				
			}
			// Cancelled dialog: the list is left as it was.
			return false;
		}
		
		
		/*
		 * メソッド名 : AddRangePlaylist()
		 * 概  要  : フォルダ検索の範囲指定を行って追加を行うメソッド
		 * 引  数  : リストボックス, フォルダの種類([MEDIA(メディアファイル)]、[AUDIO(音声ファイル)]、[VIDEO(動画ファイル)])
		 * 戻り値  : bool
		 */
		public bool AddRangePlaylist(ListBox lBox, FOLDERTYPE fType)
		{
			// Lets the user pick a folder, then collects matching files from it and all its
			// subfolders. The patterns are refreshed from the settings file on each call, and the
			// new items are appended without clearing the list.
			FolderBrowserDialog listRange = new FolderBrowserDialog();
			listRange.Description = "メディアファイルが存在するフォルダを選択してください。"
				+ "\n選択されたフォルダ内にあるフォルダのファイルもリストに追加します。";
			// Only existing folders can be picked; the new-folder button is hidden.
			listRange.ShowNewFolderButton = false;
			
			if( listRange.ShowDialog() == DialogResult.OK )
			{
				// The four lists are parallel: index i in each describes the same item, and
				// AddRange receives them together, so they must stay the same length.
				List<string> fPath = new List<string>();	// 各項目位置
				List<string> fName = new List<string>();	// 各項目名称
				List<string> fExte = new List<string>();	// 各項目拡張子
				List<string> fThumb = new List<string>();	// 各項目サムネイル位置
				
				// Keeps the current selection so appending does not move it; with nothing selected
				// (-1) it becomes 0, so an empty list ends up with its first new item selected.
				int si = lBox.SelectedIndex == -1 ? 0 : lBox.SelectedIndex;		// 既存項目の選択位置を保持
				
				// 検索するファイルの拡張子を設定
				SetAllowExtensions();
				
				// No default case: an unlisted FOLDERTYPE leaves fPath empty and AddRange is
				// called with empty lists.
				switch( fType )
				{
					case FOLDERTYPE.MEDIA:
						// フォルダの構成要素(ファイル)を取得(検索条件を各ファイル形式に設定)
						fPath.AddRange(GetMediaFiles(listRange.SelectedPath, aExte));
						// MEDIA appends all audio matches before any video match, so items are
						// grouped by pattern order rather than by folder.
						fPath.AddRange(GetMediaFiles(listRange.SelectedPath, vExte));
						break;
					case FOLDERTYPE.AUDIO:
						fPath.AddRange(GetMediaFiles(listRange.SelectedPath, aExte));
						break;
					case FOLDERTYPE.VIDEO:
						fPath.AddRange(GetMediaFiles(listRange.SelectedPath, vExte));
						break;
				}
				
				// 上述の取得されたファイルパス数だけループ (ファイル数と配列数は同じ)
				for(int i = 0; i < fPath.Count; ++i)
				{
					// 各項目のファイル名をパスから取得して配列に入れる
					fName.Add(Path.GetFileNameWithoutExtension(fPath[i].ToString()));
					// 各項目の拡張子をパスから取得して配列に入れる(小文字統一)
					fExte.Add(Path.GetExtension(fPath[i].ToString()).Remove(0, 1).ToLower());
					// 各項目のサムネイル位置をパスから取得して配列に入れる(-1は指定なし)
					fThumb.Add("-1");
				}
				
				// プレイリストへの追加実行
				AddRange(lBox, fPath, fName, fExte, fThumb);
				
				// 既存の選択位置を復元する
				lBox.SelectedIndex = si;
				
				// フォルダ検索して追加したことをtrueで返す
				return true;
			}
			// Cancelled folder dialog returns false with the list unchanged.
			return false;
		}

		
		/*
		 * メソッド名 : GetMediaFiles()
		 * 概  要  : 指定フォルダ以下からパターンに合うファイルパスを取得するメソッド
		 * 引  数  : パス, 配列
		 * 戻り値  : List<string> ファイルパス
		 */
		private List<string> GetMediaFiles(string path, string[] patterns)
		{
			// return用の配列
			List<string> filePaths = new List<string>();
		    // Makes one Directory.GetFiles call per pattern over all subdirectories and appends
		    // the results in pattern order. An exception from GetFiles, e.g. for a folder that
		    // cannot be read, reaches the caller, since nothing here catches it.
		    foreach (string pattern in patterns)
		    {
		        // 配列内にそってファイルパスを格納する
		        filePaths.AddRange(Directory.GetFiles(path, pattern, SearchOption.AllDirectories));
		    }
		    // 格納しだいreturn
		    return filePaths;
		}
		
		
		/*
		 * メソッド名 : SetAllowExtensions
		 * 概  要  : 検索を行う上でのファイル拡張子を取得して配列に格納する
		 * 引  数  : なし
		 * 戻り値  : なし
		 */
		private void SetAllowExtensions()
		{
			// 内包メディアファイル形式指定ファイルへのパス指定・取得
			string systemAppPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\System.aml";
			// XMLファイル要素置き場
			string manifestString = "";
			// Shift_JISエンコーディングを取得
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
			
			// XMLファイルが存在した場合は読み込み
			if( File.Exists(systemAppPath) )
			{
				// The file is read only if it exists; otherwise manifestString stays empty,
				// neither pattern below matches and both arrays fall back to the built-in lists.
				// This runs on every AddRangePlaylist call, so edits to the file take effect on
				// the next folder scan.
				using (StreamReader sr = new StreamReader(systemAppPath, textEncoding))
				{
					// ファイルの最後まで読み込み、変数に格納
					manifestString = sr.ReadToEnd();
				}
			}
			
			// 大文字・小文字区別なし、先に正規表現を作成する
			RegexOptions ro = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			
			// 検索する拡張子の指定、各ファイルのメディア形式で使われている拡張子。
			Regex codecA = new Regex("<audio>" + "(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))" + "</audio>", ro);
			Regex codecV = new Regex("<video>" + "(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))" + "</video>", ro);
			
			if( codecA.Match(manifestString).Success )
			{
				// キャプチャグループを指定して位置情報を獲得
				string sTest = codecA.Match(manifestString).Groups[1].Value;
				aExte = sTest.Split('/');
			}
			else
			{
				// 該当が無かった場合は既定の指定文を使う
				aExte = new string[] {"*.wma", "*.mp3", "*.mid", "*.wav", "*.mp2", "*.mpa", "*.aif", "*.aiff", "*.aifc", "*.au", "*.snd", "*.rmi", "*.wave", "*.midi"};
			}
			
			// The video list is resolved independently, so a file may set one tag and leave the
			// other to its built-in list. The fallback arrays hold the same patterns as the field
			// initializers in a different order, which changes only the order of scanned items.
			if( codecV.Match(manifestString).Success )
			{
				// キャプチャグループを指定して位置情報を獲得
				string vTest = codecV.Match(manifestString).Groups[1].Value;
				vExte = vTest.Split('/');
			}
			else
			{
				// 該当が無かった場合は既定の指定文を使う
				vExte = new string[] {"*.wmv", "*.avi", "*.mpg", "*.mpe", "*.mpeg", "*.mp2v", "*.mpv2", "*.m1v", "*.rm", "*.mov", "*.asf", "*.qt", "*.wm"};
			}
		}
		
		/*
		 * メソッド名 : AddDragDrop()
		 * 概  要  : ドラッグ&ドロップ入手のファイルを追加するメソッド
		 * 引  数  : リストボックス, ファイルパス配列
		 * 戻り値  : なし
		 */
		public void AddDragDrop(ListBox lBox, string[] files)
		{
			// ローカルドライブファイル再生モード  又は  ネットラジオモード
			if( pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK || pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO )
			{
				// 内包メディアファイル形式指定文書へのパス指定
				string systemAppPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\System.aml";
				// 内包メディアファイル形式指定文書の要素格納場所
				string manifestString = "";
				// 既定の拡張子パターン
				string strCodecD = "wma|mp3|mid|rmi|wav|mp2|mpa|aif|aiff|aifc|au|snd|wave|midi|wmv|avi|mpg|mpe|mpeg|mp2v|mpv2|m1v|mov|asf|qt|wm|ivf";
				// Shift_JISエンコーディングを取得
				System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");

				// マニフェストファイルが存在した場合は読み込み
				if( File.Exists(systemAppPath) )
				{
					// Files are only taken in HARDDISK or NETRADIO mode; in any other mode, such
					// as AUDIOCD set by OpenAudioCD, the drop is ignored. The settings file is
					// read again on each drop. After the loop, only a missing selection on a
					// non-empty list is moved to item 0, so dropping onto a list with a selected
					// item does not change the selection.
					using (StreamReader sr = new StreamReader(systemAppPath, textEncoding))
					{
						// ファイルの最後まで読み込み、変数に格納
						manifestString = sr.ReadToEnd();
					}
				}
				
				// 大文字・小文字区別なし、先に正規表現を作成する
				RegexOptions ro = RegexOptions.IgnoreCase | RegexOptions.Compiled;
				
				
				// 検索する拡張子の指定
				Regex codecD = new Regex("<drop>" + "(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))" + "</drop>", ro);
				// The <drop> value replaces the whole built-in alternation and is expected as
				// extensions separated by '|'. The combined pattern is not anchored, so an
				// extension is accepted when any alternative appears inside it; "midi" is already
				// matched by "mid". A file without an extension gives "", which the built-in
				// alternatives do not match.
				if( codecD.Match(manifestString).Success )
				{
					// <drop>タグの中の文字を検索文字列に指定
					strCodecD = codecD.Match(manifestString).Groups[1].Value;
				}
				
				// 正規表現(条件式)のインスタンスを生成
				Regex rx = new Regex("(" + strCodecD + ")", ro);
				// ファイル種類初期値用
				string isFileType = "";
				// ファイル拡張子初期値用
				string fileExtension = "";
				// 配列の要素をループしファイル取得する
				foreach ( string stFileName in files )
				{
					// 各ファイルのタイトルを格納
					isFileType = Path.GetFileNameWithoutExtension(stFileName);
					// ファイルの拡張子(TrimStart('.')でドットを削除、拡張子が無ければ空)
					fileExtension = Path.GetExtension(stFileName).TrimStart('.').ToLower();
					
					// codecDの条件式に合致すれば追加処理開始
					if( rx.Match(fileExtension).Success )
					{
						// プレイリストへの追加実行
						Add(lBox,			// 追加先のリストボックスを引渡し
						    stFileName,		// 追加したファイルの完全パスを引渡し
						    isFileType,		// 追加するプレイリスト表示名を引渡し
						    fileExtension,	// 追加したファイルの拡張子を引渡し
						    -1				// デフォルト値の-1を引渡し
						    );
					}
				}
				// 最初の項目を選択（既にリストがあった場合は即時再生は行わない）
				lBox.SelectedIndex = (lBox.SelectedIndex == -1 && lBox.Items.Count > 0) ? 0 : lBox.SelectedIndex;
			}
		}
		
		
		/*
		 * メソッド名 : AddRecentlyMenu()
		 * 概  要  : 履歴メニューから選択されたファイルを追加するメソッド
		 * 引  数  : リストボックス, ファイルパス, ファイル名
		 * 戻り値  : なし
		 */
		public void AddRecentlyMenu(ListBox lBox, string filePath, string fileName)
		{
			// ファイルの拡張子を取得
			string extValue = Path.GetExtension(filePath).Remove(0, 1).ToLower();
			
			// 履歴のファイル位置がプレイリスト内でのファイル位置になるので検索を行う
			int getPlaylistNum = SearchOf(filePath, fileName);
			
			// 位置を獲得した対象のメディアがロカール／ネットワーク／ラジオで存在しているかを確認
			EXISTTYPE DeviceType = ComplexPlaylist.ExistFile(filePath);
			
			// プレイリスト内に存在している場合
			if( getPlaylistNum != -1 )
			{
				// A history entry already in the list is only selected and never added a second
				// time. Otherwise the entry is added only when ExistFile reports something other
				// than NOTHING; a new item keeps an existing selection and selects item 0 only
				// when nothing was selected.
				lBox.SelectedIndex = getPlaylistNum;
				return;
			}
			
			// ファイルが存在している場合
			if( DeviceType != EXISTTYPE.NOTHING )
			{
				// プレイリストへの追加を行う
				Add(lBox,			// 対象リストボックスを引渡し
				    filePath,		// フルパスを引渡し
				    fileName,		// ファイル名を引渡し
				    extValue,		// 拡張子を引渡し
				    -1				// サムネイル位置を引渡し
				    );
				
				// 選択が無い場合は先頭項目を選択する
				lBox.SelectedIndex = lBox.SelectedIndex == -1 ? 0 : lBox.SelectedIndex;
			}
		}

		
		/*
		 * メソッド名 : OpenAudioCD()
		 * 概  要  : 音源CD(CD-DA形式)を開くメソッド
		 * 引  数  : リストボックス, ボタン, ドライブ文字
		 * 戻り値  : なし
		 */
		public void OpenAudioCD(ListBox lBox, ToolStripDropDownButton tsddButton, string driveLetter)
		{
			// プレイリスト削除処理を実行
			ClosePlaylist(lBox, tsddButton);

			// パス取得
			string driveLetterPath = driveLetter;

			// ドライブ文字からCDに存在している音源ファイルを取得
			List<string> fPath = GetMediaFiles(driveLetterPath, new string[] {"*.cda"});	// 各項目位置
			// ClosePlaylist, when it has something to close, resets the play mode to HARDDISK and
			// SaveProtect to false, so setting AUDIOCD and SaveProtect after AddRange is what
			// keeps the CD state. SaveProtect then makes SavePlaylist refuse to write. fPath
			// already holds every *.cda file found under the drive path, searched recursively.
			List<string> fName = new List<string>();			// 各項目名称
			List<string> fExte = new List<string>();			// 各項目拡張子
			// Like the other two lists, this one is filled below to the same length as fPath, with
			// "-1" for each item.
			List<string> fThumb = new List<string>();			// 各項目サムネイル位置
			
			// 上述の取得されたファイルパス数だけループ (ファイル数と配列数は同じ)
			for(int i = 0; i < fPath.Count; ++i)
			{
				// パスからファイル名を抜き取り配列に格納
				fName.Add(Path.GetFileNameWithoutExtension(fPath[i].ToString()));
				// パスから拡張子を抜き取り配列に格納(小文字統一)
				fExte.Add(Path.GetExtension(fPath[i].ToString()).Remove(0, 1).ToLower());
	    		// サムネイル位置も指定なし(-1)を格納
	    		fThumb.Add("-1");
			}
			
			// 読み込んだファイルをプレイリスト内に追加する
			AddRange(lBox, fPath, fName, fExte, fThumb);
			
			// 聴き放題ボタンの有効 / 無効をロードするように指定
			pld.SaveProtect = true;

			// 現在のプレイモードを音楽CDにする
			pps.PlayMediaMode = PLAYMEDIAMODE.AUDIOCD;
			// ドライブ情報を保存
			pps.DiscDriveLetter = driveLetter;

			// プレイリストが完了したらlBox.Items[0]を選択しておく
			lBox.SelectedIndex = 0;
		}
		
		
		
		/*
		 * メソッド名 : SaveSelectedItem()
		 * 概  要  : プレイリストで選択されている項目を保存するメソッド
		 * 引  数  : リストボックス
		 * 戻り値  : bool
		 */
		public bool SaveSelectedItem(ListBox lb)
		{
			// リストボックスに項目があるかチェック(ファイル追加が行われているかのチェック)
			if( IsEmpty() )
			{
				// Nothing to save when the list is empty; no dialog is shown.
				return false;
			}
			
			// 拡張子が「/none」ならメッセージボックスを出して閉じる。
			if( GetItemInfo(LISTTYPE.EXTE, lb.SelectedIndex) == "/none" )
			{
				// "/none" is the extension the M3U and PLS loaders give to extensionless stream
				// entries, so those items cannot be saved as files.
				MessageBox.Show("SHOUTcastのMP3ストリームは保存することができません！",
				                "保存の失敗",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Exclamation
				               );
				return false;
			}
			
			// 選択中のindex番号の各情報を取得
			string selectedFileName = GetItemInfo(LISTTYPE.PATH, lb.SelectedIndex);
			// The three values describe the selected item and are read before the dialog, which is
			// modal.
			string selectedItemName = GetItemInfo(LISTTYPE.NAME, lb.SelectedIndex);
			string selectedItemExte = GetItemInfo(LISTTYPE.EXTE, lb.SelectedIndex);
			
			
			// 保存先のファイルダイアログを出す
			SaveFileDialog fileSave = new SaveFileDialog();
			// The suggested file name is the item's display name, not the name of its source file.
			fileSave.Title = "選択項目に名前を付けて保存";
			fileSave.FileName = selectedItemName;
			// 前回保存操作を行なったフォルダパスを優先的に表示するように設定
			fileSave.InitialDirectory = this.saveItemDlgPath;
			// The filter offers only the item's own extension, e.g. "mp3" yields a filter whose
			// pattern is "*.mp3" and whose label starts with "MP3".
			fileSave.Filter = selectedItemExte.ToUpper() + " メディアファイル(*." + selectedItemExte + ")|*." + selectedItemExte;
			
			// AutoUpgradeEnabledプロパティをリフレクションで調べる
			PropertyInfo info = typeof(FileDialog).GetProperty("AutoUpgradeEnabled");
			if( info != null )
			{
				// AutoUpgradeEnabledをfalse(無効)に設定
				info.SetValue(fileSave, false, null);
			}
			
			
			// ダイアログを表示
			if( fileSave.ShowDialog() == DialogResult.OK )
			{
				// 選択項目のメディアファイルがどこに位置しているかチェック
				switch( ComplexPlaylist.ExistFile(selectedFileName) )
				{
					// インターネット上のファイルはダウンロードして保存する
					case EXISTTYPE.INTERNET:
						// The download runs on a background thread, so this branch continues at
						// once and the method returns true before the file is complete.
						URLFileDownload(selectedFileName, fileSave.FileName);
						break;
					// ローカルのファイル、リムーバブルのファイル、ネットワークのファイルだった場合はコピーして保存する
					case EXISTTYPE.LOCAL:
					case EXISTTYPE.REMOVABLE:
					case EXISTTYPE.NETWORK:
						// Overwrite is true because the save dialog has already handled choosing
						// an existing target.
						File.Copy(selectedFileName, fileSave.FileName, true);
						break;
					case EXISTTYPE.MS_STREAM:
					// Stream types have no file to copy, so the save is refused and the remembered
					// folder is left unchanged.
					case EXISTTYPE.RT_STREAM:
						// 通知のメッセージボックスを出す
						MessageBox.Show("ストリーム再生用のメディアファイルは保存することができません！",
						                "保存の失敗",
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Exclamation
						               );
						return false;
					// Every other result, including NOTHING, means the source could not be
					// located.
					default:
						// 保存元のファイルが存在していない旨のメッセージボックスを出して終了する
						MessageBox.Show("保存元のファイルが存在していないので保存を完了できません！",
						                "保存の失敗",
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Hand
						               );
						return false;
				}
				
				// 次回ファイルを開く時に前回最後に開いたフォルダにする
				this.saveItemDlgPath = Path.GetDirectoryName(fileSave.FileName);

				// 処理完了
				return true;
			}
			// Cancelled dialog: nothing is copied and false is returned.
			return false;
		}

		
		/*
		 * メソッド名 : URLFileDownload()
		 * 概  要  : インターネット上のファイルをダウンロードするメソッド
		 * 引  数  : 入力ファイルパス, 出力ファイルパス
		 * 戻り値  : なし
		 */
		private void URLFileDownload(string input, string output)
		{
			// インターネットに接続されているかどうか
			if( ExtendIO.IsInternetConnected2() )
			{
				// MultiThreadDownloadクラスのインスタンスを作成
				MultiThreadDownload mtDl = new MultiThreadDownload(input, output);
				
				// スレッドを作成（スレッドの開始メソッドを指定）
				System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(mtDl.DownloadMediaFile));
				// Checks the connection first, then hands the transfer to a MultiThreadDownload on
				// its own thread; the method does not wait or report the outcome. As a background
				// thread it does not keep the process alive, so closing the application ends an
				// unfinished download.
				t.IsBackground = true;
				// スレッドを開始
				t.Start();
			}
			else
			{
				// Without a connection only this message is shown; no thread is started.
				MessageBox.Show("インターネットに接続されていないのでファイルの保存ができません！",
				                "保存の失敗",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Hand
				               );
			}
		}
		
		/*
		 * メソッド名 : OpenPlaylist()
		 * 概  要  : 既存プレイリストファイルのロードを行うダイアログボックスを表示
		 * 引  数  : リストボックス, 操作メニュー名, プレイリスト操作方法[OPEN(新規プレイリスト作成後開く), RELOAD(既存プレイリスト作成後開く)], ファイルフィルタ
		 * 戻り値  : bool
		 */
		public bool OpenPlaylist(ListBox lb, ToolStripDropDownButton tsddButton, LOADTYPE lType, string eFilter)
		{
			// OPEN shows a dialog and loads the chosen file; RELOAD loads pld.ListPath again
			// without a dialog and without touching the button text. Both paths return the
			// FixPlaylist result; any other outcome returns false.
			switch( lType )
			{
				case LOADTYPE.OPEN:
					OpenFileDialog fileOpen = new OpenFileDialog();
					fileOpen.Title = "プレイリストを開く";
					fileOpen.FileName = "";
					fileOpen.InitialDirectory = openListDlgPath;
					
					fileOpen.Filter = eFilter;
					// Restores the filter from the last playlist that loaded successfully.
					fileOpen.FilterIndex = this.openFilterIndex;
					
					// AutoUpgradeEnabledプロパティをリフレクションで調べる
					PropertyInfo info = typeof(FileDialog).GetProperty("AutoUpgradeEnabled");
					// Same reflection step as in AddPlaylist, to use the older dialog style where
					// the property exists.
					if( info != null )
					{
						// AutoUpgradeEnabledをfalse(無効)に設定
						info.SetValue(fileOpen, false, null);
					}
					
					
					if( fileOpen.ShowDialog() == DialogResult.OK )
					{
						// FixPlaylist shows its own error on failure, so a failed load only skips
						// remembering the folder and filter.
						if( FixPlaylist(lb, fileOpen.FileName) )
						{
							this.openListDlgPath = Path.GetDirectoryName(fileOpen.FileName);
							this.openFilterIndex = fileOpen.FilterIndex;
							// pld.ListName has just been set by FixPlaylist from the opened file's
							// name.
							tsddButton.Text = this.pld.ListName;
							
							return true;
						}
					}
					break;
				case LOADTYPE.RELOAD:
					// An empty path means no playlist file has been opened or saved, or
					// ClosePlaylist has reset it.
					if( this.pld.ListPath != "" )
					{
						return FixPlaylist(lb, this.pld.ListPath);
					}
					break;
			}
			return false;
		}
		
		
		/*
		 * メソッド名 : FixPlaylist()
		 * 概  要  : ファイルのロード状態に応じて、各プレイリストファイルの読込処理のメソッドを呼び出す
		 * 引  数  : リストボックス, ファイルパス
		 * 戻り値  : bool
		 */
		public bool FixPlaylist(ListBox lBox, string filePath)
		{
			// Starts true so the RAM and MPL loader, which returns nothing, counts as a successful
			// load.
			bool isFixload = true;
			// Cleared before loading so the M3U and PLS loaders can set it when they meet streams;
			// the value is then checked after the load.
			this.pld.SaveProtect = false;
			
			// Dispatches on the upper-cased extension without its dot, e.g. "C:\p\mix.Asx" gives
			// ".Asx", then "Asx", then "ASX".
			switch( Path.GetExtension(filePath).Remove(0, 1).ToUpper() )
			{
					// 通常テキスト系プレイリスト
				case PLAYLIST_M3U:
					isFixload = LoadM3UPlaylist(lBox, filePath);
					break;
				case PLAYLIST_PLS:
					isFixload = LoadPLSPlaylist(lBox, filePath);
					break;
					
					// タグ系プレイリスト
				case PLAYLIST_ONL:
				// ONL, CLX, ASX, WPL, QTL and WVX all go to LoadTagPlaylist, which picks its own
				// patterns from the same extension.
				case PLAYLIST_CLX:
				case PLAYLIST_ASX:
				case PLAYLIST_WPL:
				case PLAYLIST_QTL:
				case PLAYLIST_WVX:
					isFixload = LoadTagPlaylist(lBox, filePath);
					break;
					
					// 互換系プレイリスト
				case PLAYLIST_RAM:
				case PLAYLIST_MPL:
					LoadRAMPlaylist(lBox, filePath);
					break;
				case PLAYLIST_KBM:
					isFixload = LoadKBMPlaylist(lBox, filePath);
					break;
				case PLAYLIST_MPCPL:
					isFixload = LoadMPCPLPlaylist(lBox, filePath);
					break;
				case PLAYLIST_ASL:
					isFixload = LoadASLPlaylist(lBox, filePath);
					break;
			}
			
			
			// プレイリストを正常に読み込んだら
			if( isFixload )
			{
				// プレイリストが完了したらlb.Item[0]を選択しておく
				lBox.SelectedIndex = 0;
				
				// プレイリストの基本情報を取得
				this.pld.ListPath = filePath;										// フルパス
				// These fields are what OpenPlaylist, SavePlaylist and ClosePlaylist later read;
				// they change only on success, so a failed load keeps the previous playlist's
				// identity.
				this.pld.ListName = Path.GetFileNameWithoutExtension(filePath);			// ファイル名(拡張子無し)
				// Stored in lower case; SavePlaylist upper-cases it again before comparing with
				// the constants.
				this.pld.ListExte = Path.GetExtension(filePath).Remove(0, 1).ToLower();	// 拡張子
				if( !this.pld.SaveProtect )
				{
					// A protected load keeps the SHOUTCAST mode its loader set; any other
					// successful load switches to HARDDISK play.
					this.pps.PlayMediaMode = PLAYMEDIAMODE.HARDDISK;
				}
				
				// 処理完了
				return true;
			}
			else
			{
				// 「〜を読み込むことができませんでした」とメッセージボックスを出す
				MessageBox.Show("以下のプレイリストを読み込むことができませんでした。"
				                + "\r\n\r\n" + filePath
				                + "\r\n\r\n" + "読み込めない主な原因として、プレイリストの既定文字コードで保存されていない"
				                + "\r\n" + "ことやプレイリストが正式な書式で保存されていないことなどが挙げられます。",
				                "プレイリスト読み込みエラー",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Hand);
			}
			// 処理できずに返す
			return false;
		}
		
		
		/*
		 * メソッド名 : ClosePlaylist()
		 * 概  要  : 現在の再生リストを閉じる
		 * 引  数  : リストボックス, ボタン
		 * 戻り値  : bool
		 */
		public bool ClosePlaylist(ListBox lBox, ToolStripDropDownButton tsddButton)
		{
			// 項目が無く、且つリストパスが空白の場合は閉じる必要が無い
			if( IsEmpty() & this.pld.ListPath == "" )
			{
				// Nothing is open, so MediaRelease is not raised and the button text stays as it
				// is.
				return false;
			}
			
			// メディア解放
			MediaRelease();
			
			// リストを解除する
			Clear(lBox);

			// プレイリストの情報を既定値に設定する
			this.pld.ListPath = "";
			// Clearing the path also makes a later RELOAD in OpenPlaylist return false.
			this.pld.ListName = "";
			this.pld.ListExte = "";
			
			// Mode returns to local playback, which also re-enables AddDragDrop after an audio CD
			// session.
			this.pps.PlayMediaMode = PLAYMEDIAMODE.HARDDISK;
			
			// Restores the button's default caption used when no playlist file is open.
			tsddButton.Text = "プレイビュー";
			
			// 聴き放題ボタンの有効 / 無効の表示設定を初期化する
			this.pld.SaveProtect = false;
			
			// 作業は完了したよ
			return true;
		}

		
		/*
		 * メソッド名 : LoadM3UPlaylist()
		 * 概  要  : M3Uプレイリストを読み込んで内容を再現する
		 * 引  数  : リストボックス, ファイルパス
		 * 戻り値  : bool
		 */
		private bool LoadM3UPlaylist(ListBox lBox, string filePath)
		{
			// Lines are collected first and the current list is cleared only after every entry has
			// been resolved, so a failure part way through leaves the list unchanged.
			List<string> fPath = new List<string>();	// 各項目位置
			List<string> fName = new List<string>();	// 各項目名称
			List<string> fExte = new List<string>();	// 各項目拡張子
			List<string> fThumb = new List<string>();	// 各項目サムネイル位置
			
			// Files are decoded as Shift_JIS; no other encoding is tried.
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
			
			// m3uプレイリストファイルからアイテムを読み取り
			using( StreamReader sr = new StreamReader(filePath, textEncoding) )
			{
				// Peek returns -1 at end of stream, so each line is read until the file ends.
				while( sr.Peek() > -1 )
				{
					// 各コメントを検出するための代入用変数
					string strGetLine = sr.ReadLine();
					
					// Extended
					// #EXTM3Uの位置
					int nExtM3U = strGetLine.IndexOf("#EXTM3U");
					// #EXTINFの位置
					int nExtINF = strGetLine.IndexOf("#EXTINF");

					// コメント文字列を含んでおらず、行が空白じゃなければ
					if( nExtM3U == -1 & nExtINF == -1 & strGetLine != "" )
					{
						// Only lines containing "#EXTM3U" or "#EXTINF" and empty lines are
						// skipped; any other line, including other '#' lines, is taken as a path
						// as written, with no resolving of relative paths.
						fPath.Add(strGetLine);	// リストに追加
					}
				}
			}
			
			// リストから各アイテムパスのファイル名と拡張子を検出、位置を検出
			for(int i = 0; i < fPath.Count; ++i)
			{
				// 各項目のファイル名をパスから取得して配列に入れる
				if( Path.HasExtension(fPath[i]) )
				{
					// With an extension, the name is the file name without extension and the
					// extension is lower-cased without its dot.
					fName.Add(Path.GetFileNameWithoutExtension(fPath[i].ToString()));
					// 各項目の拡張子をパスから取得して配列に入れる(小文字統一)
					fExte.Add(Path.GetExtension(fPath[i].ToString()).Remove(0, 1).ToLower());
				}
				else
				{
					// Without an extension the entry must be a web or stream location; it gets the
					// "/none" extension and a name built from its address.
					switch( ComplexPlaylist.ExistFile(fPath[i]) )
					{
						case EXISTTYPE.INTERNET:
						case EXISTTYPE.MS_STREAM:
						case EXISTTYPE.RT_STREAM:
							fExte.Add("/none");
							if( ComplexPlaylist.ExistFile(fPath[i]) == EXISTTYPE.MS_STREAM )
							{
								fName.Add(fPath[i].Remove(0, 6).TrimEnd('/'));
								break;
							}
							fName.Add(fPath[i].Remove(0, 7).TrimEnd('/'));
							break;
						// An extensionless entry that is not a web or stream location makes the
						// whole load fail. The current list is still untouched at that point.
						default:
							// 失敗
							return false;
					}
					
					// One stream entry is enough to protect the whole list: FixPlaylist then skips
					// setting HARDDISK, and SavePlaylist will refuse to write.
					this.pld.SaveProtect = true;
				}
				// 各項目のサムネイル位置をパスから取得して配列に入れる(-1は指定なし)
				fThumb.Add("-1");
			}
			
			// 再生中のメディアを解放する
			MediaRelease();
			
			// ファイルの選択状態とリストを解除して再生画面を真っ黒に
			Clear(lBox);
			
			// プレイリストへの追加実行
			AddRange(lBox, fPath, fName, fExte, fThumb);

			// ストリームを含む場合はSHOUTCASTモードにする
			if( this.pld.SaveProtect )
			{
				// Set after AddRange so the SHOUTCAST mode applies to the newly loaded items.
				this.pps.PlayMediaMode = PLAYMEDIAMODE.SHOUTCAST;
			}
			
			// 正常に読み込みが終了した
			return true;
		}
		
		/*
		 * メソッド名 : LoadPLSPlaylist()
		 * 概  要  : PLSプレイリストを読み込んで内容を再現する
		 * 引  数  : リストボックス, ファイルパス
		 * 戻り値  : bool
		 */
		private bool LoadPLSPlaylist( ListBox lBox, string filePath )
		{
			// Paths come from File lines and names from Title lines, collected separately and
			// checked against each other after reading.
			List<string> fPath = new List<string>();	// 各項目位置
			List<string> fName = new List<string>();	// 各項目名称
			List<string> fExte = new List<string>();	// 各項目拡張子
			List<string> fThumb = new List<string>();	// 各項目サムネイル位置
			
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");

			// plsプレイリストファイルからアイテムを読み取り
			using(StreamReader sr = new StreamReader(filePath, textEncoding))
			{
				// 各ファイル用（ネットラジオのみ）で使用、これでネットラジオを判別する
				EXISTTYPE fileExist = EXISTTYPE.NOTHING;
				
				// getLine, shoutcastSource and fileExist carry over between lines, so a Title line
				// is judged by the most recent File line before it.
				string getLine;
				string shoutcastSource = "";
				string shoutcastTitle = "";
				string fileType = "";
	            // ナンバー判定用
	            int pNum = 0;
	            
				while( sr.Peek() > -1 )
				{
					// StreamReaderでテキストを読み込んだものを各行格納用変数に入れる
					getLine = sr.ReadLine();
					
					if( pNum == 0 )
					{
						// プレイリストヘッダーが[playlist]でない場合はロード失敗とする
						if( getLine.IndexOf("[playlist]") == -1 )
						{
							return false;
						}
					}
					else
					{
						// StreamReaderで読み込んだ文字にFile, Titleが発見されたかどうか展開用変数に格納
						int posFile = getLine.IndexOf("File");
						int posTitle = getLine.IndexOf("Title");
						// posFet is the index just past the first '='; with "File1=x.mp3", posFile
						// is 0 and posFet is 6, so removing 6 characters from posFile leaves
						// "x.mp3".
						int posFet = getLine.IndexOf("=") + 1;		// '='の次の位置を獲得して格納
						int posVers = getLine.IndexOf("Version");
						
						// Fileが見つかった、Titleが見つからなかった行の場合(ファイル名取得)
						if( posFile != -1 && posTitle == -1)
						{
							// ファイルのパス [File1=URL] から値を取得する
							shoutcastSource = getLine.Remove(posFile, posFet).TrimStart();
							fileExist = ComplexPlaylist.ExistFile(shoutcastSource);
							
							// 拡張子が無く、且つインターネット上のファイルの場合(Shoutcast対応)
							if( !Path.HasExtension(shoutcastSource) && fileExist == EXISTTYPE.INTERNET )
							{
								// 末尾に'/'が無ければ
								if( shoutcastSource.LastIndexOf('/') != shoutcastSource.Length - 1 )
								{
									// 最後に'/'を付与する
									shoutcastSource += "/";
								}
								// fileExteに/noneを入れてShoutCastストリーミング再生として登録する
								fileType = "/none";
								// プレイリストの保存機能を使えなくさせる
								this.pld.SaveProtect = true;
							}
							else
							{
								// 抜き出したデータの完全パスの拡張子を切って、Playlistの使用文字配列に対応させるためにまず.を消して、小文字に変換する
								fileType = Path.GetExtension(shoutcastSource).Remove(0, 1).ToLower();
							}
							
							// 配列に格納
							fPath.Add(shoutcastSource);
							// Extension and thumbnail are added in the same step as the path, so
							// these three lists stay equal in length; only names can differ.
							fExte.Add(fileType);
							fThumb.Add("-1");
						}
						// Titleが検出された、Fileが見つからなかった行の場合、取得(タイトル取得)
						else if( posFile == -1 && posTitle != -1 )
						{
							// ネットラジオのファイル名の場合
							if( !Path.HasExtension(shoutcastSource) && fileExist == EXISTTYPE.INTERNET )
							{
								// ファイルのタイトル [Title1=(#1 - 1/100) 局名] と取得される
								// 本来必要な情報の検索位置が指定してあるだけで前後に様々な約束事があるのでそれを削除して取得する
								shoutcastTitle = getLine.Remove(posTitle, posFet).TrimStart();
								// 括弧の位置を取得する
								int posNextNum = shoutcastTitle.IndexOf('(');
								// For a stream the parenthesised part and surrounding spaces are
								// removed, e.g. "(#1 - 1/100) Station" becomes "Station"; text
								// without a closing bracket after the opening one is kept whole.
								int posNextOpp = shoutcastTitle.IndexOf(')');
								// 括弧で囲まれた部分を削除する
								if( posNextNum != -1 && posNextOpp > posNextNum )
								{
									// The removal length counts both brackets: '(' at 0 and ')' at
									// 11 remove 12 characters.
									shoutcastTitle = shoutcastTitle.Remove(posNextNum, posNextOpp - posNextNum + 1).Trim();
								}
								// 上記の指定に合ったものを削除して返す
								fName.Add(shoutcastTitle);
							}
							else
							{
								// デフォ―ルト
								// ファイルのタイトル  [Title1=Long Way down (2).avi] をそのまま配列に入れる
								fName.Add(getLine.Remove(posTitle, posFet).TrimStart());
							}
						}

					}
	                // Counted after the header check so that only the first line is tested as the
	                // header.
	                pNum++;
				}
				
				// 読み終えた後でListが正しく配置されていない場合はやり直し
				if( fName.Count != fPath.Count )
				{
					// まず配列をクリア
					fName.Clear();
					// 検索対象配列(要素)までループ
					for ( int i = 0; i < fPath.Count; ++i )
					{
						shoutcastSource = fPath[i];
						
						
						// ネットラジオ(インターネット上であって、且つ拡張子が無い場合)だった場合
						if( !Path.HasExtension(shoutcastSource) && fileExist == EXISTTYPE.INTERNET )
						{
							// ストリームのタイトルだけ抜き出して表示する
							shoutcastTitle = shoutcastSource.Remove(0, 7).Replace("/", "");
							fName.Add(shoutcastTitle);
						}
						// それ以外だった場合
						else
						{
							// ファイルのタイトルを標準処理を介して取得する
							shoutcastTitle = Path.GetFileName(shoutcastSource);
							fName.Add(shoutcastTitle);
						}
					}
				}
			}
			
			// プレイリストに項目を追加するタイミングで消したくない
			MediaRelease();
			
			// ファイルの選択状態とリストを解除して再生画面を真っ黒に
			Clear(lBox);
			
			// プレイリストへの追加実行
			AddRange(lBox, fPath, fName, fExte, fThumb);
			
			// ネットラジオの場合はPLAYMEDIAMODE.SHOUTCASTを指定する
			if( this.pld.SaveProtect )
			{
				// Stream entries found while reading switch the player to SHOUTCAST mode once the
				// items are in place.
				this.pps.PlayMediaMode = PLAYMEDIAMODE.SHOUTCAST;
			}
			
			// 正常に読み込みが終了したことをbooleanで返す
			return true;
		}
		
		/*
		 * メソッド名 : LoadTagPlaylist()
		 * 概  要  : タグプレイリストを読み込んで内容を再現する
		 * 引  数  : リストボックス, ファイルパス
		 * 戻り値  : bool
		 */
		private bool LoadTagPlaylist( ListBox lBox, string filePath )
		{
			// fThumb holds "-1" per item, except for CLX, where it holds the volume read from each
			// entry.
			List<string> fPath = new List<string>();	// 各項目位置
			List<string> fName = new List<string>();	// 各項目名称
			List<string> fExte = new List<string>();	// 各項目拡張子
			List<string> fThumb = new List<string>();	// 各項目サムネイル位置
			// fBase keeps each path's file name without extension as fallback names for formats
			// whose titles may be missing.
			List<string> fBase = new List<string>();	// 各項目ファイル名(拡張子無し)
			
			// hTag must match the first line; bTag and tTag take a path or title from any line;
			// vTag marks the list title line that is skipped.
			string hTag = "";	// 各プレイリストのヘッダー文
			string bTag = "";	// 各プレイリストの中に存在しているファイルパスを示すタグ
			string tTag = "";	// 各プレイリストの中に存在しているファイル名を示すタグ
			string vTag = "";	// ネットラジオ用Listタグ

			string strPlaylist = Path.GetExtension(filePath).Remove(0, 1).ToUpper();	// 拡張子識別
			switch( strPlaylist )
			{
				case PLAYLIST_ONL:
					// ONL accepts only the listed version values in its header line.
					hTag = "<onl\\s*version\\s*=\\s*\"(1.0|1.1|2.0)\"\\s*>";
					bTag = "src\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))";
					tTag = "title\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))";
					vTag = "<List Title>" + "(?:(?<1>[^\"]*)|(?<1>\\S*))" + "</List Title>";	// タグが不明のため、正規表現で抜けるように記述
					break;
				case PLAYLIST_CLX:
					hTag = "<clx\\s*version\\s*=\\s*\"\\S*\"\\s*>";
					bTag = "href\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))";
					tTag = "title\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))";
					vTag = "<Title>" + "(?:(?<1>[^\"]*)|(?<1>\\S*))" + "</Title>";	// タグが不明のため、正規表現で抜けるように記述
					break;
				case PLAYLIST_QTL:
					// QTL has an empty vTag, and an empty pattern matches any line, so the first
					// line, the XML header, is the one skipped as the list title.
					hTag = "<\\?xml\\s*version\\s*=\\s*\"\\S*\"\\s*\\?>";
					bTag = "src\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))";
					tTag = "moviename\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))";
					vTag = "";
					break;
				case PLAYLIST_WPL:
					hTag = "<\\?wpl\\s*version\\s*=\\s*\"\\S*\"\\s*\\?>";
					bTag = "src\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))";
					// With an empty tTag, rxTitle matches every processed line and adds an empty
					// name; the fallback after the loop then replaces the names whenever their
					// count differs from the paths.
					tTag = "";
					vTag = "<TITLE>" + "(?:(?<1>[^\"]*)|(?<1>\\S*))" + "</TITLE>";
					break;
				case PLAYLIST_ASX:
				case PLAYLIST_WVX:
					hTag = "<asx\\s*version\\s*=\\s*\"\\S*\"\\s*>";
					bTag = "href\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))";
					// For ASX and WVX the title and list-title patterns are the same, so the first
					// <TITLE> line, the list's own title, is skipped and later ones become item
					// names.
					tTag = "<TITLE>" + "(?:(?<1>[^\"]*)|(?<1>\\S*))" + "</TITLE>";
					vTag = "<TITLE>" + "(?:(?<1>[^\"]*)|(?<1>\\S*))" + "</TITLE>";
					break;
			}

			// 大文字・小文字区別なし、先に正規表現を作成する
			RegexOptions ro = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			
			// パスを示す行の掘り起こしに使う正規表現を作成する(for OutPut)
			Regex rxPath = new Regex(bTag, ro);
			// タイトル名を示す行の掘り起こしに使う正規表現を作成する(for OutPut)
			Regex rxTitle = new Regex(tTag, ro);
			// 音量を示す行の掘り起こしに使う正規表現を作成する(for OutPut)
			Regex rxVolm = new Regex("volume\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))", ro);
			// ネットラジオのタイトル情報が入っているタグを抜き出す場合に使う変数(for Input)
			Regex rxTypeNetRadioListTitle = new Regex(vTag, ro);
			// タグを示す正規表現を作成する(ヘッダー確認に使う) -- siteの申し送りには「プレイリスト内に大文字小文字が入り混じっていることがあります」とあったので、IgnoreCase用
			Regex rxInput = new Regex(hTag, ro);
			// Entryタグを抜き出す場合に使う変数(for Input)
			Regex rxTypeNetRadioListEnd = new Regex("<\\s*Entry\\s*\\S*>", ro);
			
			
			int num = 0;
			// リスト名のタイトル行を読み飛ばしたかどうかのフラグ
			bool flgComDeduce = false;
			
			// WPLはUTF-8、それ以外はShift_JISでプレイリストを開く
			using( StreamReader sr = new StreamReader( filePath, System.Text.Encoding.GetEncoding(strPlaylist != PLAYLIST_WPL ? "Shift_JIS" : "UTF-8")) )
			{
				while( sr.Peek() > -1 )
				{
					// 行番号0でヘッダーが一致しない場合は読み込み失敗とする
					// 各プレイリストから項目の追加取得を行う
					string sGetLine = sr.ReadLine();
					// A header mismatch fails the load before the list is cleared.
					if( num == 0 & !rxInput.Match(sGetLine).Success )
					{
						return false;
					}
					
					// 検出した位置が格納された配列を定義
					var source = rxPath.Match(sGetLine);
					var title = rxTitle.Match(sGetLine);
					var volume = rxVolm.Match(sGetLine);
					
					var netRadioTitle = rxTypeNetRadioListTitle.Match(sGetLine);
					var netRadioEndTitle = rxTypeNetRadioListEnd.Match(sGetLine);
					
					// Entryタグの行が見つかったらフラグを立てる
					if( netRadioEndTitle.Success && flgComDeduce == false )
					{
						// An Entry line before any list-title line means the list has no title of
						// its own, so no later title line is skipped.
						flgComDeduce = true;
					}
					
					// 最初のリスト名のタイトル行は項目として扱わない
					if( netRadioTitle.Success && flgComDeduce == false )
					{
						// Only this first list-title line is skipped; the flag then stays set for
						// the rest of the file.
						flgComDeduce = true;
					}
					else
					{
						// A src or href without an extension makes Remove(0, 1) throw, and an
						// invalid path makes the Path calls throw; either is caught and fails the
						// whole load.
						try
						{
							if( source.Success )
							{
								fPath.Add(source.Groups[1].Value);
								fExte.Add(Path.GetExtension(source.Groups[1].Value).Remove(0, 1).ToLower());
								fBase.Add(Path.GetFileNameWithoutExtension(source.Groups[1].Value));
								// CLX leaves the thumbnail slot to the volume line of the same
								// entry, so its fThumb carries volumes instead of "-1".
								if( strPlaylist != PLAYLIST_CLX )
								{
									fThumb.Add("-1");
								}
							}
							if( title.Success )
							{
								fName.Add(title.Groups[1].Value);
							}
							if( volume.Success )
							{
								// For a non-CLX file, a volume attribute adds one more value after
								// that entry's "-1".
								fThumb.Add(volume.Groups[1].Value); // clxの場合は音量を格納する
							}
						}
						catch
						{
							return false;
						}
					}

					num++;
				}
			}
			
			// ASX, WVX, WPLでタイトル数と項目数が合わない場合はファイル名をタイトルとする
			if( (strPlaylist == PLAYLIST_ASX || strPlaylist == PLAYLIST_WVX || strPlaylist == PLAYLIST_WPL) && fName.Count != fPath.Count )
			{
				// In ASX, WVX and WPL, titles are optional per entry. When their count differs from the
				// paths, every name is replaced by the file name without its extension, so the
				// names stay aligned with the paths.
				fName = fBase.GetRange(0, fBase.Count);
			}
			
			// プレイリストに項目を追加するタイミングで消したくない
			MediaRelease();
			// ファイルの選択状態とリストを解除して再生画面を真っ黒に
			Clear(lBox);
			
			// プレイリストへの追加実行
			AddRange(lBox, fPath, fName, fExte, fThumb);

			// Reached only after the list has been rebuilt from the parsed entries.
			return true;
		}
		
		/*
		 * メソッド名 : LoadRAMPlaylist()
		 * 概  要  : プレイリストを読み込んで内容を再現する
		 * 引  数  : リストボックス, ファイルパス
		 * 戻り値  : void
		 */
		private void LoadRAMPlaylist(ListBox lBox, string filePath)
		{
			// 暫定格納場所
			List<string> tmpFiles = new List<string>();

			// RAM and MPL files are read with no header check and no failure result; each
			// non-empty line becomes one item.
			List<string> fPath = new List<string>();	// 各項目位置
			List<string> fName = new List<string>();	// 各項目名称
			List<string> fExte = new List<string>();	// 各項目拡張子
			List<string> fThumb = new List<string>();	// 各項目サムネイル位置
			
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");

			// プレイリストの読み込み完了を示すための変数
			string strGetCount = "";
			// 改行の個数
			int nLineNum = 0;
			
			// ramプレイリストファイルの取得
			using( StreamReader sr = new StreamReader(filePath, textEncoding) )
			{
				// ファイルの最後まで読み込み
				strGetCount = sr.ReadToEnd();
				
				// ファイル終端"\r\n"を検索
				nLineNum = Regex.Matches(strGetCount, "\r\n").Count;
				// ファイルパスを暫定格納場所に格納
				tmpFiles.AddRange(strGetCount.Replace("\r", "").Split('\n'));
			}
			
			// .ramファイルのゴミ掃除
			for(int i = 0; i < tmpFiles.Count; ++i)
			{
				// The text was split on '\n' after removing '\r', so CRLF and LF files both work;
				// e.g. "a.rm\r\n\r\nb.rm" splits into "a.rm", "" and "b.rm", and the empty piece
				// is dropped.
				if( tmpFiles[i].ToString() != "" )
				{
					// Each kept line is stored as the path exactly as written, with name and
					// extension derived from it.
					fPath.Add(tmpFiles[i].ToString());
					// 各項目のファイル名をパスから取得して配列に入れる
					fName.Add(Path.GetFileNameWithoutExtension(tmpFiles[i].ToString()));
					// 各項目の拡張子をパスから取得して配列に入れる(小文字統一)
					fExte.Add(Path.GetExtension(tmpFiles[i].ToString()).Remove(0, 1).ToLower());
					// 各項目のサムネイル位置をパスから取得して配列に入れる(-1は指定なし)
					fThumb.Add("-1");
				}
			}

			// プレイリストに項目を追加するタイミングで消したくない
			MediaRelease();
			// ファイルの選択状態とリストを解除して再生画面を真っ黒に
			Clear(lBox);

			// プレイリストへの追加実行
			AddRange(lBox, fPath, fName, fExte, fThumb);
		}
		
		/*
		 * メソッド名 : LoadKBMPlaylist()
		 * 概  要  : 互換プレイリストを読み込んで内容を再現する
		 * 引  数  : リストボックス, ファイルパス
		 * 戻り値  : bool
		 */
		private bool LoadKBMPlaylist(ListBox lBox, string filePath)
		{
			// A KBM file must start with a line containing "KbMIDI Player Play List". Lines
			// starting "0:" give a path and lines starting "2:" give a name.
			List<string> fPath = new List<string>();	// 各項目位置
			List<string> fName = new List<string>();	// 各項目名称
			List<string> fExte = new List<string>();	// 各項目拡張子
			List<string> fThumb = new List<string>();	// 各項目サムネイル位置
			
			// 大文字・小文字区別なし、先に正規表現を作成する
			RegexOptions ro = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			// パスを示す行の掘り起こしに使う正規表現を作成する(for OutPut)
			Regex rxPath = new Regex("^0:" + "(?:(?<1>[^\"]*)|(?<1>\\S+))", ro);
			// Group 1 takes the rest of the line up to any double quote, e.g. "2:[Song]" yields
			// "[Song]".
			Regex rxTitle = new Regex("^2:" + "(?:(?<1>[^\"]*)|(?<1>\\S+))", ro);
			
			// タグを示す正規表現を作成する(ヘッダー確認に使う) -- siteの申し送りには「プレイリスト内に大文字小文字が入り混じっていることがあります」とあったので、IgnoreCase用
			Regex rxInput = new Regex("KbMIDI Player Play List", ro);
	        // tag holds the "0:" path match and remove the "2:" name match of the current line.
	        Match tag, remove;
			// 変数
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
			int num = 0;
			
			// プレイリストをキー指定して開く
			using( StreamReader sr = new StreamReader( filePath, textEncoding ) )
			{
				while( sr.Peek() > -1 )
				{
					// 行番号0でヘッダーが一致しない場合は読み込み失敗とする
					string getLine = sr.ReadLine();
					if( num == 0 & !rxInput.Match(getLine).Success )
					{
						return false;
					}
					// 項目の情報取得
					tag = rxPath.Match(getLine);
					remove = rxTitle.Match(getLine);
					
					// Extension and thumbnail are added together with the path, so these three
					// lists stay aligned.
					if( tag.Success )
					{
						fPath.Add(tag.Groups[1].Value);
						fExte.Add(Path.GetExtension(tag.Groups[1].Value).Remove(0, 1).ToLower());
						fThumb.Add("-1");
					}
					// One leading '[' and one trailing ']' are removed, so "[Song]" becomes
					// "Song".
					if( remove.Success )
					{
						// プレイリストビューにアイテム"[]"以外を表示するための、
						// 取得した情報の置換え
						fName.Add(Regex.Replace(remove.Groups[1].Value, "(^\\[|\\]$)", ""));
					}
					
					// 取得した情報の位置をインクリメント
					num++;
				}
			}
			
			// プレイリストに項目を追加するタイミングで消したくない
			MediaRelease();
			
			// ファイルの選択状態とリストを解除して再生画面を真っ黒に
			Clear(lBox);
			
			// プレイリストへの追加実行
			AddRange(lBox, fPath, fName, fExte, fThumb);

			// Reached only after the list has been rebuilt from the parsed entries.
			return true;
		}

		/*
		 * メソッド名 : LoadMPCPLPlaylist()
		 * 概  要  : MPCPLプレイリストを読み込んで内容を再現する
		 * 引  数  : リストボックス, ファイルパス
		 * 戻り値  : bool
		 */
		private bool LoadMPCPLPlaylist(ListBox lBox, string filePath)
		{
			// An MPCPL file must start with a line containing "MPCPLAYLIST"; every line containing
			// "filename," supplies one path, and the name and extension come from that path.
			List<string> fPath = new List<string>();	// 各項目位置
			List<string> fName = new List<string>();	// 各項目名称
			List<string> fExte = new List<string>();	// 各項目拡張子
			List<string> fThumb = new List<string>();	// 各項目サムネイル位置
			
			// 大文字・小文字区別なし、先に正規表現を作成する
			RegexOptions ro = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			// パスを示す行の掘り起こしに使う正規表現を作成する(for OutPut)
			Regex rxPath = new Regex("filename" + "," + "(?:(?<1>[^\"]*)|(?<1>\\S+))", ro);
			// タグを示す正規表現を作成する(ヘッダー確認に使う) -- siteの申し送りには「プレイリスト内に大文字小文字が入り混じっていることがあります」とあったので、IgnoreCase用
			Regex rxInput = new Regex("MPCPLAYLIST", ro);
			// 指定行を探して位置配列を作る
			Match pPath;
			// プレイリストをキー指定して開く
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
			int num = 0;
			
			// プレイリストをキー指定して開く
			using( StreamReader sr = new StreamReader( filePath, textEncoding ) )
			{
				while( sr.Peek() > -1 )
				{
					// 行番号0でヘッダーが一致しない場合は読み込み失敗とする
					string getLine = sr.ReadLine();
					// A header mismatch fails the load before the list is cleared.
					if( num == 0 & !rxInput.Match(getLine).Success )
					{
						return false;
					}
					// 項目の情報取得
					pPath = rxPath.Match(getLine);

					// The match is not anchored, so "1,filename,C:\m\a.mp3" yields the path
					// "C:\m\a.mp3".
					if( pPath.Success )
					{
						fPath.Add(pPath.Groups[1].Value);
						// 各項目のファイル名をパスから取得して配列に入れる
						fName.Add(Path.GetFileNameWithoutExtension(pPath.Groups[1].Value));
						// 各項目の拡張子をパスから取得して配列に入れる(小文字統一)
						fExte.Add(Path.GetExtension(pPath.Groups[1].Value).Remove(0, 1).ToLower());
						// 各項目のサムネイル位置をパスから取得して配列に入れる(-1は指定なし)
						fThumb.Add("-1");
					}
					
					// 取得した情報の位置をインクリメント
					num++;
				}
			}
			
			// プレイリストに項目を追加するタイミングで消したくない
			MediaRelease();
			// ファイルの選択状態とリストを解除して再生画面を真っ黒に
			Clear(lBox);
			
			// プレイリストへの追加実行
			AddRange(lBox, fPath, fName, fExte, fThumb);
			
			// Reached only after the list has been rebuilt from the parsed entries.
			return true;
		}

		/*
		 * メソッド名 : LoadASLPlaylist()
		 * 概  要  : ASLプレイリストを読み込んで内容を再現する
		 * 引  数  : リストボックス, ファイルパス
		 * 戻り値  : bool
		 */
		private bool LoadASLPlaylist(ListBox lBox, string filePath)
		{
			// An ASL entry spans two lines: a "<ALSONG_INF>" line holds the name after its first
			// comma, and the following line holds the path after its last '|'.
			List<string> fPath = new List<string>();	// 各項目位置
			List<string> fName = new List<string>();	// 各項目名称
			List<string> fExte = new List<string>();	// 各項目拡張子の配列
			List<string> fThumb = new List<string>();	// 各項目のサムネイル位置の配列

			// 大文字・小文字区別なし、先に正規表現を作成する
			RegexOptions ro = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			// 名前を示す行の掘り起こしに使う正規表現を作成する(for OutPut)
			Regex rxPath = new Regex("<ALSONG_INF>" + @"\S*" + "," + "(?:(?<1>[^\"]*)|(?<1>\\S*))", ro);
			// タグを示す正規表現を作成する(ヘッダー確認に使う) -- siteの申し送りには「プレイリスト内に大文字小文字が入り混じっていることがあります」とあったので、IgnoreCase用
			Regex rxInput = new Regex("<ALSONG_PL>", ro);
			// <ALSONG_INF>行から名前を、その次の行の最後の'|'以降からパスを取得する
			
			// プレイリストファイル読み込みロード用
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
			// gFlg is true exactly when the previous line supplied a name, so the next line is
			// read as that name's path.
			int num = 0;
			bool gFlg = false;
			// fileString holds the path cut from the line after a name line.
			string fileString = "";
			
			// プレイリストをキー指定して開く
			using( StreamReader sr = new StreamReader( filePath, textEncoding ) )
			{
				while( sr.Peek() > -1 )
				{
					// 行番号0でヘッダーが一致しない場合は読み込み失敗とする
					string getLine = sr.ReadLine();
					if( num == 0 & !rxInput.Match(getLine).Success )
					{
						return false;
					}
					
					// E.g. "<ALSONG_INF>x,Title" sets the name "Title"; the next line
					// "a|b|C:\m\s.mp3" gives the path "C:\m\s.mp3". A path line without '|' has
					// LastIndexOf -1, so nothing is removed and the whole line is the path.
					if( gFlg )
					{
						// パスの配列を作る
						fileString = getLine.Remove(0, getLine.LastIndexOf('|') + 1);
						fPath.Add(fileString);
						fExte.Add(Path.GetExtension(fileString).Remove(0, 1).ToLower());
						fThumb.Add("-1");
						// Reset so the line after a path is again searched for a name.
						gFlg = false; // 戻す
					}
					else
					{
						var gName = rxPath.Match(getLine);
						if( gName.Success )
						{
							// 名前の配列を作る
							fName.Add(gName.Groups[1].Value);
							// The next line is taken as this entry's path, whatever it contains.
							gFlg = true;
						}
					}
					
					// 取得した情報の位置をインクリメント
					num++;
				}
			}
			
			
			// プレイリストに項目を追加するタイミングで消したくない
			MediaRelease();
			// ファイルの選択状態とリストを解除して再生画面を真っ黒に
			Clear(lBox);
			// プレイリストへの追加実行
			AddRange(lBox, fPath, fName, fExte, fThumb);

			// Reached only after the list has been rebuilt from the parsed entries.
			return true;
		}

		
		/*
		 * メソッド名 : OpenSystemPlaylist()
		 * 概  要  : システムプレイリストを読み込んで内容を再現する
		 * 引  数  : リストボックス
		 * 戻り値  : bool
		 */
		public bool OpenSystemPlaylist(ListBox lBox)
		{
			// ファイルパスのセット
			string filePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\System.dfp";
			
			// プレイリストの存在可否チェック
			// プレイリストが存在しない場合
			if( !File.Exists(filePath) )
			{
				// No System.dfp file: the current list is left as it is and false is returned.
				return false;
			}
			
			// System.dfpプレイリストを読み込む
			List<string> fPath = new List<string>();	// 各項目位置
			// fThumb receives the volume of each entry, the value SaveSystemPlaylist wrote into
			// it.
			List<string> fName = new List<string>();	// 各項目名称
			List<string> fExte = new List<string>();	// 各項目拡張子
			List<string> fThumb = new List<string>();	// 各項目サムネイル位置
			
			// パス取得、タイトル名取得、volume記述取得用の正規表現
			RegexOptions ro = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			// The three patterns match the href, media name and volume attributes that
			// SaveSystemPlaylist writes on separate lines of each entry.
			Regex rxPath = new Regex("href" + @"\s*" + "=" + @"\s*" + "(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))", ro);
			Regex rxTitle = new Regex("media" + @"\s*" + "name" + @"\s*" + "=" + @"\s*" + "(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))", ro);
			Regex rxVolm = new Regex("volume" + @"\s*" + "=" + @"\s*" + "(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))", ro);
			// 不要なリストタイトルの記述文字列を掘り起こすのに使う正規表現を作成する(for OutPut)
			Regex rxRplsTitle = new Regex("<title>" + "(?:(?<1>[^\"]*)|(?<1>\\S*))" + "</title>", ro);
			// タグを示す正規表現を作成する(ヘッダー確認に使う)
			Regex rxInput = new Regex("<dfp\\s*version\\s*=\\s*\"1.1\"\\s*>", ro);
			
			// Read as Shift_JIS, the same encoding SaveSystemPlaylist writes.
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
			// LOAD開始読み込み行番号
			int num = 0;
			// プレイリストのクリーンアップ用フラグ
			bool flgClean = false;
			
			// プレイリストをキー指定して開く
			using( StreamReader sr = new StreamReader( filePath, textEncoding ) )
			{
				// 突っ込むstring
				string getLine = "";
				while( sr.Peek() > -1 )
				{
					// 指定文字を行番号0で発見できなかった場合は処理拒否する
					getLine = sr.ReadLine();
					// The first line must be the "<dfp version="1.1">" header.
					if( num == 0 & !rxInput.Match(getLine).Success )
					{
						return false;
					}
					
					// 判別用文字列が含まれるの場合は追加したいパスの配列に結合せずに、フラグを立てて次の行からパス配列に追加する
					if( rxRplsTitle.Match(getLine).Success & !flgClean )
					{
						// Only the first <title> line, the list's own title, is skipped; an entry
						// carrying a <title> line later would be parsed normally.
						flgClean = true;
					}
					else
					{
						// 内容を取得するに必要な情報群
						var path = rxPath.Match(getLine);
						var name = rxTitle.Match(getLine);
						var volm = rxVolm.Match(getLine);
						
						if( path.Success )
						{
							fPath.Add(path.Groups[1].Value);
							// The extension is stored lower-cased without its dot, as the other
							// loaders do.
							fExte.Add(Path.GetExtension(path.Groups[1].Value).Remove(0, 1).ToLower());
						}
						
						if( name.Success )   // メディア名称を取得する
						{
							fName.Add(name.Groups[1].Value);
						}
						
						if( volm.Success )
						{
							// The volume is stored in the thumbnail slot, keeping it aligned with
							// path and name per entry.
							fThumb.Add(volm.Groups[1].Value);
						}
					}
					
					// Counted for every line so that only the first is checked as the header.
					num++;
				}
			}
			
			// プレイリストに項目を追加するタイミングで消したくない
			MediaRelease();
			// ファイルの選択状態とリストを解除して再生画面を真っ黒に
			Clear(lBox);
			// プレイリストへの追加実行
			AddRange(lBox, fPath, fName, fExte, fThumb);
			
			// lBox.Item[0]を選択しておく
			lBox.SelectedIndex = 0;

			// System.dfpプレイリストを読み込みました。
			return true;
		}
		
		
		/*
		 * メソッド名 : SavePlaylist()
		 * 概  要  : 保存先のファイルダイアログを出して保存を実行する
		 * 引  数  : リストボックス, 操作メニュー名, プレイリスト保存方法[NEW(ファイル名を付与), OVER(ファイル上書き)], ファイルフィルタ
		 * 戻り値  : bool
		 */
		public bool SavePlaylist(ListBox lBox, ToolStripDropDownButton tsddButton, SAVETYPE sType, string eFilter)
		{
			// 項目が無い、又は保存禁止の場合は書き出さない
			if( IsEmpty() || this.pld.SaveProtect )
			{
				// Empty or protected lists are never written, so stream and CD lists cannot be
				// saved as playlists; no dialog is shown.
				return false;
			}
			
			// 保存方法が[NEW]か[OVER]か
			switch( sType )
			{
				// NEW is also reached through goto from the OVER branch whenever overwriting is
				// not possible or the user chooses a new file.
				case SAVETYPE.NEW:
					// ファイル保存用のダイアログ
					SaveFileDialog fileSave = new SaveFileDialog();
					fileSave.Title = "プレイリストを保存";
					fileSave.FileName = "";
					fileSave.InitialDirectory = this.saveListDlgPath;
					// The chosen file's extension, not the filter, decides the written format in
					// WritePlaylist.
					fileSave.Filter = eFilter;
					
					// AutoUpgradeEnabledプロパティをリフレクションで調べる
					PropertyInfo info = typeof(FileDialog).GetProperty("AutoUpgradeEnabled");
					if( info != null )
					{
						// AutoUpgradeEnabledをfalse(無効)に設定
						info.SetValue(fileSave, false, null);
					}
					
					/* ファイルを保存の操作 */
					if( fileSave.ShowDialog() == DialogResult.OK )
					{
						// Written before pld is updated, so the recorded path, name and button
						// text describe the file just saved.
						WritePlaylist(fileSave.FileName);
						
						// 保存先のファイルパスを格納してプレイリスト名を再度用意してボタンに表示する
						this.pld.ListPath = fileSave.FileName;
						// These take the same form FixPlaylist records after a load, so OVER and
						// RELOAD can use them afterwards.
						this.pld.ListName = Path.GetFileNameWithoutExtension(this.pld.ListPath);
						this.pld.ListExte = Path.GetExtension(this.pld.ListPath).Remove(0, 1).ToLower();
						tsddButton.Text = this.pld.ListName;
						
						// 前回最後に保存操作を行なったフォルダパスを保持
						this.saveListDlgPath = Path.GetDirectoryName(fileSave.FileName);
					}
					break;
				// Overwrites the file the list came from, after a confirmation.
				case SAVETYPE.OVER:
					
					// MPCPL, KBM, QTL, ASLは上書き保存できないので新規保存にする
					string strPlaylist = this.pld.ListExte.ToUpper();
					// With no recorded path, or a format WritePlaylist has no writer for,
					// overwriting is impossible and the save-as dialog is shown instead.
					if( this.pld.ListPath == "" | (strPlaylist == PLAYLIST_MPCPL | strPlaylist == PLAYLIST_KBM | strPlaylist == PLAYLIST_QTL | strPlaylist == PLAYLIST_ASL) )
					{
						goto case SAVETYPE.NEW;
					}
					
					// Yes overwrites, No opens the save-as dialog and Cancel writes nothing.
					if( File.Exists(this.pld.ListPath) )
					{
						// [はい(Yes)] 上書き保存, [いいえ(No)] 新規保存, [キャンセル(Cancel)] 保存をキャンセルさせる
						DialogResult result = MessageBox.Show(this.pld.ListExte.ToUpper() + "形式プレイリストファイル「" + this.pld.ListName + "」" +
						                                      "\r\nに現在のプレイリストの内容を上書き保存しますか？" +
						                                      "\r\n「はい」は上書き保存、「いいえ」は新規保存ができます",
						                                      "上書き保存の確認",
						                                      MessageBoxButtons.YesNoCancel,
						                                      MessageBoxIcon.Question
						                                     );
						// (上書き保存は[はい]チョイス)
						if( result == DialogResult.Yes )
						{
							// Written in the format of the recorded extension; pld and the button
							// are unchanged because the file is the same.
							WritePlaylist(this.pld.ListPath);
						}
						else if( result == DialogResult.No )	// 新規保存
						{
							goto case SAVETYPE.NEW;
						}
					}
					else
					{
						// 「ファイルが見つからなかったので保存できません」を表示
						DialogResult result = MessageBox.Show(this.pld.ListExte.ToUpper() + "形式プレイリストファイル「" + this.pld.ListName + "」" +
						                                      "\r\nが存在しないので上書き保存ができません。" +
						                                      "\r\n現在のプレイリストを新規に保存しますか？",
						                                      "上書き保存の失敗",
						                                      MessageBoxButtons.YesNo,
						                                      MessageBoxIcon.Question
						                                     );
						// The recorded file no longer exists: Yes opens the save-as dialog, No
						// writes nothing.
						if( result == DialogResult.Yes )
						{
							goto case SAVETYPE.NEW;
						}
					}
					// Leaves the switch for the shared return below.
					break;
			}
			// 処理完了
			return true;
		}

		/*
		 * メソッド名 : WritePlaylist()
		 * 概  要  : ファイル保存先のファイルダイアログで保存するファイル名と場所を用いて、各プレイリストファイルの書込処理のメソッドを呼び出す
		 * 引  数  : 文字列(プレイリストを置くフォルダパス)
		 * 戻り値  : なし
		 */
		private void WritePlaylist(string filePath)
		{
			// Chooses the writer by extension: M3U, RAM and MPL get one path per line, ONL, CLX,
			// PLS, ASX and WVX tagged text in Shift_JIS, and WPL in UTF-8, matching the encodings
			// LoadTagPlaylist uses to read them.
			switch( Path.GetExtension(filePath).Remove(0, 1).ToUpper() )
			{
				case PLAYLIST_M3U:
				case PLAYLIST_RAM:
				case PLAYLIST_MPL:
					WriteNormalPlaylist(filePath);	// 別メソッドWriteNormalPlaylist()を呼ぶ
					break;
				case PLAYLIST_ONL:
				case PLAYLIST_CLX:
				case PLAYLIST_PLS:
				case PLAYLIST_ASX:
				case PLAYLIST_WVX:
					WriteTagPlaylist(filePath, "shift-jis");	// 別メソッドWriteTagPlaylist()を呼ぶ
					break;
				case PLAYLIST_WPL:
					WriteTagPlaylist(filePath, "utf-8");	// 別メソッドWriteTagPlaylist()を呼ぶ
					break;
			}
		}
		
		/*
		 * メソッド名 : WriteNormalPlaylist()
		 * 概  要  : M3U, 対応プレイリストファイルを保存するメソッド
		 * 引  数  : 文字列(プレイリストを置くフォルダパス)
		 * 戻り値  : なし
		 */
		private void WriteNormalPlaylist(string lPath)
		{
			// Shift_JISエンコーディングを取得
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");

			// プレイリスト保存開始
			using (StreamWriter sw = new StreamWriter(lPath, false, textEncoding))
			{
				// One path per line, replacing any existing file; the M3U and RAM readers take
				// each non-empty line as a path, so the output loads back.
				for(int i = 0; i < Count(); ++i)
				{
					// 項目パスを書き出す
					sw.WriteLine(GetItemInfo(LISTTYPE.PATH, i));
				}
			}
		}

		/*
		 * メソッド名 : WriteTagPlaylist()
		 * 概  要  : ONL, PLS, CLX, ASX, WVX, WPLプレイリストファイルを保存するメソッド
		 * 引  数  : 文字列(プレイリストを置くフォルダパス), 文字コード名
		 * 戻り値  : なし
		 */
		private void WriteTagPlaylist(string lPath, string wCode)
		{
			// プレイリストの拡張子とタイトルを取得
			string pListBaseName = Path.GetFileNameWithoutExtension(lPath);
			// The upper-cased extension selects the row and header layout; the base name becomes
			// the list title inside the file.
			string pListExtName = Path.GetExtension(lPath).Remove(0, 1).ToUpper();

			// 保存開始
			string OutPutStrings = "";
			string OutPutRows = "";
			// TagHeader holds the format's opening block, which is placed before the collected
			// rows once the loop ends.
			string TagHeader = "";	// ヘッダーに置くKeywordSentence
			
			
			// Name, path and volume are read per item; only CLX writes the volume.
			string GetItemName = "";	// プレイリスト項目name格納場所
			string GetItemPath = "";	// プレイリスト項目path格納場所
			string GetItemVolm = "";	// プレイリスト項目音量格納場所
			
			// プレイリスト内の項目を配列数だけ取得
			int num = 0;
			// Rows are joined with "\n", each preceded by one, so the text starts with the first
			// row on a new line after the header.
			for( int i = 0; i < Count(); ++i )
			{
				GetItemName = GetItemInfo(LISTTYPE.NAME, i);
				GetItemPath = GetItemInfo(LISTTYPE.PATH, i);
				GetItemVolm = GetItemInfo(LISTTYPE.VOLM, i);
				
				switch( pListExtName )
				{
					case PLAYLIST_ONL:
						// ONL rows use Title= and Src= attributes, which LoadTagPlaylist's title
						// and src patterns read back.
						OutPutRows = "\t<Add Item>" + "\n" +
							"\t\t" + "<Media Title=\"" + GetItemName + "\"/>" + "\n" +
							"\t\t" + "<File Src=\"" + GetItemPath + "\"/>" + "\n" + "\t" + "</Add Item>";
						break;
					case PLAYLIST_CLX:
						// CLX rows carry the volume, which the CLX reader puts into the thumbnail
						// slot again.
						OutPutRows = "\t<entry>" + "\n" + "\t\t" + "<view title=\"" + (GetItemName) + "\"/>" + "\n" +
							"\t\t" + "<file href=\"" + (GetItemPath) + "\"/>" + "\n" +
							"\t\t" + "<play volume=\"" + (GetItemVolm) + "\"/>"+ "\n" + "\t</entry>";
						break;
					// WVX has the same layout as ASX.
					case PLAYLIST_ASX:
					case PLAYLIST_WVX:
						// ASX and WVX rows put the title in its own <Title> line and the path in
						// href; the list's own <Title> in the header is the one the reader skips.
						OutPutRows = "<Entry>" + "\n" + "\t" +
							"<Title>" + (GetItemName) + "</Title>" + "\n" + "\t" +
							"<Ref href = \"" + (GetItemPath) + "\"/>" + "\n" +
							"</Entry>";
						break;
					case PLAYLIST_WPL:
						// WPL rows carry no title, so on reload names fall back to the file names
						// without extension.
						OutPutRows = "\t<media src=\"" + GetItemPath + "\"/>";
						break;
					case PLAYLIST_PLS:
						// PLS numbering starts at 1: item 0 gives "File1=path" and "Title1=name".
						num = i + 1;
						OutPutRows = "File" + num + "=" + GetItemPath +
							"\n" + "Title" + num + "=" + GetItemName;
						break;
				}
				
				// プレイリスト保存用配列にプレイリスト項目を格納する
				OutPutStrings = OutPutStrings + "\n" + OutPutRows;

				// 配列内容をクリア
				OutPutRows = "";
			}
			
			
			// ヘッダーを追加 -- 余った部分にプレイリスト項目配列に入っている項目配列を文字列加結合で引き入れる
			switch( pListExtName )
			{
				case PLAYLIST_ONL:
					TagHeader = "<Onl Version=\"2.0\">" + "\n" + "<Info>" + "\n" + "\t" + "<List Title>" + (pListBaseName) + "</List Title>" +
						"\n" + "\t" + "<Meta name=\"Generator\" content=\"" + (Application.ProductName) + " version " + (Application.ProductVersion) +
						"\"/>" + "\n" + "</Info>" + "\n" + "\t" + "<Access>";
					// The header's <List Title> line is the one the ONL reader skips as the list
					// title.
					OutPutStrings = TagHeader + OutPutStrings + "\n" + "</Access>" + "\n" + "</Onl>";
					break;
				case PLAYLIST_CLX:
					TagHeader = "<clx Version=\"1.0\">" + "\n" + "<list>" + "\n" + "\t" + "<Title>" + (pListBaseName) + "</Title>" +
						"\n" + "\t" + "<Meta name=\"Generator\" content=\"" + (Application.ProductName) + " version " + (Application.ProductVersion) +
						"\"/>" + "\n" + "</list>" + "\n" + "<contents>";
					// The header's <Title> line is the one the CLX reader skips as the list title.
					OutPutStrings = TagHeader + OutPutStrings + "\n" + "</contents>" + "\n" + "</clx>";
					break;
				case PLAYLIST_ASX:
				case PLAYLIST_WVX:
					TagHeader = "<Asx Version = \"3.0\" >" + "\n" + "<Title>" + (pListBaseName) + "</Title>" +
						"\n" + "<Param Name = \"AllowShuffle\" Value = \"yes\" />" + "\n";
					OutPutStrings = TagHeader + OutPutStrings + "\n" + "</Asx>";
					break;
				case PLAYLIST_WPL:
					TagHeader = "<?wpl version=\"1.0\"?>" + "\n" + "<smil>" + "\n" + "\t" + "<head>" + "\n" + "\t\t" + "<meta name=\"Generator\" content=\"" +
						(Application.ProductName) + " --- " + (Application.ProductVersion) + "\"/>" + "\n" +
						"\t\t" + "<title>" + (pListBaseName) + "</title>" + "\n" + "\t" + "</head>" +
						"\n" ;
					// The leading "\n" of the rows puts the first <media> line right after
					// "<seq>".
					OutPutStrings = TagHeader + "\t" + "<body>" + "\n" + "\t\t" + "<seq>" + OutPutStrings +
						"\n" + "\t\t" + "</seq>" + "\n" + "\t" + "</body>" + "\n" + "</smil>";
					break;
				case PLAYLIST_PLS:
					TagHeader = "[playlist]";
					// E.g. two items give "[playlist]", "File1=a", "Title1=A", "File2=b",
					// "Title2=B", "NumberOfEntries=2", "Version=2"; the PLS reader needs
					// "[playlist]" on the first line and ignores the last two lines.
					OutPutStrings = TagHeader + OutPutStrings + "\nNumberOfEntries=" + (Count()) + "\nVersion=2";
					break;
			}
			
			// 指定された文字コードのエンコーディングを取得
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding(wCode);
			// プレイリスト保存開始
			using (StreamWriter sw = new StreamWriter(lPath, false, textEncoding))
			{
				// 先に文字列置換
				sw.Write(OutPutStrings.Replace("\n", "\r\n"));
			}
		}
		
		/*
		 * メソッド名 : SaveSystemPlaylist()
		 * 概  要  : システムプレイリストファイル「System.dfp」を保存するメソッド
		 * 引  数  : なし
		 * 戻り値  : なし
		 */
		public void SaveSystemPlaylist()
		{
			// 保存対象プレイリストのファイルパスを取得
			string pListPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\System.dfp";
			
			// 空のプレイリストは次回も空で始まるようにファイルを削除する
			if( IsEmpty() )
			{
				// File.Delete does not throw for a missing file, and with no file
				// OpenSystemPlaylist returns false, so the next start begins empty.
				File.Delete(pListPath);
				return;
			}
			
			// プレイリストのタイトルを取得
			string pListBaseName = Path.GetFileNameWithoutExtension(pListPath);

			// 保存開始
			string OutPutStrings = "";
			// Same string-building layout as WriteTagPlaylist, with a fixed dfp format.
			string OutPutRows = "";
			string TagHeader = "";
			
			// Name, path and volume are written for every item and read back by
			// OpenSystemPlaylist.
			string GetItemName = "";
			string GetItemPath = "";
			string GetItemVolm = "";
			
			// プレイリスト内の項目を配列数だけ取得
			for(int i = 0; i < Count(); ++i)
			{
				// Each entry has separate media name, file href and play volume lines, matching
				// the three patterns OpenSystemPlaylist applies.
				GetItemName = GetItemInfo(LISTTYPE.NAME, i);
				GetItemPath = GetItemInfo(LISTTYPE.PATH, i);
				GetItemVolm = GetItemInfo(LISTTYPE.VOLM, i);

				// 配列に多重行で入れる
				OutPutRows = "\t<entry>" + "\n" + "\t\t" + "<media name=\"" + (GetItemName) + "\"/>" + "\n" +
					"\t\t" + "<file href=\"" + (GetItemPath) + "\"/>" + "\n" +
					"\t\t" + "<play volume=\"" + (GetItemVolm) + "\"/>"+ "\n" + "\t</entry>";
				// プレイリスト保存用配列にプレイリスト項目を格納する
				OutPutStrings = OutPutStrings + "\n" + OutPutRows;
			}
			
			// ヘッダーを追加 -- 余った部分にプレイリスト項目配列に入っている項目配列を文字列加結合で引き入れる
			TagHeader = "<dfp version=\"1.1\">" + "\n" + "<list>" + "\n" + "\t" + "<title>" + (pListBaseName) + "</title>"
				+ "\n" + "\t" + "<meta name=\"Generator\" content=\"" + (Application.ProductName) + " version " + (Application.ProductVersion) + "\"/>" + "\n"
				+ "</list>" + "\n" + "<contents>";
			// The <title> line in the header is the one OpenSystemPlaylist skips, and the header
			// version must stay "1.1" for it to load.
			OutPutStrings = TagHeader + OutPutStrings + "\n" + "</contents>" + "\n" + "</dfp>";

			// Shift_JISエンコーディングを取得
			System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
			// プレイリスト保存開始
			using (StreamWriter sw = new StreamWriter(pListPath, false, textEncoding))
			{
				// 先に文字列置換
				sw.Write(OutPutStrings.Replace("\n", "\r\n"));
			}
		}
	}
}
