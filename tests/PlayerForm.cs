/*
 * Helpers that drive the real MediaPlayer form from tests: they locate where it writes its files,
 * clear them, show the form, click menu items, drop files, and wait while UI messages are pumped.
 * Menu items and the drop handler are private, so they are reached by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Competent_Media_Player;

/// <summary>
/// テストから本体のフォームを動かす。設定ファイルなどは実行ファイル(テストホスト)の横に書かれる
/// </summary>
static class PlayerForm
{
    public static string ExeDir { get { return Path.GetDirectoryName(Application.ExecutablePath); } }
    public static string ConfigPath { get { return Path.Combine(ExeDir, "app.config"); } }

    /// <summary>前の起動が残したファイルを消す</summary>
    public static void Reset()
    {
        // File.Delete does nothing when a file is missing, so this also works on a clean folder.
        foreach (string name in new[] { "app.config", "System.rpl", "System.dfp" })
            File.Delete(Path.Combine(ExeDir, name));
    }

    /// <summary>フォームを作って表示する(Form1_Load が走る)</summary>
    public static MediaPlayer Start()
    {
        var form = new MediaPlayer();
        form.Show();
        // DoEvents lets messages queued during Show be handled before the test touches the form.
        Application.DoEvents();
        return form;
    }

    /// <summary>メニュー項目をクリックする</summary>
    public static void Click(MediaPlayer form, string item)
    {
        TestMedia.Field<ToolStripMenuItem>(form, item + "ToolStripMenuItem").PerformClick();
    }

    /// <summary>ファイルをプレイリストにドロップする</summary>
    public static void Drop(MediaPlayer form, params string[] files)
    {
        var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        // The private handler is called directly with a null sender and file-drop data, without
        // any real drag and drop.
        typeof(MediaPlayer).GetMethod("listBox1_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, e });
    }

    /// <summary>UI のタイマーを動かしながら待つ</summary>
    public static void Wait(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        // Sleeping alone would block UI timers and the answers queued by TestMedia.Answer; pumping
        // every 10 ms keeps them running.
        while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
    }
}
