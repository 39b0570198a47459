using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Competent_Media_Player;
using Xunit;

/// <summary>
/// ヘルプメニュー: 更新の確認とエラー報告 (stubs/server.py を相手に)、ヘルプとリリースノートを開く
/// </summary>
public class HelpTests
{
    /// <summary>
    /// The repository root is taken as four folders up from the test assembly's folder.
    /// </summary>
    private static readonly string repo = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(HelpTests).Assembly.Location), "../../../.."));
    private readonly HelpFunction help = new HelpFunction();
    private readonly Form form = new Form();
    private readonly string dir = TestMedia.TempDir();

    /// <summary>設定ファイルの宛先 (127.0.0.1:8765) でサーバーを動かす</summary>
    private Process StartServer(string version)
    {
        File.WriteAllText(Path.Combine(dir, "version.txt"), version);
        var server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(repo, "stubs/server.py") + "\" --port 8765 --root \"" + dir + "\" --version-file \"" + Path.Combine(dir, "version.txt") + "\" --reports \"" + Path.Combine(dir, "reports.txt") + "\"") { UseShellExecute = false });
        // Connection is tried every 100 ms, up to 100 times (about 10 s); the method returns as
        // soon as a connection succeeds.
        for (int i = 0; i < 100; i++)
        {
            try { using (new TcpClient("127.0.0.1", 8765)) return server; }
            catch (SocketException) { Thread.Sleep(100); }
        }
        throw new Exception("server did not start");
    }

    private string ShowAndRead(string dialogName, Action<Form> act, string label, Action show)
    {
        string text = null;
        // The text is read inside the handler, before Close, because the dialog is gone once show
        // returns. If the dialog never appears, null is returned.
        TestMedia.Answer(dialogName, dialog => { act(dialog); text = dialog.Controls[label].Text; dialog.Close(); });
        show();
        return text;
    }

    [Theory]
    [InlineData("9.1.0", "新しいバージョンが公開されています。")]
    [InlineData("5.0.0.0", "お使いのバージョンは最新です。")]
    [InlineData(null, "更新サーバーに接続できませんでした。")]
    public void UpdateCheckComparesWithServer(string newest, string message)
    {
        Process server = newest == null ? null : StartServer(newest);
        try
        {
            Assert.Equal(message, ShowAndRead("UpdateSearcher", d => { }, "label1", () => help.UpdateSearch(form)));
        }
        finally
        {
            if (server != null) { server.Kill(); server.WaitForExit(); }
        }
    }

    [Fact]
    public void ErrorReportReachesServer()
    {
        Process server = StartServer("5.0.0");
        try
        {
            string result = ShowAndRead("ErrorReportSender", d =>
            {
                d.Controls["textBox1"].Text = "再生ボタンが効かない";
                ((Button)d.Controls["button1"]).PerformClick();
            }, "label2", () => help.SendErrorReport(form));
            Assert.Equal("エラーの報告を受け付けました。", result);
            string received = File.ReadAllText(Path.Combine(dir, "reports.txt"));
            Assert.Contains("再生ボタンが効かない", received);
            // The report carries the program's own four-part version, not the server's 5.0.0.
            Assert.Contains("version: 5.0.0.0", received);
        }
        finally
        {
            server.Kill();
            server.WaitForExit();
        }
    }

    /// <summary>ダウンロードし、その間に出たメッセージボックスの題名を順に返す</summary>
    private string Download(string address, string saved)
    {
        var captions = new System.Collections.Generic.List<string>();
        // A WinForms timer ticks through the message loop, so it can run while DownloadMediaFile
        // waits in a modal message box. Setting DialogResult closes that box, and its caption is
        // recorded.
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                if (box.GetType().Name == "MessageBoxForm" && box.Visible && box.DialogResult == DialogResult.None)
                {
                    captions.Add(box.Text);
                    box.DialogResult = DialogResult.OK;
                }
        };
        timer.Start();
        new MultiThreadDownload(address, saved).DownloadMediaFile();
        timer.Dispose();
        return string.Join(",", captions);
    }

    [Fact]
    public void DownloadCompletionOnlyAfterSuccess()
    {
        File.WriteAllText(Path.Combine(dir, "there.wav"), "data");
        Process server = StartServer("5.0.0");
        try
        {
            string saved = Path.Combine(dir, "saved.wav");
            // A missing file must produce only the error box; the completion box must appear only
            // for a file that exists.
            Assert.Equal("ダウンロードエラー", Download("http://127.0.0.1:8765/missing.wav", saved));
            Assert.Equal("ダウンロードの終了", Download("http://127.0.0.1:8765/there.wav", saved));
            Assert.Equal("data", File.ReadAllText(saved));
        }
        finally
        {
            server.Kill();
            server.WaitForExit();
        }
    }

    [Fact]
    public void HelpAndReleaseNotesOpenFromBesideTheProgram()
    {
        string record = Path.Combine(dir, "opened.txt");
        // The fake xdg-open appends each argument to record, and putting dir first on PATH makes
        // the program find it before the real one.
        File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + record + "\"\n");
        Process.Start("chmod", "+x \"" + Path.Combine(dir, "xdg-open") + "\"").WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
        string[] files = { "Competent Media Player Help.chm", "リリースノート.txt" };
        try
        {
            foreach (string name in files)
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(HelpTests).Assembly.Location), name), Path.Combine(PlayerForm.ExeDir, name), true);
            // xdg-open は別のプロセスで動くので、一つ目が記録されてから二つ目を開く
            Action<int> waitFor = lines => { for (int i = 0; i < 50 && (!File.Exists(record) || File.ReadAllLines(record).Length < lines); i++) Thread.Sleep(100); };
            help.ShowHelpFile();
            waitFor(1);
            help.ShowReleaseNote();
            waitFor(2);
            Assert.Equal(new[] { Path.Combine(PlayerForm.ExeDir, files[0]), Path.Combine(PlayerForm.ExeDir, files[1]) }, File.ReadAllLines(record));
        }
        finally
        {
            // PATH is restored and the copied files are deleted, so other tests do not see them.
            Environment.SetEnvironmentVariable("PATH", path);
            foreach (string name in files) File.Delete(Path.Combine(PlayerForm.ExeDir, name));
        }
    }
}
