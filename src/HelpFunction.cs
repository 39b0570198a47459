/*
 * Opens the help and release-note files that sit beside the entry executable, shows an error box
 * when a file is absent, and runs the update and error-report dialogs modally over a given form.
 * It also reads a server address from the executable's appSettings. On Unix, document paths are
 * handed to xdg-open instead of the shell.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Configuration;


namespace Competent_Media_Player
{
	#region ◆ ヘルプ機能クラス ◆

	/// <summary>
	/// ヘルプ機能クラス
	/// </summary>
	public class HelpFunction
	{
		#region ・ヘルプファイルを開く

		/// <summary>
		/// ヘルプファイルを開く
		/// </summary>
		public void ShowHelpFile()
		{
			Assembly nowAssembly = Assembly.GetEntryAssembly();
			// The path is built from the entry assembly's folder, so it follows the executable
			// rather than the working directory.
			string helpPath = Path.GetDirectoryName(nowAssembly.Location) + Path.DirectorySeparatorChar + "Competent Media Player Help.chm";

			if (File.Exists(helpPath) == true)
			{
				ProcessStartInfo procInfo = new ProcessStartInfo();

				procInfo.FileName = helpPath;
				// This must run after FileName is set, because on Unix it moves FileName into
				// Arguments.
				UseDesktopOpener(procInfo);

				Process.Start(procInfo);
			}
			else
			{
				MessageBox.Show("ヘルプファイルがディレクトリに無いので開くことができません！", "プロセスの起動エラー",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region ・リリースノートを開く

		/// <summary>
		/// リリースノートを開く
		/// </summary>
		public void ShowReleaseNote()
		{
			Assembly nowAssembly = Assembly.GetEntryAssembly();
			string notepadPath = Path.GetDirectoryName(nowAssembly.Location) + Path.DirectorySeparatorChar + "リリースノート.txt";

			if (File.Exists(notepadPath) == true)
			{
				ProcessStartInfo procInfo = new ProcessStartInfo();

				procInfo.FileName = notepadPath;
				UseDesktopOpener(procInfo);

				Process.Start(procInfo);
			}
			else
			{
				MessageBox.Show("リリースノートがディレクトリに無いので開くことができません！", "プロセスの起動エラー",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region ・アップデートの調査

		/// <summary>
		/// アップデートの調査
		/// </summary>
		public void UpdateSearch(Form form)
		{
			// The using block disposes the dialog once ShowDialog returns. The form becomes its
			// owner.
			using (UpdateSearcher uSearcher = new UpdateSearcher()) uSearcher.ShowDialog(form);
		}

		#endregion

		#region ・文書を開くプログラム

		/// <summary>
		/// Mono は文書を開くプログラムを自分では起動しないので、Unix ではデスクトップの xdg-open に渡す
		/// </summary>
		/// <param name="procInfo">文書のパスを FileName に持つ起動情報</param>
		private static void UseDesktopOpener(ProcessStartInfo procInfo)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				// The path is quoted so a path with spaces stays one argument. UseShellExecute is
				// false so xdg-open itself is started as the program.
				procInfo.Arguments = "\"" + procInfo.FileName + "\"";
				procInfo.FileName = "xdg-open";
				procInfo.UseShellExecute = false;
			}
		}

		#endregion

		#region ・サーバーのアドレス

		/// <summary>
		/// 実行ファイルの設定ファイル(appSettings)からサーバーのアドレスを読む
		/// </summary>
		/// <param name="key">設定の名前</param>
		/// <returns>アドレス</returns>
		public static string GetServerAddress(string key)
		{
			// Here the location of the assembly holding this class is used, not the entry assembly
			// as above. A missing key makes the indexer return null, so reading Value throws.
			Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
			return config.AppSettings.Settings[key].Value;
		}

		#endregion

		#region ・エラー報告の送信

		/// <summary>
		/// エラー報告の送信
		/// </summary>
		public void SendErrorReport(Form form)
		{
			// The dialog is modal over form and is disposed when closed.
			using (ErrorReportSender errSender = new ErrorReportSender()) errSender.ShowDialog(form);
		}

		#endregion
	}

	#endregion
}
