/*
 * Drives the main player form through its menu items (clicked by name), its key handler and
 * reflection, and checks the results in the form's private fields, which TestMedia.Field reads.
 * Each FormTests test gets a fresh form from PlayerForm.Start after PlayerForm.Reset, and Dispose
 * closes it. Media are WAV and AVI files made in a temporary folder. Checks that depend on time
 * first wait with PlayerForm.Wait and then accept a range of values. CommandLineTests instead
 * starts the program as a separate mono process and looks for its window title in the X window
 * tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Competent_Media_Player;
using DShowControlNET;
using Xunit;

/// <summary>
/// 本体のフォームをメニューとキーで動かす
/// </summary>
public class FormTests : IDisposable
{
    private readonly string dir = TestMedia.TempDir();
    private readonly MediaPlayer form;
    private readonly ListBox list;
    private readonly PropertyMediaFile pfd;

    public FormTests()
    {
        // The BootSelection answer is registered after Reset and before Start, so it is already in
        // place when that dialog opens while the form starts.
        PlayerForm.Reset();
        TestMedia.Answer("BootSelection", boot => ((Button)boot.Controls["button2"]).PerformClick());
        form = PlayerForm.Start();
        list = TestMedia.Field<ListBox>(form, "listBox1");
        pfd = TestMedia.Field<PropertyMediaFile>(form, "pfd");
    }

    public void Dispose()
    {
        // Tests that exit through the a11 menu item have already disposed the form, so Close is
        // skipped for them.
        if (!form.IsDisposed) form.Close();
    }

    /// <summary>ファイルを追加し、先頭を再生する</summary>
    private void PlayFiles(params string[] files)
    {
        PlayerForm.Drop(form, files);
        // Index 0 is selected before d01, so d01 starts the first of the dropped files.
        list.SelectedIndex = 0;
        PlayerForm.Click(form, "d01");
    }

    /// <summary>
    /// The position is in milliseconds: a 5-second jump is expected to land in 5000..5500.
    /// </summary>
    private int Position { get { return TestMedia.Field<MultimediaPlay>(form, "mmplay").GetDuration(DURATIONTYPE.POSITION); } }

    [Fact]
    public void PlayPauseStopNextAndPrevious()
    {
        PlayFiles(TestMedia.Wav(dir, "a.wav", 5), TestMedia.Wav(dir, "b.wav", 5));
        Assert.Equal(PLAYSTATE.PLAYING, pfd.PlayState);
        Assert.Equal("a", pfd.FileName);
        PlayerForm.Wait(300);
        // After about 300 ms of play, the seek bar must have moved, but not far.
        Assert.InRange(TestMedia.Field<TrackBar>(form, "trackBar1").Value, 100, 2000);

        // d09 moves to the next file and d08 moves back, and playback keeps running across both
        // moves.
        PlayerForm.Click(form, "d09");
        Assert.Equal("b", pfd.FileName);
        Assert.Equal(PLAYSTATE.PLAYING, pfd.PlayState);
        PlayerForm.Click(form, "d08");
        Assert.Equal("a", pfd.FileName);
        Assert.Equal(PLAYSTATE.PLAYING, pfd.PlayState);

        // d01 on a file that is playing pauses it; d02 then stops it and puts the position back to
        // 0.
        PlayerForm.Click(form, "d01");
        Assert.Equal(PLAYSTATE.PAUSED, pfd.PlayState);
        PlayerForm.Click(form, "d02");
        Assert.Equal(PLAYSTATE.STOPPED, pfd.PlayState);
        Assert.Equal(0, Position);
    }

    [Theory]
    [InlineData("d0401", 0, PLAYSTATE.STOPPED, "a")]
    [InlineData("d0403", 0, PLAYSTATE.PLAYING, "a")]
    [InlineData("d0402", 0, PLAYSTATE.PLAYING, "b")]
    [InlineData("d0402", 1, PLAYSTATE.STOPPED, "b")]
    [InlineData("d0404", 1, PLAYSTATE.PLAYING, "a")]
    public void PlayModeDecidesWhatFollowsTheEnd(string mode, int start, PLAYSTATE state, string playing)
    {
        // Both files last 0.5 s, so the 900 ms wait runs past the end of the first file, and the
        // mode item decides what comes next. For example, with d0402, start 0 goes on to b, but
        // start 1 (the last file) stops on b; d0404 from the last file wraps round to a; d0401
        // stops on a; d0403 repeats a.
        PlayerForm.Drop(form, new[] { TestMedia.Wav(dir, "a.wav", 0.5), TestMedia.Wav(dir, "b.wav", 0.5) });
        PlayerForm.Click(form, mode);
        list.SelectedIndex = start;
        PlayerForm.Click(form, "d01");
        PlayerForm.Wait(900);
        Assert.Equal(state, pfd.PlayState);
        Assert.Equal(playing, pfd.FileName);
    }

    [Fact]
    public void RandomModePlaysOnAtTheEnd()
    {
        // b lasts 5 s, so whichever file random mode picks after a ends is still playing at 900
        // ms.
        PlayerForm.Drop(form, new[] { TestMedia.Wav(dir, "a.wav", 0.5), TestMedia.Wav(dir, "b.wav", 5) });
        PlayerForm.Click(form, "d0405");
        list.SelectedIndex = 0;
        PlayerForm.Click(form, "d01");
        PlayerForm.Wait(900);
        Assert.Equal(PLAYSTATE.PLAYING, pfd.PlayState);
    }

    [Fact]
    public void JumpForwardAndBackFiveSeconds()
    {
        PlayFiles(TestMedia.Wav(dir, "long.wav", 20));
        // d0503 jumps 5 s forward and d0502 jumps 5 s back, so the two together return to within
        // 500 ms of the start.
        PlayerForm.Click(form, "d0503");
        Assert.InRange(Position, 5000, 5500);
        PlayerForm.Click(form, "d0502");
        Assert.InRange(Position, 0, 500);

        // シークバーの右端近くを押しても曲の長さを越えない
        var bar = TestMedia.Field<TrackBar>(form, "trackBar1");
        // OnMouseDown is protected, so it is called by reflection. The click at Width - 8 on a 20
        // s file must give 19000..20000 ms, never past the file's length.
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, bar.Width - 8, 8, 0) });
        Assert.InRange(Position, 19000, 20000);
    }

    [Fact]
    public void SlideShowOfTheFolderImages()
    {
        var options = TestMedia.Field<OptionSettingDialog>(form, "optSettingDialog");
        options.VisualGraphics = true;
        options.BackGraphic = SHOWGRAPHIC.SLIDE;
        options.SlideShowTime = 1;
        // This is a second TempDir folder that the test never puts images into; playback must
        // still start with it as the slide folder.
        options.GraphicsPath = TestMedia.TempDir();
        PlayFiles(TestMedia.Wav(dir, "a.wav", 5), TestMedia.Wav(dir, "b.wav", 5));
        Assert.Equal(PLAYSTATE.PLAYING, pfd.PlayState);

        // 画像が二枚のフォルダでは順に表示し、前の画像は破棄する
        options.GraphicsPath = dir;
        // The images are written after playback has begun, and d09 then changes file; with one
        // image per second, a change is expected within 1300 ms.
        foreach (string name in new[] { "1.png", "2.png" })
            using (var image = new System.Drawing.Bitmap(4, 4)) image.Save(Path.Combine(dir, name));
        PlayerForm.Click(form, "d09");
        var picture = TestMedia.Field<PictureBox>(form, "pictureBox1");
        System.Drawing.Image first = picture.BackgroundImage;
        PlayerForm.Wait(1300);
        Assert.NotSame(first, picture.BackgroundImage);
        // A disposed System.Drawing image throws ArgumentException when Width is read, which is
        // how the test confirms that the previous slide was disposed.
        Assert.Throws<ArgumentException>(() => first.Width);
    }

    [Fact]
    public void SpeedAndMuteAreAppliedOnTheTick()
    {
        PlayFiles(TestMedia.Wav(dir, "long.wav", 20));
        var mmplay = TestMedia.Field<MultimediaPlay>(form, "mmplay");
        var audio = TestMedia.Field<IBasicAudio>(mmplay, "basicAudio");
        // Speed is applied on the form's tick, so measuring starts 200 ms later. An advance of
        // 1250..1650 ms over 1000 ms of wall time means a rate of about 1.5.
        PlayerForm.Click(form, "d0301");
        PlayerForm.Wait(200);
        int from = Position;
        PlayerForm.Wait(1000);
        Assert.InRange(Position - from, 1250, 1650);

        // The first d1003 mutes, giving the floor of the IBasicAudio range, -10000. The second
        // restores the volume as (GetVolume() - 1000) * 10, so 800 becomes -2000.
        PlayerForm.Click(form, "d1003");
        PlayerForm.Wait(200);
        int volume = 0;
        audio.get_Volume(ref volume);
        Assert.Equal(-10000, volume);
        PlayerForm.Click(form, "d1003");
        PlayerForm.Wait(200);
        audio.get_Volume(ref volume);
        Assert.Equal((mmplay.GetVolume() - 1000) * 10, volume);
    }

    /// <summary>オプションダイアログの音量のタブを変えて OK を押す</summary>
    private void VolumeOptions(bool headphone, int balance)
    {
        // The answer is registered before c10 opens the options dialog. It sets the headphone
        // check box and the balance on tabPage2, then presses OK (button1).
        TestMedia.Answer("OptionSettingDialog", dialog =>
        {
            Control tab = dialog.Controls["tabControl1"].Controls["tabPage2"];
            ((CheckBox)tab.Controls["checkBox7"]).Checked = headphone;
            ((TrackBar)tab.Controls["trackBar1"]).Value = balance;
            ((Button)dialog.Controls["button1"]).PerformClick();
        });
        PlayerForm.Click(form, "c10");
        PlayerForm.Wait(300);
    }

    [Fact]
    public void BalanceMuteAndHeadphoneReachThePlayer()
    {
        var bar = TestMedia.Field<TrackBar>(form, "trackBar2");
        // The volume is set to 800 before playing, so the halving done by headphone mode can be
        // traced.
        bar.Value = 800;
        PlayFiles(TestMedia.Wav(dir, "a.wav", 5), TestMedia.Wav(dir, "b.wav", 5), TestMedia.Wav(dir, "c.wav", 5));
        var audio = TestMedia.Field<IBasicAudio>(TestMedia.Field<MultimediaPlay>(form, "mmplay"), "basicAudio");
        int volume = 0, balance = 0;

        // ヘッドホンモードは一度だけ半分にし、次の曲でも同じ
        VolumeOptions(true, -100);
        audio.get_Balance(ref balance);
        Assert.Equal(-5000, balance);
        audio.get_Volume(ref volume);
        Assert.Equal((400 - 1000) * 10, volume);
        PlayerForm.Click(form, "d09");
        PlayerForm.Click(form, "d09");
        Assert.Equal(400, bar.Value);
        // The audio object is read again after the file changes, so later checks read the current
        // mmplay.
        audio = TestMedia.Field<IBasicAudio>(TestMedia.Field<MultimediaPlay>(form, "mmplay"), "basicAudio");

        // 消音中に下げた音量が消音の解除で反映される
        PlayerForm.Click(form, "d1003");
        PlayerForm.Click(form, "d1002");
        PlayerForm.Click(form, "d1003");
        PlayerForm.Wait(300);
        audio.get_Volume(ref volume);
        Assert.Equal((300 - 1000) * 10, volume);

        // ヘッドホンモードを切ると元の音量 (最大まで) に戻り、終了時には元の音量が保存される
        VolumeOptions(false, 0);
        audio.get_Volume(ref volume);
        Assert.Equal((600 - 1000) * 10, volume);
        // On: 600 becomes 300; three d1001 raise it to 600; off: 600 doubles to 1200, which is
        // limited to 1000. Turning it on again halves the volume, but exiting saves 1000, not 500.
        VolumeOptions(true, 0);
        for (int i = 0; i < 3; i++) PlayerForm.Click(form, "d1001");
        VolumeOptions(false, 0);
        Assert.Equal(1000, bar.Value);
        VolumeOptions(true, 0);
        PlayerForm.Click(form, "a11");
        var again = PlayerForm.Start();
        Assert.Equal(1000, TestMedia.Field<TrackBar>(again, "trackBar2").Value);
        again.Close();
    }

    [Fact]
    public void PanScanZoomsAboutTheCentreAndReturns()
    {
        PlayFiles(TestMedia.Avi(dir, "clip.avi", 320, 240, 100));
        var mmplay = TestMedia.Field<MultimediaPlay>(form, "mmplay");
        Func<int[]> frame = () => new[] { mmplay.GetDestinationLeft(), mmplay.GetDestinationTop(), mmplay.GetDestinationWidth(), mmplay.GetDestinationHeight() };
        // b is the base frame. Each c0601 widens every side by 5, so two clicks give -10 / +20;
        // c0602 undoes one step, and c0607 restores b.
        int[] b = frame();
        PlayerForm.Click(form, "c0601");
        PlayerForm.Click(form, "c0601");
        Assert.Equal(new[] { b[0] - 10, b[1] - 10, b[2] + 20, b[3] + 20 }, frame());
        PlayerForm.Click(form, "c0602");
        Assert.Equal(new[] { b[0] - 5, b[1] - 5, b[2] + 10, b[3] + 10 }, frame());
        PlayerForm.Click(form, "c0607");
        Assert.Equal(b, frame());

        // 位置を維持したまま大きさを変えても、移動は 10 ずつで、元に戻すと基準の枠に戻る
        TestMedia.Field<OptionSettingDialog>(form, "optSettingDialog").VideoOption2 = true;
        PlayerForm.Click(form, "c0603");
        PlayerForm.Click(form, "c0503");
        int left = mmplay.GetDestinationLeft();
        PlayerForm.Click(form, "c0603");
        Assert.Equal(left + 10, mmplay.GetDestinationLeft());
        PlayerForm.Click(form, "c0607");
        Assert.Equal(left - 10, mmplay.GetDestinationLeft());
    }

    [Fact]
    public void VolumeUpAndDown()
    {
        PlayFiles(TestMedia.Wav(dir, "a.wav", 5));
        var mmplay = TestMedia.Field<MultimediaPlay>(form, "mmplay");
        var bar = TestMedia.Field<TrackBar>(form, "trackBar2");
        int start = bar.Value;
        PlayerForm.Click(form, "d1001");
        // Each d1001 or d1002 moves the volume by 100, and the bar and the player must agree. Two
        // downs after one up leave start - 100.
        Assert.Equal(start + 100, bar.Value);
        Assert.Equal(bar.Value, mmplay.GetVolume());
        PlayerForm.Click(form, "d1002");
        PlayerForm.Click(form, "d1002");
        Assert.Equal(start - 100, mmplay.GetVolume());
    }

    [Fact]
    public void ZoomAndFrameSizeOfVideo()
    {
        PlayFiles(TestMedia.Avi(dir, "clip.avi", 800, 400, 100));
        Assert.Equal(MULTIMEDIATYPE.VIDEO, pfd.MultimediaType);
        var mmplay = TestMedia.Field<MultimediaPlay>(form, "mmplay");
        // 動画の外側の幅 214 と高さ 112 はプレイリストと操作部の分
        PlayerForm.Click(form, "c0401");
        Assert.Equal(new System.Drawing.Size(214 + 400, 112 + 200), form.ClientSize);
        PlayerForm.Click(form, "c0403");
        Assert.Equal(112 + 800, form.ClientSize.Height);
        PlayerForm.Click(form, "c0402");
        Assert.Equal(new System.Drawing.Size(214 + 800, 112 + 400), form.ClientSize);
        int width = TestMedia.Field<Panel>(form, "panel2").Width;
        Assert.Equal(width, mmplay.GetDestinationWidth());

        // With the window at 1x, the destination width equals panel2's width. c0501 halves it,
        // c0503 doubles it, and c0502 returns it to the panel width.
        PlayerForm.Click(form, "c0501");
        Assert.Equal(width / 2, mmplay.GetDestinationWidth());
        PlayerForm.Click(form, "c0503");
        Assert.Equal(width * 2, mmplay.GetDestinationWidth());
        PlayerForm.Click(form, "c0502");
        Assert.Equal(width, mmplay.GetDestinationWidth());
    }

    [Fact]
    public void FullScreenOnAndOff()
    {
        PlayFiles(TestMedia.Avi(dir, "clip.avi", 320, 240, 100));
        var before = form.ClientSize;
        // c07 toggles full screen. Turning it off must restore the border, the menu and the
        // earlier client size.
        PlayerForm.Click(form, "c07");
        Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
        Assert.False(TestMedia.Field<MenuStrip>(form, "menuStrip1").Visible);
        PlayerForm.Click(form, "c07");
        Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
        Assert.True(TestMedia.Field<MenuStrip>(form, "menuStrip1").Visible);
        Assert.Equal(before, form.ClientSize);
    }

    [Fact]
    public void HideToTrayAndRestore()
    {
        var tray = TestMedia.Field<NotifyIcon>(form, "notifyIcon1");
        // c09 toggles between hiding the form to the tray icon and showing it again.
        PlayerForm.Click(form, "c09");
        Assert.False(form.Visible);
        Assert.True(tray.Visible);
        PlayerForm.Click(form, "c09");
        Assert.True(form.Visible);
        Assert.False(tray.Visible);
    }

    [Theory]
    [InlineData("radioButton2", 1, PLAYSTATE.CLOSED, "")]
    [InlineData("radioButton3", 2, PLAYSTATE.PLAYING, "b")]
    public void PlayErrorAnswerIsCarriedOut(string answer, int left, PLAYSTATE state, string playing)
    {
        // The file is deleted after it is dropped, so playing index 0 raises the play error
        // dialog. radioButton2 removes the entry and leaves nothing playing (1 item left);
        // radioButton3 keeps both entries and goes on to b.
        string missing = TestMedia.Wav(dir, "gone.wav", 1);
        PlayerForm.Drop(form, missing, TestMedia.Wav(dir, "b.wav", 5));
        File.Delete(missing);
        list.SelectedIndex = 0;
        TestMedia.Answer("PlayErrorDialog", dialog =>
        {
            ((RadioButton)dialog.Controls[answer]).Checked = true;
            ((Button)dialog.Controls["button1"]).PerformClick();
        });
        PlayerForm.Click(form, "d01");
        Assert.Equal(left, list.Items.Count);
        Assert.Equal(state, pfd.PlayState);
        Assert.Equal(playing, pfd.FileName);
    }

    [Theory]
    [InlineData("mms://127.0.0.1/live.wma")]
    [InlineData("mms://127.0.0.1/live")]
    public void StreamAddressPlaysThroughMediaPlayerControl(string address)
    {
        // Both addresses, with and without a file extension, must switch the mode to NETRADIO.
        // After 1.3 s, the elapsed part of label2 must read one second.
        TestMedia.Answer("UrlFileDialog", dialog =>
        {
            dialog.Controls["textBox1"].Text = address;
            ((Button)dialog.Controls["button1"]).PerformClick();
        });
        PlayerForm.Click(form, "a0103");
        PlayerForm.Click(form, "d01");
        PlayerForm.Wait(1300);
        Assert.Equal(PLAYMEDIAMODE.NETRADIO, TestMedia.Field<PropertyPlayerSetting>(form, "pps").PlayMediaMode);
        Assert.Equal(PLAYSTATE.PLAYING, pfd.PlayState);
        Assert.StartsWith("00:00:01 / ", TestMedia.Field<Label>(form, "label2").Text);
    }

    [Fact]
    public void KeysReachTheSameJobs()
    {
        PlayerForm.Drop(form, TestMedia.Wav(dir, "a.wav", 5));
        // The key handler is private and is called directly with a null sender. Z starts the
        // dropped file without a selection being made first, and X stops it.
        var keyDown = typeof(MediaPlayer).GetMethod("Form1_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        keyDown.Invoke(form, new object[] { null, new KeyEventArgs(Keys.Z) });
        Assert.Equal(PLAYSTATE.PLAYING, pfd.PlayState);
        keyDown.Invoke(form, new object[] { null, new KeyEventArgs(Keys.X) });
        Assert.Equal(PLAYSTATE.STOPPED, pfd.PlayState);
    }

    [Fact]
    public void ExitWritesSettingsRecentFilesAndPlaylist()
    {
        // With BaseOption2 set, exiting through a11 must write the settings, playlist and
        // recent-file files beside the program, and a restart must read them back.
        TestMedia.Field<OptionSettingDialog>(form, "optSettingDialog").BaseOption2 = true;
        PlayFiles(TestMedia.Wav(dir, "a.wav", 5));
        PlayerForm.Click(form, "a11");
        Assert.True(form.IsDisposed);
        foreach (string name in new[] { "app.config", "System.rpl", "System.dfp" })
            Assert.True(File.Exists(Path.Combine(PlayerForm.ExeDir, name)), name);

        var again = PlayerForm.Start();
        Assert.Equal(new[] { "a" }, TestMedia.Field<ListBox>(again, "listBox1").Items.Cast<string>());
        Assert.EndsWith("a", TestMedia.Field<ToolStripMenuItem>(again, "a0301ToolStripMenuItem").Text);

        // 空にしてから終了したリストは空で戻る
        PlayerForm.Click(again, "b04");
        PlayerForm.Click(again, "a11");
        var third = PlayerForm.Start();
        Assert.Empty(TestMedia.Field<ListBox>(third, "listBox1").Items);
        third.Close();
    }
}

/// <summary>
/// コマンドラインのファイルを持たせた起動 (別のプロセスで本体を動かす)
/// </summary>
public class CommandLineTests
{
    [Fact]
    public void FilesOnTheCommandLineAreAddedAndTheFirstPlays()
    {
        string dir = TestMedia.TempDir();
        string exeDir = Path.GetDirectoryName(typeof(MediaPlayer).Assembly.Location);
        // プレイヤーが受け付けないファイルを間に挟んでも、最初のファイルが選ばれて再生される
        string notes = Path.Combine(dir, "notes.txt");
        File.WriteAllText(notes, "メモ");
        // The written config sets TitleBarPrefix to FILE, so the window title begins with the
        // first track's name.
        File.WriteAllText(Path.Combine(exeDir, "app.config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <configSections>\n    <section name=\"MySection\" type=\"Competent_Media_Player.SettingSection, CompetentMediaPlayer\" />\n  </configSections>\n  <MySection TitleBarPrefix=\"FILE\" />\n</configuration>\n");
        // notes.txt lies between the two tracks, and firsttrack must still be the one chosen and
        // named in the title.
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(exeDir, "CompetentMediaPlayer.exe") + "\" \"" + TestMedia.Wav(dir, "firsttrack.wav", 5) + "\" \"" + notes + "\" \"" + TestMedia.Wav(dir, "secondtrack.wav", 5) + "\"") { UseShellExecute = false };
        // MONO_IOMAP=all makes Mono ignore differences of case and slash direction in paths.
        start.EnvironmentVariables["MONO_IOMAP"] = "all";
        Process player = Process.Start(start);
        try
        {
            string windows = "";
            // The X window tree is polled every 200 ms, up to 100 times (about 20 s), until the
            // title appears.
            for (int i = 0; i < 100 && !windows.Contains("firsttrack - Competent Media Player"); i++)
            {
                System.Threading.Thread.Sleep(200);
                var xwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
                windows = xwininfo.StandardOutput.ReadToEnd();
                xwininfo.WaitForExit();
            }
            Assert.Contains("firsttrack - Competent Media Player", windows);
        }
        finally
        {
            // The process is killed and app.config is deleted even when the check fails, so later
            // tests do not start with this config.
            player.Kill();
            player.WaitForExit();
            File.Delete(Path.Combine(exeDir, "app.config"));
        }
    }
}
