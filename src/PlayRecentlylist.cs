/*
 * Keeps a recently-played history of up to five name/path pairs in a SortedQueue, newest last,
 * shows it newest-first in a menu, and persists it to System.rpl beside the entry assembly as a
 * small Shift_JIS tagged file. Load re-adds entries through Add in file order and Save writes them
 * oldest first, so a save followed by a load keeps the order. While the shared playlist properties
 * are marked SaveProtect, Add records nothing.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Text;
using System.IO;
using System.Reflection;

namespace Competent_Media_Player {
	/// <summary>
	/// 最近再生したリスト
	/// </summary>
	public class PlayRecentlylist {
		private SortedQueue<string, string> srtQueue = new SortedQueue<string, string>();
		private PropertyPlaylist pld = new PropertyPlaylist();
		private PropertyPlayerSetting pps = new PropertyPlayerSetting();
		// Playlistのカウント
		public int Count { get { return srtQueue.Count; } }

		/// <summary>
		/// キューにリストを登録する
		/// </summary>
		/// <param name="filePath">ファイルのフルパス</param>
		/// <param name="fileName">ファイル名</param>
		public void Add(string filePath, string fileName) {
			// Removing entries with the same path first moves a replayed item to the newest end
			// instead of duplicating it; popping at six drops the oldest, so at most five remain.
			if (pld.SaveProtect != true) {
				srtQueue.SearchRemove(fileName, filePath);
				srtQueue.Push(fileName, filePath);
				if (srtQueue.Count == 6) srtQueue.Pop();
			}
		}
		/// <summary>
		/// キューの全要素を解放
		/// </summary>
		public void Clear() {
			int i = srtQueue.Count;
			for (int s = 0; s < i; s++) srtQueue.Pop();
		}
		/// <summary>
		/// Queue<string>から保存されているキーを返す
		/// </summary>
		/// <returns>ファイル名</returns>
		public string GetKey(int index) { return srtQueue.GetKey(index); }
		/// <summary>
		/// Queue<string>から保存されている値を返す
		/// </summary>
		/// <returns>ファイルのパス</returns>
		public string GetValue(int index) { return srtQueue.GetValue(index); }

		/// <summary>
		/// メニューの最後尾に履歴を追加する
		/// </summary>
		/// <param name="pmenuItem">親メニューアイテム</param>
		/// <param name="tsmItem">MenuItems</param>
		public void SetMenuItemText(ToolStripMenuItem pmenuItem, params ToolStripMenuItem[] tsmItem) {
			// まず、ついでに上から5つ目アイテムを非表示にしておく
			for (int i = 0; i < 5; i++) {
				// Needs at least five menu items; all five are hidden and blanked before refilling
				// so no stale entry stays visible.
				tsmItem[i].Visible = false;
				tsmItem[i].Text = "";
			}
			if (srtQueue.Count == 0) { pmenuItem.Visible = false; return; }
			if (!(0 < srtQueue.Count & srtQueue.Count < 6)) return;
			// 上記判定に合致したら履歴をメニューの最後尾から下に順番に追加する
			pmenuItem.Visible = true;
			for (int i = srtQueue.Count, t = 0; t < i; t++) {
				tsmItem[t].Visible = true;
				// Newest first: with three entries, item 0 shows key 2 as "01. name" and item 2
				// shows key 0 as "03. name".
				tsmItem[t].Text = "0" + (t + 1) + ". " + srtQueue.GetKey((i - 1) - t);
			}
		}

		/// <summary>
		/// 履歴ファイルをロードして内部データを書き換える
		/// </summary>
		/// <returns>読み込めたらTrue、できなかった場合False</returns>
		public bool Load() {
			Assembly myAssembly = Assembly.GetEntryAssembly();
			string dpath = Path.GetDirectoryName(myAssembly.Location) + "\\System.rpl";
			if (File.Exists(dpath) != true) return false;

			RegexOptions regexOptions = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			Regex pathRegex = new Regex(@"path\s*=\s*(?:""(?<1>[^""]*)""|(?<1>\S+))", regexOptions);
			Regex textRegex = new Regex(@"text\s*=\s*(?:""(?<1>[^""]*)""|(?<1>\S+))", regexOptions);
			Regex headerRegex = new Regex(@"<rpl\s*version\s*=\s*""1.0""\s*>", regexOptions);
			Encoding enc = Encoding.GetEncoding("Shift_JIS");

			// テンポラリ変数
			string readLine = "";
			string entryPath = "", entryText = "";
			Match pathMatch, textMatch; int i = 0;

			using (StreamReader sr = new StreamReader(dpath, enc)) {
				while (sr.Peek() > -1) {
					readLine = sr.ReadLine();
					// The first line must match the rpl 1.0 header, otherwise nothing is loaded
					// and false is returned.
					if (i == 0) if (headerRegex.Match(readLine).Success != true) return false;
					pathMatch = pathRegex.Match(readLine);
					textMatch = textRegex.Match(readLine);
					if (pathMatch.Success) entryPath = pathMatch.Groups[1].Value;
					else if (textMatch.Success) entryText = textMatch.Groups[1].Value;
					// A path and a text, from separate lines in either order, form one entry; it
					// is added only if ExistFile does not report NOTHING, and both are then reset
					// for the next pair.
					if (entryPath != "" & entryText != "") {
						if (ComplexPlaylist.ExistFile(entryPath) != EXISTTYPE.NOTHING) this.Add(entryPath, entryText);
						entryPath = ""; entryText = "";
					}
					i++;
				}
			}
			return true;
		}
		/// <summary>
		/// 履歴ファイルの保存
		/// </summary>
		public void Save() {
			Assembly myAssembly = Assembly.GetEntryAssembly();
			string fileName = Path.GetDirectoryName(myAssembly.Location) + "\\System.rpl";
			string listFilename = Path.GetFileNameWithoutExtension(fileName);

			string pData = "", outString = "",
			stHeader = "", treeString = "", text = "", path = "";
			int i;
			for (i = 0; i < srtQueue.Count; i++) {
				text = srtQueue.GetKey(i);
				path = srtQueue.GetValue(i);

				// Each entry writes the view text before the media path; Load pairs them in either
				// order.
				treeString = "\t<entry>\n\t\t<view text=\"" + text + "\"/>\n\t\t<media path=\"" + path + "\"/>\n\t</entry>";
				pData = pData + "\n" + treeString;
			}
			stHeader = "<rpl version=\"1.0\">\n<list>\n" +
			"\t<title>" + listFilename + "</title>\n" +
			"\t<meta name=\"Generator\" content=\"" + Application.ProductName + " version " + Application.ProductVersion + "\"/>\n" +
			"</list>\n<recently>";
			outString = stHeader + pData + "\n</recently>\n</rpl>";

			Encoding encoding = Encoding.GetEncoding("Shift_JIS");
			// The file is overwritten, with every newline written as CRLF.
			using (StreamWriter st = new StreamWriter(fileName, false, encoding)) st.Write(outString.Replace("\n", "\r\n"));
		}

	}
}
