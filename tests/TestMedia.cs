/*
 * Builds small media files in fresh temp folders and answers modal dialogs for the tests. WAV
 * files are silent 8-bit PCM whose data size sets their length; AVI files carry only headers, with
 * a frame count that sets their length at 10 frames a second. Answer polls the open forms from a
 * UI timer, so it must be called before the blocking call that shows the dialog, and the UI thread
 * must keep pumping messages for the timer to fire.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// テスト用のメディアファイル生成と、モーダルダイアログへの応答
/// </summary>
static class TestMedia
{
    public static string TempDir()
    {
        // A GUID in the name keeps every call's folder separate.
        string dir = Path.Combine(Path.GetTempPath(), "cmp-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>無音の PCM WAVE (8kHz モノラル 8bit)</summary>
    public static string Wav(string dir, string name, double seconds)
    {
        // One byte per sample at 8000 samples a second: 0.1 s gives 800 bytes and 3 s gives 24000.
        int data = (int)(8000 * seconds);
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        // The RIFF size 36 + data covers WAVE (4 bytes), the fmt chunk (8 + 16) and the data chunk
        // header (8) that come before the samples.
        w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + data); w.Write(Encoding.ASCII.GetBytes("WAVE"));
        w.Write(Encoding.ASCII.GetBytes("fmt ")); w.Write(16); w.Write((short)1); w.Write((short)1);
        w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
        // 128 is the midpoint of unsigned 8-bit PCM, so every sample is silent.
        w.Write(Encoding.ASCII.GetBytes("data")); w.Write(data); w.Write(Enumerable.Repeat((byte)128, data).ToArray());
        string path = Path.Combine(dir, name);
        File.WriteAllBytes(path, ms.ToArray());
        return path;
    }

    /// <summary>ヘッダだけの AVI (映像ストリーム1本、10fps)</summary>
    public static string Avi(string dir, string name, int width, int height, int frames)
    {
        var strh = new MemoryStream(); var h = new BinaryWriter(strh);
        // Scale 1 and rate 10 in the stream header give 10 frames a second; with 50 frames that is
        // 5 seconds.
        h.Write(Encoding.ASCII.GetBytes("vidsDIB ")); h.Write(0); h.Write(0); h.Write(0); h.Write(1); h.Write(10);
        h.Write(0); h.Write(frames); h.Write(0); h.Write(-1); h.Write(0); h.Write((short)0); h.Write((short)0); h.Write((short)width); h.Write((short)height);
        var strf = new MemoryStream(); var f = new BinaryWriter(strf);
        f.Write(40); f.Write(width); f.Write(height); f.Write((short)1); f.Write((short)24); f.Write(0); f.Write(width * height * 3); f.Write(0); f.Write(0); f.Write(0); f.Write(0);
        byte[] strl = List("strl", Chunk("strh", strh.ToArray()), Chunk("strf", strf.ToArray()));
        var avih = new MemoryStream(); var a = new BinaryWriter(avih);
        // 100000 microseconds per frame in the main header matches the 10 frames a second of the
        // stream header.
        a.Write(100000); a.Write(0); a.Write(0); a.Write(0x10); a.Write(frames); a.Write(0); a.Write(1); a.Write(0); a.Write(width); a.Write(height);
        a.Write(new byte[16]);
        byte[] hdrl = List("hdrl", Chunk("avih", avih.ToArray()), strl);
        byte[] body = Concat(Encoding.ASCII.GetBytes("AVI "), hdrl, List("movi"));
        string path = Path.Combine(dir, name);
        // The RIFF size is the body length, which leaves out the RIFF id and the size field
        // itself.
        File.WriteAllBytes(path, Concat(Encoding.ASCII.GetBytes("RIFF"), BitConverter.GetBytes(body.Length), body));
        return path;
    }

    static byte[] Chunk(string id, byte[] data) { return Concat(Encoding.ASCII.GetBytes(id), BitConverter.GetBytes(data.Length), data); }
    /// <summary>
    /// A LIST chunk is its type id followed by the nested chunks, wrapped as an ordinary chunk.
    /// </summary>
    static byte[] List(string type, params byte[][] parts) { byte[] d = Concat(new[] { Encoding.ASCII.GetBytes(type) }.Concat(parts).ToArray()); return Chunk("LIST", d); }
    static byte[] Concat(params byte[][] parts) { return parts.SelectMany(p => p).ToArray(); }

    /// <summary>
    /// 次に開くモーダルダイアログ(型名で探す)に応答する。UI スレッドのタイマーで待つ
    /// </summary>
    public static void Answer(string formTypeName, Action<Form> answer)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // Only a visible form counts, so a dialog that is built but not yet shown is not
            // answered early.
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == formTypeName && x.Visible);
            if (form == null) return;
            // The timer is stopped and disposed before answering, so each call answers once, even
            // if the answer opens more dialogs and pumps messages.
            timer.Stop();
            timer.Dispose();
            answer(form);
        };
        timer.Start();
    }

    /// <summary>メッセージボックスを指定した結果で閉じる</summary>
    public static void AnswerMessageBox(DialogResult result)
    {
        // Setting DialogResult on a modal form closes it with that result.
        Answer("MessageBoxForm", form => form.DialogResult = result);
    }

    /// <summary>非公開のフィールド(メニュー項目など)を取り出す</summary>
    public static T Field<T>(object owner, string name)
    {
        // GetField returns null for an unknown name, which makes this throw
        // NullReferenceException.
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }
}
