/*
 * Lets the user open an internet address and loads it into the inherited playlist and its ListBox:
 * an address whose extension contains "asx" or "pls" is fetched over HTTP, read line by line as
 * Shift_JIS and split into parallel lists of paths, titles, extensions and "-1" lengths for
 * AddRange, while any other address is added as one entry. Loading a PLS list raises MediaRelease,
 * clears the current list and records the list's path and name in the shared playlist properties.
 * Two static checks test connectivity, one by ping and one by an HTTP HEAD request.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.NetworkInformation;
using System.Collections.Generic;

namespace Competent_Media_Player {
	/// <summary>
	/// 拡張ストリーム用
	/// </summary>
	public class ExtendIO : ComplexPlaylist {
		private UrlFileDialog urlFileDialog1 = new UrlFileDialog();
		/// <summary>
		/// Shared playlist properties: a PLS load writes the list path, name and extension here and
		/// may set SaveProtect.
		/// </summary>
		private PropertyPlaylist pld = new PropertyPlaylist();
		private PropertyPlayerSetting pps = new PropertyPlayerSetting();
		/// メディア終了イベント
		public event ReleaseEventHandler MediaRelease;
		/// <summary>
		/// インターネットURIファイルを開く
		/// </summary>
		/// <param name="form">親フォームのインスタンス</param>
		/// <param name="lBox">ListBoxのインスタンス</param>
		public void AddInternetFile(Form form, ListBox lBox) {
			if (urlFileDialog1.ShowDialog(form) == DialogResult.OK) {
				string path = urlFileDialog1.FilePath;
				string filename = Path.GetFileNameWithoutExtension(path);
				string ext = Path.GetExtension(path).TrimStart('.').ToLower();
				// The count before adding shows whether the list was empty; only then, and only if
				// something was added, is the first item selected.
				int c1 = Count();
				// 拡張子がplsの場合はプレイリストとみなし、LoadPLSPlaylist関数を呼出す
				if (ext.IndexOf("asx") != -1) LoadASXMetafile(lBox, path);
				else if (ext.IndexOf("pls") != -1) {
					// LoadPLSPlaylist returns false before touching the list when the first line
					// lacks "[playlist]"; only on true are the list path, name and extension
					// stored.
					if (LoadPLSPlaylist(lBox, path)) {
						if (Count() > 0) lBox.SelectedIndex = 0;
						pld.ListPath = path;
						pld.ListName = System.IO.Path.GetFileNameWithoutExtension(path);
						pld.ListExte = System.IO.Path.GetExtension(path).Remove(0, 1).ToLower();
					}
				} else {
					// Any other address becomes a single entry, with the same -1 length
					// placeholder the loaders use.
					Add(lBox, path, filename, ext, -1);
				}
				if (c1 == 0 & Count() > 0) lBox.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// インターネットがちゃんと繋がっているかを検証する
		/// </summary>
		public static bool IsInternetConnected() {
			// Only a reply with Success status counts as connected; a failed send or any exception
			// gives false, and the Ping is disposed either way.
			Ping ping = new Ping();
			bool intCon = false;
			PingReply rep = null;
			try {
				rep = ping.Send("www.yahoo.com");
				if (rep.Status == IPStatus.Success) intCon = true;
			} catch {
				intCon = false;
			} finally {
				if (rep != null) rep = null;
				ping.Dispose();
			}
			return intCon;
		}
		public static bool IsInternetConnected2() {
			string url = HelpFunction.GetServerAddress("ConnectionCheckUrl");
			HttpWebRequest webRequest = null;
			HttpWebResponse webResponse = null;
			try {
				webRequest = (HttpWebRequest)HttpWebRequest.Create(url);
				// A HEAD request asks for headers only; GetResponse throws for unreachable hosts
				// and for error status codes, so reaching the return means the server answered
				// successfully.
				webRequest.Method = "HEAD";
				// 接続
				webResponse = (HttpWebResponse)webRequest.GetResponse();
				return true;
			} catch {
				return false;
			} finally {
				if (webResponse != null) webResponse.Close();
			}
		}

		/// <summary>
		/// ASXメタファイルを読み込む
		/// </summary>
		/// <param name="lBox">ListBoxインスタンス</param>
		/// <param name="lPath">ASXファイルのURI</param>
		private void LoadASXMetafile(ListBox lBox, string lPath) {
			// 存在確認
			HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(lPath);
			request.Proxy = null;
			HttpWebResponse response = (HttpWebResponse)request.GetResponse();
			// 保存用リスト5種
			List<string> exp_p = new List<string>(), exp_t = new List<string>(), exp_e = new List<string>(), exp_x = new List<string>(), exp_d = new List<string>();
			// 正規表現のオプション
			RegexOptions regexOptions = RegexOptions.IgnoreCase | RegexOptions.Compiled;
			// The list title and entry titles share one pattern; the head flag decides which one a
			// TITLE line counts as.
			Regex listTitleRegex = new Regex(@"<TITLE>(?:(?<1>[^""]*)|(?<1>\S*))</TITLE>", regexOptions);
			Regex hrefRegex = new Regex(@"href\s*=\s*(?:""(?<1>[^""]*)""|(?<1>\S+))", regexOptions);
			Regex entryTitleRegex = new Regex(@"<TITLE>(?:(?<1>[^""]*)|(?<1>\S*))</TITLE>", regexOptions);
			Regex entryRegex = new Regex(@"<\s*Entry\s*\S*>", regexOptions);
			Match hrefMatch, entryMatch, entryTitleMatch, listTitleMatch; Encoding enc = Encoding.GetEncoding("shift-jis");
			string readLine; bool head = false;
			// 行ごとに文字列を読み取り、正規表現マッチを行ってゆく。
			using (StreamReader sr = new StreamReader(response.GetResponseStream(), enc)) {
				while (sr.Peek() > -1) {
					readLine = sr.ReadLine();
					hrefMatch = hrefRegex.Match(readLine);
					entryTitleMatch = entryTitleRegex.Match(readLine);
					listTitleMatch = listTitleRegex.Match(readLine);
					entryMatch = entryRegex.Match(readLine);
					// The first TITLE met before any Entry tag is taken as the list's own title
					// and dropped; every other line adds its href as a path, with extension, a
					// "-1" length and a file-name title, and its TITLE as a display name.
					if (entryMatch.Success) if (head != true) head = true;
					if (listTitleMatch.Success & head != true) head = true;
					else {
						if (hrefMatch.Success) { exp_p.Add(hrefMatch.Groups[1].Value); exp_e.Add(Path.GetExtension(hrefMatch.Groups[1].Value).TrimStart('.').ToLower()); exp_x.Add("-1"); exp_t.Add(Path.GetFileNameWithoutExtension(hrefMatch.Groups[1].Value)); }
						if (entryTitleMatch.Success) exp_d.Add(entryTitleMatch.Groups[1].Value);
					}
				}
			}
			// When TITLE and href counts differ the names cannot be paired, so every display name
			// falls back to the href's file name without extension.
			if (exp_d.Count != exp_t.Count) exp_d = exp_t.GetRange(0, exp_t.Count);
			AddRange(lBox, exp_p, exp_d, exp_e, exp_x);
		}
		/// <summary>
		/// PLSプレイリストを読み込む
		/// </summary>
		/// <param name="lBox">ListBoxインスタンス</param>
		/// <param name="lPath">PLSファイルのURI</param>
		/// <returns></returns>
		private bool LoadPLSPlaylist(ListBox lBox, string lPath) {
			// 存在確認
			HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(lPath);
			request.Proxy = null;
			HttpWebResponse response = (HttpWebResponse)request.GetResponse();
			// Parallel lists with one slot per File line: path, display title, extension and a
			// "-1" length.
			List<string> filelst = new List<string>(), viewlst = new List<string>(), extlst = new List<string>(), length = new List<string>();
			{
				Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");

				using (StreamReader sr = new StreamReader(response.GetResponseStream(), enc)) {
					// テンポラリ変数宣言
					string readLine, fileval = "", viewval = "", ext = "";
					int f, v, o, i = 0; EXISTTYPE ext_status = EXISTTYPE.NOTHING;
					while (sr.Peek() > -1) {
						readLine = sr.ReadLine();
						// 最初の行が[Playlist]の場合はPLSファイルとみなし処理を継続
						if (i == 0) { if (readLine.IndexOf("[playlist]") == -1) return false; }
						else {
							f = readLine.IndexOf("File");
							v = readLine.IndexOf("Title");
							// 「=」の直後の位置を割り出す
							o = readLine.IndexOf("=") + 1;
							if (f != -1 & v == -1) {
								fileval = readLine.Remove(f, o).TrimStart();
								ext_status = ExistFile(fileval);
								// An internet path with no extension is treated as a stream: a
								// trailing '/' is ensured, the extension becomes "/none" and
								// SaveProtect is set.
								if (System.IO.Path.HasExtension(fileval) == false & ext_status == EXISTTYPE.INTERNET) {
									if (fileval.LastIndexOf('/') != fileval.Length - 1) fileval += "/";
									ext = "/none"; pld.SaveProtect = true;
								} else ext = System.IO.Path.GetExtension(fileval).TrimStart('.').ToLower();
								filelst.Add(fileval); extlst.Add(ext); length.Add("-1");
							} else if (f == -1 & v != -1) {
								// ext_status comes from the latest File line; for streams the
								// first parenthesised part is cut from the title, e.g. "(#1 -
								// 3/50) Jazz" becomes "Jazz".
								if (System.IO.Path.HasExtension(fileval) == false & ext_status == EXISTTYPE.INTERNET) {
									viewval = readLine.Remove(v, o).TrimStart();
									int op = viewval.IndexOf('('), cp = viewval.IndexOf(')');
									if (op != -1 & cp > op) viewval = viewval.Remove(op, cp - op + 1).Trim();
									viewlst.Add(viewval);
								} else viewlst.Add(readLine.Remove(v, o).TrimStart());
							}
						}
						i++;
					}
					// This check runs once all lines are read. When the title count differs from
					// the file count, titles are rebuilt from the files.
					if (viewlst.Count != filelst.Count) {
						viewlst.Clear();
						for (int r = 0; r < filelst.Count; r++) {
							fileval = filelst[r];
							if (System.IO.Path.HasExtension(fileval) == false & ext_status == EXISTTYPE.INTERNET) {
								viewval = fileval.Remove(0, 7).Replace("/", "");
								viewlst.Add(viewval);
							} else viewlst.Add(System.IO.Path.GetFileName(fileval));
						}
					}
				}
			}
			// MediaRelease is raised before the list is cleared, so it needs a subscriber by the
			// time a PLS loads; the new entries then replace the old list wholesale.
			MediaRelease();
			Clear(lBox);
			AddRange(lBox, filelst, viewlst, extlst, length);
			// Once a stream was found, SaveProtect stays set on the shared properties and the play
			// mode becomes SHOUTCAST.
			if (pld.SaveProtect == true) pps.PlayMediaMode = PLAYMEDIAMODE.SHOUTCAST;
			return true;
		}

		public delegate void ReleaseEventHandler();
	}
}
