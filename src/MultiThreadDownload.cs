using System.Windows.Forms;
using System.Net;

namespace Competent_Media_Player {
	/// <summary>
	/// マルチスレッドのレスと吐き
	/// </summary>
	public class MultiThreadDownload {
		/// ファイルを落としてくる場所
		private string inputpath;
		/// ファイルをいただく場所
		private string outputpath;
		/// ファイル取得完了デリゲート
		private DownloadCallBack endDownload;

		/// コンストラクタ
		public MultiThreadDownload(string inpath, string outpath) {
			// This constructor always sets the callback, so the completion message box is shown
			// after every download that succeeded.
			inputpath = inpath;
			outputpath = outpath;
			endDownload = new DownloadCallBack(CallBackResult);
		}
		/// コンストラクタオーバーロード
		public MultiThreadDownload(string ipath, string opath, bool noneDialog) {
			inputpath = ipath;
			outputpath = opath;
			// When noneDialog is true no callback is set, so the download finishes without the
			// completion message box.
			if (noneDialog == false) endDownload = new DownloadCallBack(CallBackResult);
		}

		/// <summary>
		/// メディアファイルを落として来る処理をスレッドで実行する
		/// </summary>
		public void DownloadMediaFile() {
			WebClient webc = new WebClient();
			// A null proxy makes WebClient connect directly instead of looking up the system proxy
			// settings.
			webc.Proxy = null;
			try {
				webc.DownloadFile(inputpath, outputpath);
				// 取得が成功した場合のみ完了を知らせる
				if (endDownload != null) endDownload();
			} catch {
				System.Windows.Forms.MessageBox.Show("ダウンロード対象のファイルがインターネット上に存在しません！", "ダウンロードエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				webc.Dispose();
			}
		}

		/// <summary>
		/// 処理が完了したら呼ばれる
		/// </summary>
		public static void CallBackResult() {
			System.Windows.Forms.MessageBox.Show("ダウンロードが完了しました。", "ダウンロードの終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
