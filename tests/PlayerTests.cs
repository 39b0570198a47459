/*
 * Plays a generated WAV file through MultimediaPlay once per back end, checking load information,
 * volume, position and the state sequence stopped, playing, stopped, closed. It also checks that a
 * missing file fails on both back ends, and checks the property dialog for a playlist item built
 * from a generated AVI. The back end is chosen, and the state read, through separately created
 * PropertyPlayerSetting and PropertyMediaFile objects, so those values are shared across
 * instances.
 */
using System.Threading;
using System.Windows.Forms;
using Competent_Media_Player;
using Xunit;

/// <summary>
/// ローカルファイルの再生 (MultimediaPlay) とプレイリスト項目のプロパティ
/// </summary>
public class PlayerTests
{
    [Theory]
    [InlineData(INTERFACETYPE.DIRECTSHOW)]
    [InlineData(INTERFACETYPE.MCI)]
    public void WavPlaysThroughEachInterface(INTERFACETYPE backEnd)
    {
        // Three seconds of 8 kHz 8-bit mono is 24000 data bytes, which the player reports as 3000
        // ms; the upper-case extension still comes back as lower-case wav.
        string wav = TestMedia.Wav(TestMedia.TempDir(), "Tone.WAV", 3);
        var mmplay = new MultimediaPlay();
        var pps = new PropertyPlayerSetting();
        var pfd = new PropertyMediaFile();
        pps.PlayInterface = backEnd;

        Assert.Equal(0, mmplay.Load(wav, "Tone"));
        Assert.Equal(PLAYSTATE.STOPPED, pfd.PlayState);
        Assert.Equal("wav", pfd.FileExte);
        Assert.Equal(MULTIMEDIATYPE.AUDIO, pfd.MultimediaType);
        Assert.Equal(3000, mmplay.GetDuration(DURATIONTYPE.LENGTH));
        Assert.Equal("00:00:03", mmplay.GetDurationTime(DURATIONTYPE.LENGTH));

        mmplay.SetVolume(730);
        Assert.Equal(730, mmplay.GetVolume());

        mmplay.Play();
        Thread.Sleep(300);
        Assert.InRange(mmplay.GetDuration(DURATIONTYPE.POSITION), 200, 1500);
        // Seeking to 2900 of 3000 ms and waiting 300 ms runs past the end: the position stays at
        // 3000 and the state still reads PLAYING.
        mmplay.SetPosition(2900);
        Thread.Sleep(300);
        Assert.Equal(3000, mmplay.GetDuration(DURATIONTYPE.POSITION));
        Assert.Equal(PLAYSTATE.PLAYING, pfd.PlayState);

        mmplay.Stop();
        Thread.Sleep(300);
        Assert.Equal(0, mmplay.GetDuration(DURATIONTYPE.POSITION));
        Assert.Equal(PLAYSTATE.STOPPED, pfd.PlayState);
        mmplay.Close();
        Assert.Equal(PLAYSTATE.CLOSED, pfd.PlayState);
    }

    [Theory]
    [InlineData(INTERFACETYPE.DIRECTSHOW)]
    [InlineData(INTERFACETYPE.MCI)]
    public void MissingFileFailsToLoad(INTERFACETYPE backEnd)
    {
        var mmplay = new MultimediaPlay();
        new PropertyPlayerSetting().PlayInterface = backEnd;
        Assert.NotEqual(0, mmplay.Load("/nonexistent/none.wav", "none"));
        Assert.Equal(PLAYSTATE.CLOSED, new PropertyMediaFile().PlayState);
    }

    [Fact]
    public void ListItemPropertyShowsLengthAndSize()
    {
        // 50 frames at 10 frames a second give the 00:00:05 length asserted below.
        string avi = TestMedia.Avi(TestMedia.TempDir(), "clip.avi", 320, 240, 50);
        var property = new MultimediaProperty();
        var io = new PlaylistIO();
        var form = new Form();
        var list = new ListBox();
        form.Controls.Add(list);
        io.AddDragDrop(list, new[] { avi });
        list.SelectedIndex = 0;

        string[] shown = null;
        TestMedia.Answer("PropertyDialog", dialog =>
        {
            shown = new[] { dialog.Controls["textBox4"].Text, dialog.Controls["textBox6"].Text, dialog.Controls["textBox7"].Text };
            // The answer closes the property dialog itself so that ShowProperty can return.
            dialog.Close();
        });
        property.ShowProperty(form, list);
        Assert.Equal(new[] { "00:00:05", "動画", "320 x 240" }, shown);
    }
}
