/*
 * Exercises path classification, the save and load round trip of the recent-files list, and stream
 * playback through the media player control wrapper. The stream test creates its own
 * PropertyMediaFile and still sees the states the wrapper sets, so that state is shared rather
 * than held per instance.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AxWMPLib;
using Competent_Media_Player;
using Xunit;

/// <summary>
/// Windows の代わり(ネイティブの代替ライブラリ、Windows Media Player の代替)を通したプロジェクトのコード
/// </summary>
public class PlatformTests
{
    [Fact]
    public void ExistFileSortsLocalInternetStreamAndMissing()
    {
        string dir = TestMedia.TempDir();
        string file = TestMedia.Wav(dir, "a.wav", 0.1);
        // Classification goes by the form of the string: an existing local path, an http address,
        // an mms address, or a local path that does not exist.
        Assert.Equal(EXISTTYPE.LOCAL, ComplexPlaylist.ExistFile(file));
        Assert.Equal(EXISTTYPE.INTERNET, ComplexPlaylist.ExistFile("http://127.0.0.1/a.mp3"));
        Assert.Equal(EXISTTYPE.MS_STREAM, ComplexPlaylist.ExistFile("mms://127.0.0.1/live"));
        Assert.Equal(EXISTTYPE.NOTHING, ComplexPlaylist.ExistFile(Path.Combine(dir, "none.wav")));
    }

    [Fact]
    public void RecentFilesAreSavedAndLoadedBack()
    {
        string dir = TestMedia.TempDir();
        string a = TestMedia.Wav(dir, "一.wav", 0.1), b = TestMedia.Wav(dir, "二.wav", 0.1);
        var recent = new PlayRecentlylist();
        // Clearing first keeps entries left by earlier runs from changing the count of 3 checked
        // after loading.
        recent.Clear();
        recent.Add(a, "一");
        recent.Add(b, "二");
        recent.Add("mms://127.0.0.1/live", "live");
        recent.Save();

        // A fresh instance shows the entries come from the saved data; GetKey gives the display
        // name and GetValue the path, both in the order added.
        var loaded = new PlayRecentlylist();
        Assert.True(loaded.Load());
        Assert.Equal(3, loaded.Count);
        Assert.Equal(new[] { "一", "二", "live" }, new[] { loaded.GetKey(0), loaded.GetKey(1), loaded.GetKey(2) });
        Assert.Equal(a, loaded.GetValue(0));
    }

    [Fact]
    public void StreamPlaysThroughMediaPlayerControl()
    {
        using (var control = new AxWindowsMediaPlayer())
        {
            var wcPlay = new WMPComponentPlay(control);
            var pfd = new PropertyMediaFile();
            wcPlay.Load("mms://127.0.0.1/live", "live");
            Assert.Equal(PLAYSTATE.STOPPED, pfd.PlayState);
            wcPlay.SetVolume(505);
            // Setting 505 reads back as 500, so the volume loses precision on its way through the
            // control.
            Assert.Equal(500, wcPlay.GetVolume());

            wcPlay.Play();
            Assert.Equal(PLAYSTATE.PLAYING, pfd.PlayState);
            Assert.Equal(WMPPlayState.wmppsPlaying, wcPlay.GetWMPPlayState());
            Thread.Sleep(300);
            Assert.InRange(wcPlay.GetDuration(DURATIONTYPE.POSITION), 200, 2000);
            // A live stream reports a length of 0 while its position still advances.
            Assert.Equal(0, wcPlay.GetDuration(DURATIONTYPE.LENGTH));

            wcPlay.Stop();
            Assert.Equal(0, wcPlay.GetDuration(DURATIONTYPE.POSITION));
        }
    }
}
