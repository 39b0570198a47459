/*
 * Writes playlists in each supported format and reads them back, reads hand-written files in
 * further formats, fetches lists from a small HTTP server on the loopback address, and checks the
 * time-jump and play-error dialogs. Lists are read with FixPlaylist into the ListBox and the
 * shared playlist, and Column pulls one stored column back out for comparison. Text files are
 * written in Shift_JIS with CRLF line ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Competent_Media_Player;
using Xunit;

/// <summary>
/// プレイリストファイルの読み書き、URL からのリスト、時間指定とエラーのダイアログ
/// </summary>
public class PlaylistIOTests
{
    private readonly PlaylistIO io = new PlaylistIO();
    private readonly ExtendIO exIO = new ExtendIO();
    private readonly PropertyPlaylist pld = new PropertyPlaylist();
    private readonly PropertyPlayerSetting pps = new PropertyPlayerSetting();
    private readonly ListBox list = new ListBox();
    private readonly Form form = new Form();
    private readonly string dir = TestMedia.TempDir();
    private static readonly Encoding sjis = Encoding.GetEncoding("Shift_JIS");

    public PlaylistIOTests()
    {
        new PropertyMediaFile();
        form.Controls.Add(list);
        // No-op handlers give these events a subscriber whenever the code raises them.
        io.MediaRelease += () => { };
        exIO.MediaRelease += () => { };
    }

    private string[] Column(LISTTYPE type)
    {
        return io.GetRange(type).ToArray();
    }

    [Theory]
    [InlineData("clx")]
    [InlineData("m3u")]
    [InlineData("wpl")]
    [InlineData("pls")]
    [InlineData("asx")]
    [InlineData("wvx")]
    [InlineData("ram")]
    public void WrittenFormatReadsBack(string exte)
    {
        string a = TestMedia.Wav(dir, "春の歌.wav", 0.1), b = TestMedia.Wav(dir, "夏.wav", 0.1);
        io.AddDragDrop(list, new[] { a, b });
        io.SetItemInfo(LISTTYPE.VOLM, 1, "350");
        string path = Path.Combine(dir, "list." + exte);
        // An empty file is created first so the target path exists before SavePlaylist overwrites
        // it with SAVETYPE.OVER.
        File.WriteAllText(path, "");
        pld.ListPath = path;
        pld.ListName = "list";
        pld.ListExte = exte;
        TestMedia.AnswerMessageBox(DialogResult.Yes);
        Assert.True(io.SavePlaylist(list, new ToolStripDropDownButton(), SAVETYPE.OVER, ""));

        // Closing empties the ListBox, so whatever follows can only come from the file.
        io.ClosePlaylist(list, new ToolStripDropDownButton());
        Assert.Empty(list.Items);
        Assert.True(io.FixPlaylist(list, path));
        Assert.Equal(new[] { a, b }, Column(LISTTYPE.PATH));
        Assert.Equal(new[] { "春の歌", "夏" }, Column(LISTTYPE.NAME));
        // Only clx is checked for the per-item volume of 350 that was set on row 1.
        if (exte == "clx") Assert.Equal("350", io.GetItemInfo(LISTTYPE.VOLM, 1));
    }

    [Theory]
    [InlineData("onl", "<Onl Version=\"2.0\">\n<Info>\n\t<List Title>list</List Title>\n</Info>\n<Access>\n\t<Add Item>\n\t\t<Media Title=\"一曲目\"/>\n\t\t<File Src=\"{0}\"/>\n\t</Add Item>\n</Access>\n</Onl>\n", "一曲目")]
    [InlineData("mpl", "{0}\n", "春の歌")]
    [InlineData("qtl", "<?xml version=\"1.0\"?>\n<?quicktime type=\"application/x-quicktime-media-link\"?>\n<embed src=\"{0}\" moviename=\"一曲目\" />\n", "一曲目")]
    [InlineData("kbm", "KbMIDI Player Play List\n0:{0}\n2:[一曲目]\n", "一曲目")]
    [InlineData("mpcpl", "MPCPLAYLIST\n1,type,0\n1,filename,{0}\n", "春の歌")]
    [InlineData("asl", "<ALSONG_PL>\n<ALSONG_INF>0,一曲目\n{0}\n", "一曲目")]
    [InlineData("wvx", "<ASX version=\"3.0\">\n<ENTRY>\n<REF HREF=\"{0}\"/>\n</ENTRY>\n</ASX>\n", "春の歌")]
    public void ReadOnlyFormatIsRead(string exte, string content, string name)
    {
        string a = TestMedia.Wav(dir, "春の歌.wav", 0.1);
        string path = Path.Combine(dir, "list." + exte);
        // {0} becomes the WAV path; names come from a title in the file where the format has one,
        // otherwise from the file name, as in the mpl, mpcpl and wvx rows.
        File.WriteAllText(path, string.Format(content, a).Replace("\n", "\r\n"), sjis);
        Assert.True(io.FixPlaylist(list, path));
        Assert.Equal(new[] { a }, Column(LISTTYPE.PATH));
        Assert.Equal(new[] { name }, Column(LISTTYPE.NAME));
    }

    [Fact]
    public void ListThatCannotBeReadKeepsTheCurrentList()
    {
        string a = TestMedia.Wav(dir, "春の歌.wav", 0.1);
        io.AddDragDrop(list, new[] { a });
        string path = Path.Combine(dir, "bad.m3u");
        // Even this two-line m3u with a leading # line is expected to fail; the message box is
        // answered OK and the list already loaded must stay unchanged.
        File.WriteAllText(path, "# a comment\r\n" + a + "\r\n", sjis);
        TestMedia.AnswerMessageBox(DialogResult.OK);
        Assert.False(io.FixPlaylist(list, path));
        Assert.Equal(new[] { a }, Column(LISTTYPE.PATH));
        Assert.Equal(new[] { "春の歌" }, list.Items.Cast<string>());
    }

    [Fact]
    public void PlsKeepsItsTitles()
    {
        string path = Path.Combine(dir, "titles.pls");
        File.WriteAllText(path, "[playlist]\r\nFile1=C:\\music\\a.mp3\r\nTitle1=最初の曲\r\nFile2=C:\\music\\b.mp3\r\nTitle2=次の曲\r\nNumberOfEntries=2\r\n", sjis);
        Assert.True(io.FixPlaylist(list, path));
        // Names come from the TitleN lines; the referenced files need not exist.
        Assert.Equal(new[] { "最初の曲", "次の曲" }, Column(LISTTYPE.NAME));
    }

    /// <summary>
    /// Expected names are the ENTRY title for list.asx, the pls title without its leading (#1 -
    /// 1/10) part, the last address segment live when no title is given, and none for an empty ASX.
    /// </summary>
    [Theory]
    [InlineData("list.asx", "<ASX version=\"3.0\">\r\n<TITLE>局</TITLE>\r\n<ENTRY>\r\n<TITLE>朝の番組</TITLE>\r\n<REF HREF=\"mms://127.0.0.1/morning.wma\"/>\r\n</ENTRY>\r\n</ASX>\r\n", "朝の番組")]
    [InlineData("list.pls", "[playlist]\r\nFile1=http://127.0.0.1:8000/live\r\nTitle1=(#1 - 1/10) 夜の放送\r\nNumberOfEntries=1\r\n", "夜の放送")]
    [InlineData("live.asx", "<ASX version=\"3.0\">\r\n<ENTRY>\r\n<REF HREF=\"mms://127.0.0.1/live\"/>\r\n</ENTRY>\r\n</ASX>\r\n", "live")]
    [InlineData("mms.pls", "[playlist]\r\nFile1=mms://127.0.0.1/live\r\nNumberOfEntries=1\r\n", "live")]
    [InlineData("none.asx", "<ASX version=\"3.0\">\r\n</ASX>\r\n")]
    public void ListIsReadFromAnAddress(string file, string content, params string[] names)
    {
        // Port 0 lets the system pick a free port, which is read back on the next lines.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var server = new Thread(() =>
        {
            // At most two connections are answered, each with the same body; the background flag
            // keeps an unused second accept from holding the process open.
            for (int n = 0; n < 2; n++)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new StreamReader(stream);
                    // The request is skipped by reading up to the blank line that ends its
                    // headers.
                    while (reader.ReadLine() != "") { }
                    byte[] body = sjis.GetBytes(content);
                    // Content-Length counts the Shift_JIS bytes, not the characters.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }) { IsBackground = true };
        server.Start();

        TestMedia.Answer("UrlFileDialog", dialog =>
        {
            dialog.Controls["textBox1"].Text = "http://127.0.0.1:" + port + "/" + file;
            ((Button)dialog.Controls["button1"]).PerformClick();
        });
        exIO.AddInternetFile(form, list);
        // Stopping the listener after the call frees the port.
        listener.Stop();
        Assert.Equal(names, Column(LISTTYPE.NAME));
    }

    [Fact]
    public void JumpDialogRefusesTimePastTheLength()
    {
        var dialog = new PlayJumpDialog();
        // The limit is 3:30, so 2:45 is allowed and 3:45 disables OK.
        dialog.MaxHours = 0; dialog.MaxMinutes = 3; dialog.MaxSeconds = 30;
        var ok = (Button)dialog.Controls["button1"];
        dialog.Minutes = 2; dialog.Seconds = 45;
        Assert.True(ok.Enabled);
        dialog.Minutes = 3; dialog.Seconds = 45;
        Assert.False(ok.Enabled);
    }

    [Fact]
    public void ErrorDialogChoiceReachesRestoreProcess()
    {
        var dialog = new PlayErrorDialog("/none.wav", MultimediaProperty.M_CANNOT_RENDER_FILE);
        // Selecting radioButton2 and pressing OK is expected to come back as
        // ERRORPROCESSTYPE.DELETE.
        TestMedia.Answer("PlayErrorDialog", shown =>
        {
            ((RadioButton)shown.Controls["radioButton2"]).Checked = true;
            ((Button)shown.Controls["button1"]).PerformClick();
        });
        dialog.ShowDialog();
        Assert.Equal(ERRORPROCESSTYPE.DELETE, dialog.RestoreProcess);
    }
}
