/*
 * Runs each PlaylistEdit operation against a ListBox and the playlist it keeps in step with. Both
 * are filled through PlaylistIO, and the tests check the visible names, the stored columns and the
 * playing row in PropertyMediaFile. Playing marks a row as playing the way the player would, and
 * closed counts how often the editor asks for playback to be closed or released. The last test
 * instead drives the full MediaPlayer form through its menus, to see what happens to playback when
 * the playing item is removed.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Competent_Media_Player;
using Xunit;

/// <summary>
/// 編集メニューの各操作 (PlaylistEdit を ListBox と共有プレイリストで動かす)
/// </summary>
public class PlaylistEditTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with its own editor, list
    /// and empty temp folder.
    /// </summary>
    private readonly PlaylistEdit edit = new PlaylistEdit();
    private readonly PlaylistIO io = new PlaylistIO();
    private readonly PropertyMediaFile pfd = new PropertyMediaFile();
    private readonly Form form = new Form();
    private readonly ListBox list = new ListBox();
    private readonly string dir = TestMedia.TempDir();
    private int closed;

    public PlaylistEditTests()
    {
        // The object is created and dropped at once; only the effect of its constructor is wanted
        // here.
        new PropertyPlaylist();
        form.Controls.Add(list);
        // Both events add to one total, so the tests check whether playback was stopped at all,
        // not which way it was stopped.
        edit.MediaClose += () => closed++;
        edit.MediaRelease += () => closed++;
    }

    /// <summary>名前 (A, B ...) のファイルを順に追加する。同じ名前は同じファイル</summary>
    private void Fill(params string[] names)
    {
        // An existing file is reused, so a repeated name gives a repeated path, which the
        // duplicate test relies on.
        io.AddDragDrop(list, names.Select(n => File.Exists(Path.Combine(dir, n + ".wav")) ? Path.Combine(dir, n + ".wav") : TestMedia.Wav(dir, n + ".wav", 0.1)).ToArray());
    }

    private string Names()
    {
        // Rows show names without the .wav extension, so the joined text reads like A,B,C.
        return string.Join(",", list.Items.Cast<string>());
    }

    private void Playing(int row)
    {
        // Number, path and name all come from the stored row, so they agree with what the editor
        // holds.
        pfd.ListNumb = row;
        pfd.FilePath = edit.GetItemInfo(LISTTYPE.PATH, row);
        pfd.FileName = edit.GetItemInfo(LISTTYPE.NAME, row);
        pfd.PlayState = PLAYSTATE.PLAYING;
    }

    [Fact]
    public void DeleteSelectedClearAndDeleteOthers()
    {
        Fill("A", "B", "C", "D");
        list.SelectedIndex = 1;
        // Removing row 1 of A,B,C,D drops B; index 1 then selects C, the only row kept next.
        edit.RemoveSelectedItem(list);
        Assert.Equal("A,C,D", Names());
        Assert.Equal(3, edit.Count());

        list.SelectedIndex = 1;
        edit.ClearExceptSelectedItem(list);
        Assert.Equal("C", Names());

        edit.ClearListBox(list);
        Assert.True(edit.IsEmpty());
        Assert.Empty(list.Items);
    }

    [Fact]
    public void RemoveDuplicatesKeepsTheLastOfEach()
    {
        // The last copies of A, B and C sit at rows 2, 4 and 5, which gives A,B,C.
        Fill("A", "B", "A", "C", "B", "C");
        list.SelectedIndex = 0;
        edit.ClearRepeatedItem(list);
        Assert.Equal("A,B,C", Names());
        Assert.Equal(3, edit.Count());
    }

    [Fact]
    public void RemoveMissingKeepsAValidLastSelection()
    {
        Fill("A", "X", "B", "C");
        Playing(1);
        File.Delete(Path.Combine(dir, "X.wav"));
        list.SelectedIndex = 2;
        // The missing X was the playing row, so playback is closed once; the selection at 2
        // survives because three rows remain.
        edit.RemovedUnExistItem(list);
        Assert.Equal("A,B,C", Names());
        Assert.Equal(1, closed);
        Assert.Equal(2, list.SelectedIndex);
    }

    /// <summary>
    /// First case: C plays at row 2 and A, B and D are ticked, so C moves to row 0. Second case: A
    /// plays at row 0 and only C is ticked, so row 0 stays.
    /// </summary>
    [Theory]
    [InlineData(2, new[] { 0, 1, 3 }, "C,E", 0)]
    [InlineData(0, new[] { 2 }, "A,B,D,E", 0)]
    public void TickDeleteKeepsPlayingRow(int playing, int[] ticked, string left, int playingAfter)
    {
        Fill("A", "B", "C", "D", "E");
        Playing(playing);
        list.SelectedIndex = playing;
        TestMedia.Answer("DeleteSelectDialog", dialog =>
        {
            var box = (CheckedListBox)dialog.Controls["checkedListBox1"];
            foreach (int i in ticked) box.SetItemChecked(i, true);
            ((Button)dialog.Controls["button1"]).PerformClick();
        });
        edit.SelectRemoveItems(form, list);
        Assert.Equal(left, Names());
        // The playing item is never ticked here, so no close is expected.
        Assert.Equal(0, closed);
        Assert.Equal(playingAfter, pfd.ListNumb);
    }

    [Fact]
    public void EditItemChangesPathAndName()
    {
        Fill("A", "B");
        list.SelectedIndex = 1;
        string other = TestMedia.Wav(dir, "other.wav", 0.1);
        TestMedia.Answer("ItemEditDialog", dialog =>
        {
            // The edit dialog opens filled with the selected row's path.
            Assert.Equal(Path.Combine(dir, "B.wav"), dialog.Controls["textBox1"].Text);
            dialog.Controls["textBox1"].Text = other;
            dialog.Controls["textBox2"].Text = "別の曲";
            ((Button)dialog.Controls["button1"]).PerformClick();
        });
        edit.EditSelectedItemData(form, list, new Label());
        Assert.Equal("A,別の曲", Names());
        Assert.Equal(other, edit.GetItemInfo(LISTTYPE.PATH, 1));
    }

    [Fact]
    public void MoveUpDownAndToPosition()
    {
        Fill("A", "B", "C", "D", "E", "F");
        list.SelectedIndex = 1;
        // The selection follows the moved item, so the DOWN that follows moves B, not A, back to
        // row 1.
        edit.MoveSelectedItem(list, MOVETYPE.UP);
        Assert.Equal("B,A,C,D,E,F", Names());
        edit.MoveSelectedItem(list, MOVETYPE.DOWN);
        Assert.Equal("A,B,C,D,E,F", Names());
        Assert.Equal(Path.Combine(dir, "B.wav"), edit.GetItemInfo(LISTTYPE.PATH, 1));

        Playing(2);
        list.SelectedIndex = 5;
        // The dialog value is a 1-based position: 3 puts F at row 2, which pushes the playing C
        // from row 2 to row 3.
        TestMedia.Answer("MoveSelectDialog", dialog =>
        {
            ((NumericUpDown)dialog.Controls["numericUpDown1"]).Value = 3;
            ((Button)dialog.Controls["button1"]).PerformClick();
        });
        edit.SelectMoveItem(form, list);
        Assert.Equal("A,B,F,C,D,E", Names());
        Assert.Equal(3, pfd.ListNumb);
        Assert.Equal("C", edit.GetItemInfo(LISTTYPE.NAME, pfd.ListNumb));
    }

    [Fact]
    public void SortByNameAndReverse()
    {
        Fill("C", "A", "B");
        list.SelectedIndex = 0;
        edit.Sort(list, SORTTYPE.ORDER);
        Assert.Equal("A,B,C", Names());
        // Paths move with their names when sorting.
        Assert.Equal(Path.Combine(dir, "A.wav"), edit.GetItemInfo(LISTTYPE.PATH, 0));
        edit.Sort(list, SORTTYPE.REVERSE);
        Assert.Equal("C,B,A", Names());
    }

    [Fact]
    public void SearchThenDeleteTheFoundItem()
    {
        Fill("Alpha", "Beta", "Gamma");
        list.SelectedIndex = 0;
        TestMedia.Answer("SearchItemDialog", dialog =>
        {
            // Lower-case gam still finds Gamma, so matching ignores case; the combo box holds one
            // entry before the SEARCHOPT values, hence the + 1 below.
            dialog.Controls["textBox1"].Text = "gam";
            ((ListBox)dialog.Controls["listBox1"]).SelectedIndex = 0;
            ((ComboBox)dialog.Controls["comboBox1"]).SelectedIndex = (int)SEARCHOPT.DELETE + 1;
            // The confirmation answer is queued inside the dialog answer, so it is already polling
            // when button1 raises the message box.
            TestMedia.AnswerMessageBox(DialogResult.Yes);
            ((Button)dialog.Controls["button1"]).PerformClick();
        });
        edit.SearchPlaylist(form, list, new Label());
        Assert.Equal("Alpha,Beta", Names());
    }

    [Fact]
    public void PlayingItemAfterDeletingItItsOthersOrTheMissing()
    {
        // Cleared settings make this a first start, so the boot dialog has to be answered before
        // the form finishes loading.
        PlayerForm.Reset();
        TestMedia.Answer("BootSelection", boot => ((Button)boot.Controls["button2"]).PerformClick());
        MediaPlayer player = PlayerForm.Start();
        var box = TestMedia.Field<ListBox>(player, "listBox1");
        var state = TestMedia.Field<PropertyMediaFile>(player, "pfd");
        string a = TestMedia.Wav(dir, "alpha.wav", 5), b = TestMedia.Wav(dir, "bravo.wav", 5), c = TestMedia.Wav(dir, "charlie.wav", 5);
        try
        {
            // 再生中の項目を削除し、同じ項目が後ろ (または先頭) に残る: それが再生中になり、次は bravo
            foreach (int playing in new[] { 0, 2 })
            {
                PlayerForm.Click(player, "b04");
                PlayerForm.Drop(player, a, b, a);
                box.SelectedIndex = playing;
                PlayerForm.Click(player, "d01");
                PlayerForm.Click(player, "b03");
                // The list is alpha, bravo, alpha: removing row 0 leaves alpha at row 1, and
                // removing row 2 leaves alpha at row 0.
                Assert.Equal(playing == 0 ? 1 : 0, state.ListNumb);
                PlayerForm.Click(player, "d09");
                Assert.Equal("bravo", state.FileName);
            }

            // 再生中でない項目だけを残すと再生を終了し、再生中の項目を残すと 0 番で再生を続ける
            PlayerForm.Click(player, "b04");
            PlayerForm.Drop(player, a, b, c);
            box.SelectedIndex = 0;
            PlayerForm.Click(player, "d01");
            // Charlie at row 2 is kept while alpha plays, so playback ends.
            box.SelectedIndex = 2;
            PlayerForm.Click(player, "b05");
            Assert.Equal(PLAYSTATE.CLOSED, state.PlayState);
            PlayerForm.Click(player, "d01");
            // Only charlie is left, so alpha is dropped behind it, and row 0 is still charlie when
            // it is kept while playing.
            PlayerForm.Drop(player, a);
            box.SelectedIndex = 0;
            PlayerForm.Click(player, "b05");
            Assert.Equal(PLAYSTATE.PLAYING, state.PlayState);
            Assert.Equal(0, state.ListNumb);
            Assert.Equal("charlie", state.FileName);

            // 全ての項目が存在しない: 再生を解放し、空のリストは何も選ばない
            File.Delete(c);
            // Charlie was the only row left, so deleting its file leaves nothing that exists.
            PlayerForm.Click(player, "b07");
            Assert.Empty(box.Items);
            Assert.Equal(PLAYSTATE.CLOSED, state.PlayState);

            // 曲ごとの音量: 再生中の項目を消しても、残った bravo の音量は変わらない
            TestMedia.Field<OptionSettingDialog>(player, "optSettingDialog").VolumeOption1 = VOLUMETYPE.SEPARATE;
            var bar = TestMedia.Field<TrackBar>(player, "trackBar2");
            foreach (string menu in new[] { "b07", "b08" })
            {
                // The delta file is written on each pass because the b07 pass deletes it.
                string d = TestMedia.Wav(dir, "delta.wav", 5);
                PlayerForm.Click(player, "b04");
                PlayerForm.Drop(player, d, b);
                box.SelectedIndex = 1;
                PlayerForm.Click(player, "d01");
                bar.Value = 800;
                // The row's volume is set while the bar is at 800; the bar then moves to 300, yet
                // row 0 is still expected to read 800 below.
                PlayerForm.Click(player, "d08");
                bar.Value = 300;
                if (menu == "b07") File.Delete(d);
                else TestMedia.Answer("DeleteSelectDialog", dialog =>
                {
                    ((CheckedListBox)dialog.Controls["checkedListBox1"]).SetItemChecked(0, true);
                    ((Button)dialog.Controls["button1"]).PerformClick();
                });
                PlayerForm.Click(player, menu);
                Assert.Equal(PLAYSTATE.CLOSED, state.PlayState);
                Assert.Equal("800", TestMedia.Field<PlaylistEdit>(player, "plEdit").GetItemInfo(LISTTYPE.VOLM, 0));
            }
        }
        finally
        {
            // Closing in finally keeps a failed assertion from leaving the form open for later
            // tests.
            player.Close();
        }
    }
}
