/*
 * Handles keyboard shortcuts, seek and playlist-jump helpers, menu enabling, and form start-up for
 * the player form. Most key presses call the same ToolStripMenuItem click handlers that the menus
 * use, passing a null sender and EventArgs.Empty. Seeks and restarts go to mmplay in HARDDISK mode
 * and to wcPlay in AUDIOCD and NETRADIO modes. pfd supplies the current file's path, play state,
 * media type and duration, and pps supplies the media mode and playback preferences. Form1_Load
 * restores saved settings, the playlist and any resume point, then adds command-line files. It
 * calls MenuEnableChange last, so the menus match the resulting state.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Configuration;

namespace Competent_Media_Player
{
    public partial class MediaPlayer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Seeks forward by a fixed step of 5000 position units, or moves to the next item when
        /// that step would pass the end. Does nothing unless a file path is set and the play state
        /// is not CLOSED.
        /// </summary>
        private void ForwardPosition()
        {
            //キー入力時前進処理

            if (pfd.FilePath != "" && pfd.PlayState != PLAYSTATE.CLOSED)
            {
                // Each media mode has its own player object, so the mode picks which one is read
                // and moved.
                switch (pps.PlayMediaMode)
                {
                    case PLAYMEDIAMODE.HARDDISK:

                        // Within the last 5000 of pfd.Duration this calls Next() instead of
                        // seeking. With Duration 200000, a position of 196000 exceeds 195000 and
                        // calls Next(), while 100000 seeks to 105000.
                        if (mmplay.GetDuration(DURATIONTYPE.POSITION) > (pfd.Duration - 5000))
                        {
                            Next();
                            return;
                        }

                        // The check above ensures the position is at most Duration - 5000, so the
                        // new position never passes Duration.
                        mmplay.SetPosition(mmplay.GetDuration(DURATIONTYPE.POSITION) + 5000);

                        break;

                    case PLAYMEDIAMODE.AUDIOCD:
                    case PLAYMEDIAMODE.NETRADIO:

                        // Same rule as the HARDDISK case, but reading and seeking through wcPlay,
                        // which serves both AUDIOCD and NETRADIO.
                        if (wcPlay.GetDuration(DURATIONTYPE.POSITION) > (pfd.Duration - 5000))
                        {
                            Next();
                            return;
                        }
                        wcPlay.SetPosition(wcPlay.GetDuration(DURATIONTYPE.POSITION) + 5000);

                        break;

                    // Stream and DVD modes return without seeking, and any mode not listed leaves
                    // the switch without action.
                    case PLAYMEDIAMODE.SHOUTCAST:
                    case PLAYMEDIAMODE.MEDIADVD:

                        return;
                }
            }
        }
        /// <summary>
        /// Mirror of ForwardPosition: steps back by 5000, with the same guard on the file path and
        /// the CLOSED state.
        /// </summary>
        private void BackPosition()
        {
            //キー入力時後退処理
            if (pfd.FilePath != "" && pfd.PlayState != PLAYSTATE.CLOSED)
            {
                switch (pps.PlayMediaMode)
                {
                    case PLAYMEDIAMODE.HARDDISK:

                        // A position under 5000 would step below zero, so the player restarts from
                        // the beginning instead. A position of 3000 restarts, while 12000 seeks to
                        // 7000.
                        if (mmplay.GetDuration(DURATIONTYPE.POSITION) < 5000)
                        {
                            mmplay.Restart();
                            return;
                        }

                        // The guard above keeps the target position at zero or more.
                        mmplay.SetPosition(mmplay.GetDuration(DURATIONTYPE.POSITION) - 5000);

                        break;

                    case PLAYMEDIAMODE.AUDIOCD:
                    case PLAYMEDIAMODE.NETRADIO:

                        // Same rule for the modes driven by wcPlay.
                        if (wcPlay.GetDuration(DURATIONTYPE.POSITION) < 5000)
                        {
                            wcPlay.Restart();
                            return;
                        }
                        wcPlay.SetPosition(wcPlay.GetDuration(DURATIONTYPE.POSITION) - 5000);

                        break;

                    case PLAYMEDIAMODE.SHOUTCAST:
                    case PLAYMEDIAMODE.MEDIADVD:

                        return;
                }
            }
        }

        /// <summary>
        /// Jumps the selection to the first playlist item and reloads it, keeping the earlier play
        /// state. A playing item leads to Initialize and Play, while a paused or stopped item leads
        /// to Initialize only. Needs at least two items, so with zero or one item nothing changes.
        /// </summary>
        private void TopItemPlay()
        {
            if (listBox1.Items.Count > 1)
            {
                listBox1.SelectedIndex = 0;

                // The state tested here is the one from before the selection change. A CLOSED
                // state gets only the new selection, with no Initialize.
                switch (pfd.PlayState)
                {
                    case PLAYSTATE.PLAYING:

                        Initialize();
                        Play();

                        break;

                    case PLAYSTATE.PAUSED:
                    case PLAYSTATE.STOPPED:

                        Initialize();

                        break;
                }
            }
        }

        /// <summary>
        /// Same as TopItemPlay but targets the last item at index Count - 1, which is index 3 in a
        /// four-item list.
        /// </summary>
        private void BottomItemPlay()
        {
            if (listBox1.Items.Count > 1)
            {
                listBox1.SelectedIndex = listBox1.Items.Count - 1;

                switch (pfd.PlayState)
                {
                    case PLAYSTATE.PLAYING:

                        Initialize();
                        Play();

                        break;

                    case PLAYSTATE.PAUSED:
                    case PLAYSTATE.STOPPED:

                        Initialize();

                        break;
                }
            }
        }
        /// <summary>
        /// Plays a randomly chosen playlist item, or replays the current media when the list holds
        /// fewer than two items.
        /// </summary>
        private void AutoRandomPlay()
        {
            //キー入力ランダム文字リストボックス移動

            if (listBox1.Items.Count > 1)
            {
                //リスト数が2以上なら

                Random r = new Random();

                // Next(Count) returns 0 to Count - 1, so every index can come up, including the
                // one already selected. With 6 items the result is 0 to 5. Playback then starts
                // whatever the earlier state was.
                listBox1.SelectedIndex = r.Next(listBox1.Items.Count);

                Initialize();
                Play();
            }
            else
            {
                //0-1なら

                if (pfd.PlayState == PLAYSTATE.CLOSED)
                {
                    // With nothing open, the item is loaded and started as a normal play.
                    Initialize();
                    Play();
                }
                else
                {

                    // Otherwise the open media restarts through the player that owns its mode.
                    // SHOUTCAST calls Play instead of Restart, and MEDIADVD or any mode not listed
                    // does nothing.
                    switch (pps.PlayMediaMode)
                    {
                        case PLAYMEDIAMODE.HARDDISK:

                            mmplay.Restart();

                            break;

                        case PLAYMEDIAMODE.AUDIOCD:
                        case PLAYMEDIAMODE.NETRADIO:

                            wcPlay.Restart();

                            break;

                        case PLAYMEDIAMODE.SHOUTCAST:

                            wcPlay.Play();

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes which menu items are enabled from the current file, play state, media mode,
        /// playlist size and playlist path. It first switches a fixed set off and a01 to a0203 on,
        /// then enables groups by condition. Order matters, because later steps override earlier
        /// ones.
        /// </summary>
        private void MenuEnableChange()
        {
            // Baseline step: every item that depends on a file or on the playlist starts disabled,
            // so no item keeps an enabled state left over from an earlier call.
            a0401ToolStripMenuItem.Enabled = false;
            a0402ToolStripMenuItem.Enabled = false;
            a06ToolStripMenuItem.Enabled = false;
            a07ToolStripMenuItem.Enabled = false;
            a08ToolStripMenuItem.Enabled = false;
            a09ToolStripMenuItem.Enabled = false;
            a10ToolStripMenuItem.Enabled = false;

            b03ToolStripMenuItem.Enabled = false;
            b04ToolStripMenuItem.Enabled = false;
            b05ToolStripMenuItem.Enabled = false;
            b06ToolStripMenuItem.Enabled = false;
            b07ToolStripMenuItem.Enabled = false;
            b08ToolStripMenuItem.Enabled = false;
            b09ToolStripMenuItem.Enabled = false;
            b10ToolStripMenuItem.Enabled = false;
            b11ToolStripMenuItem.Enabled = false;
            b12ToolStripMenuItem.Enabled = false;

            c04ToolStripMenuItem.Enabled = false;
            c05ToolStripMenuItem.Enabled = false;
            c06ToolStripMenuItem.Enabled = false;
            c07ToolStripMenuItem.Enabled = false;

            d01ToolStripMenuItem.Enabled = false;
            d02ToolStripMenuItem.Enabled = false;
            d03ToolStripMenuItem.Enabled = false;
            d0301ToolStripMenuItem.Enabled = false;
            d0302ToolStripMenuItem.Enabled = false;
            d0303ToolStripMenuItem.Enabled = false;
            d0501ToolStripMenuItem.Enabled = false;
            d0502ToolStripMenuItem.Enabled = false;
            d0503ToolStripMenuItem.Enabled = false;
            d06ToolStripMenuItem.Enabled = false;
            d07ToolStripMenuItem.Enabled = false;
            d0504ToolStripMenuItem.Enabled = false;
            d0505ToolStripMenuItem.Enabled = false;
            d08ToolStripMenuItem.Enabled = false;
            d09ToolStripMenuItem.Enabled = false;

            p1ToolStripMenuItem.Enabled = false;
            p2ToolStripMenuItem.Enabled = false;
            p4ToolStripMenuItem.Enabled = false;
            p5ToolStripMenuItem.Enabled = false;
            p501ToolStripMenuItem.Enabled = false;
            p502ToolStripMenuItem.Enabled = false;
            p503ToolStripMenuItem.Enabled = false;
            p7ToolStripMenuItem.Enabled = false;
            p8ToolStripMenuItem.Enabled = false;

            t01ToolStripMenuItem.Enabled = false;
            t02ToolStripMenuItem.Enabled = false;
            t03ToolStripMenuItem.Enabled = false;
            t04ToolStripMenuItem.Enabled = false;
            t05ToolStripMenuItem.Enabled = false;
            t06ToolStripMenuItem.Enabled = false;
            t07ToolStripMenuItem.Enabled = false;
            t0701ToolStripMenuItem.Enabled = false;
            t0702ToolStripMenuItem.Enabled = false;
            t0703ToolStripMenuItem.Enabled = false;

            r02ToolStripMenuItem.Enabled = false;
            r03ToolStripMenuItem.Enabled = false;
            r04ToolStripMenuItem.Enabled = false;
            r05ToolStripMenuItem.Enabled = false;
            r06ToolStripMenuItem.Enabled = false;

            a01ToolStripMenuItem.Enabled = true;
            a0101ToolStripMenuItem.Enabled = true;
            a0102ToolStripMenuItem.Enabled = true;
            a0103ToolStripMenuItem.Enabled = true;
            a02ToolStripMenuItem.Enabled = true;
            a0201ToolStripMenuItem.Enabled = true;
            a0202ToolStripMenuItem.Enabled = true;
            a0203ToolStripMenuItem.Enabled = true;
            // These items need an open file. The ones inside the STOPPED check also need playback
            // to be running or paused.
            if (pfd.FilePath != "" && pfd.PlayState != PLAYSTATE.CLOSED)
            {
                a0401ToolStripMenuItem.Enabled = true;
                a10ToolStripMenuItem.Enabled = true;

                d0501ToolStripMenuItem.Enabled = true;
                d0503ToolStripMenuItem.Enabled = true;
                d07ToolStripMenuItem.Enabled = true;
                t04ToolStripMenuItem.Enabled = true;

                if (pfd.PlayState != PLAYSTATE.STOPPED)
                {
                    d02ToolStripMenuItem.Enabled = true;
                    d0502ToolStripMenuItem.Enabled = true;
                    d06ToolStripMenuItem.Enabled = true;
                    t02ToolStripMenuItem.Enabled = true;
                    t03ToolStripMenuItem.Enabled = true;
                }
                // c04 to c07 are enabled only for video played from disk.
                if (pfd.MultimediaType == MULTIMEDIATYPE.VIDEO && pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK)
                {
                    c04ToolStripMenuItem.Enabled = true;
                    c05ToolStripMenuItem.Enabled = true;
                    c06ToolStripMenuItem.Enabled = true;
                    c07ToolStripMenuItem.Enabled = true;
                }
                // Placed after the enables above, so for SHOUTCAST these items end up disabled
                // even while a stream is open.
                if (pps.PlayMediaMode == PLAYMEDIAMODE.SHOUTCAST)
                {
                    d0501ToolStripMenuItem.Enabled = false;
                    d0502ToolStripMenuItem.Enabled = false;
                    d0503ToolStripMenuItem.Enabled = false;
                    d06ToolStripMenuItem.Enabled = false;
                    d07ToolStripMenuItem.Enabled = false;
                    t03ToolStripMenuItem.Enabled = false;
                }
            }

            // Playlist items need HARDDISK or NETRADIO mode and at least one entry, and the inner
            // block adds items that need two or more. With one entry, b03 is enabled but b05 stays
            // off.
            if (pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK || pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO)
            {
                if (listBox1.Items.Count > 0)
                {
                    a0402ToolStripMenuItem.Enabled = true;
                    a07ToolStripMenuItem.Enabled = true;
                    a08ToolStripMenuItem.Enabled = true;
                    a09ToolStripMenuItem.Enabled = true;

                    b03ToolStripMenuItem.Enabled = true;
                    b04ToolStripMenuItem.Enabled = true;
                    b07ToolStripMenuItem.Enabled = true;
                    b09ToolStripMenuItem.Enabled = true;
                    b12ToolStripMenuItem.Enabled = true;

                    d01ToolStripMenuItem.Enabled = true;
                    d03ToolStripMenuItem.Enabled = true;
                    d0301ToolStripMenuItem.Enabled = true;
                    d0302ToolStripMenuItem.Enabled = true;
                    d0303ToolStripMenuItem.Enabled = true;

                    p1ToolStripMenuItem.Enabled = true;
                    p2ToolStripMenuItem.Enabled = true;
                    p8ToolStripMenuItem.Enabled = true;

                    t01ToolStripMenuItem.Enabled = true;
                    t07ToolStripMenuItem.Enabled = true;
                    t0701ToolStripMenuItem.Enabled = true;
                    t0702ToolStripMenuItem.Enabled = true;
                    t0703ToolStripMenuItem.Enabled = true;

                    r02ToolStripMenuItem.Enabled = true;
                    r05ToolStripMenuItem.Enabled = true;
                    r06ToolStripMenuItem.Enabled = true;
                    // The playlist's context menu is attached here; the NOINITIALIZE branch below
                    // detaches it.
                    this.listBox1.ContextMenuStrip = this.contextMenuStrip3;

                    if (listBox1.Items.Count > 1)
                    {
                        b05ToolStripMenuItem.Enabled = true;
                        b06ToolStripMenuItem.Enabled = true;
                        b08ToolStripMenuItem.Enabled = true;
                        b10ToolStripMenuItem.Enabled = true;
                        b11ToolStripMenuItem.Enabled = true;

                        d0504ToolStripMenuItem.Enabled = true;
                        d0505ToolStripMenuItem.Enabled = true;
                        d08ToolStripMenuItem.Enabled = true;
                        d09ToolStripMenuItem.Enabled = true;

                        p4ToolStripMenuItem.Enabled = true;
                        p5ToolStripMenuItem.Enabled = true;
                        p501ToolStripMenuItem.Enabled = true;
                        p502ToolStripMenuItem.Enabled = true;
                        p503ToolStripMenuItem.Enabled = true;
                        p7ToolStripMenuItem.Enabled = true;

                        t05ToolStripMenuItem.Enabled = true;
                        t06ToolStripMenuItem.Enabled = true;

                        r03ToolStripMenuItem.Enabled = true;
                        r04ToolStripMenuItem.Enabled = true;
                    }
                }
            }
            else if (pps.PlayMediaMode != PLAYMEDIAMODE.NOINITIALIZE)
            {
                // Covers the other initialized modes, such as AUDIOCD or SHOUTCAST. The a01 to
                // a0203 items enabled at the top are switched back off, and a narrower set is
                // enabled.
                a01ToolStripMenuItem.Enabled = false;
                a0101ToolStripMenuItem.Enabled = false;
                a0102ToolStripMenuItem.Enabled = false;
                a0103ToolStripMenuItem.Enabled = false;
                a02ToolStripMenuItem.Enabled = false;
                a0201ToolStripMenuItem.Enabled = false;
                a0202ToolStripMenuItem.Enabled = false;
                a0203ToolStripMenuItem.Enabled = false;
                // In this branch a03 is hidden rather than disabled, and this method makes no
                // other assignment to its Visible.
                a03ToolStripMenuItem.Visible = false;
                a0402ToolStripMenuItem.Enabled = true;

                d01ToolStripMenuItem.Enabled = true;
                // Runs after the open-file block, so d07 and t04 end up disabled in these modes
                // even when a file is open.
                d07ToolStripMenuItem.Enabled = false;

                t01ToolStripMenuItem.Enabled = true;
                t04ToolStripMenuItem.Enabled = false;

                this.listBox1.ContextMenuStrip = this.contextMenuStrip3;
                if (listBox1.Items.Count > 1)
                {
                    d0504ToolStripMenuItem.Enabled = true;
                    d0505ToolStripMenuItem.Enabled = true;
                    d08ToolStripMenuItem.Enabled = true;
                    d09ToolStripMenuItem.Enabled = true;

                    p4ToolStripMenuItem.Enabled = true;

                    t05ToolStripMenuItem.Enabled = true;
                    t06ToolStripMenuItem.Enabled = true;
                }
            }
            else
            {
                // NOINITIALIZE mode: only a saved playlist path enables anything here.
                if (pld.ListPath != "")
                {
                    a0402ToolStripMenuItem.Enabled = true;
                    a06ToolStripMenuItem.Enabled = true;
                }
                this.listBox1.ContextMenuStrip = null;
            }

            // Runs last in every mode, so a non-empty pld.ListPath leaves a0402, a06 and p2
            // enabled.
            if (pld.ListPath != "")
            {
                a0402ToolStripMenuItem.Enabled = true;
                a06ToolStripMenuItem.Enabled = true;
                p2ToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Maps a key press to menu handlers in several passes. The passes are a general switch, a
        /// video-only switch, and then either the switch for an unchecked c07 (with its playlist
        /// block) or, when c07 is checked, a single Ctrl+D case. One key can match in more than one
        /// pass, so one press may call several handlers.
        /// </summary>
        private void KeyDownEvent(KeyEventArgs e)
        {
            //キー処理
            switch (e.KeyCode)
            {
                // Ctrl+Z, Ctrl+C and Ctrl+V reach d0302, d0303 and d0301. These are the handlers
                // Form1_Load calls for a saved PlaySpeed of 1, 2 and 0.
                case Keys.Z:

                    if (e.Control)
                    {
                        d0302ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    else
                    {
                        d01ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    break;

                case Keys.X: //PLAY

                    d02ToolStripMenuItem_Click(null, EventArgs.Empty);

                    break;

                case Keys.C:

                    if (e.Control)
                    {
                        d0303ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    else
                    {
                        d06ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    break;

                case Keys.V:

                    if (e.Control)
                    {
                        d0301ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    else
                    {
                        // Alt+V calls nothing.
                        if (!e.Alt)
                        {
                            d07ToolStripMenuItem_Click(null, EventArgs.Empty);
                        }
                    }

                    break;

                // Plain B and N reach d08 and d09 here. With Ctrl or Shift they are left to the
                // later switches, which move the selection or call b1001 and b1002.
                case Keys.B:

                    if (!e.Control && !e.Shift)
                    {
                        d08ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    break;

                case Keys.N:

                    if (!e.Control && !e.Shift)
                    {
                        d09ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    break;

                case Keys.M:

                    d1003ToolStripMenuItem_Click(null, EventArgs.Empty);

                    break;

                case Keys.Enter:

                    r01ToolStripMenuItem_Click(null, EventArgs.Empty);
                    break;


                case Keys.O:

                    // Ctrl+O acts only in HARDDISK mode.
                    if (e.Control && pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK)
                    {
                        //オープン(Ctrl)
                        a0101ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }

                    break;

                case Keys.P:
                    if (e.Control && !e.Alt)
                    {
                        //プロパティ
                        a05ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    break;

                case Keys.S:

                    if (e.Control)
                    {
                        //プレイリスト保存
                        a08ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    break;

                // Q, W, E, R and T map to d0401 through d0405. Form1_Load restores the saved
                // PlayMode through the same handlers: 0 to Q, 1 to E, 2 to W, 3 to R and 4 to T.
                case Keys.Q:

                    d0401ToolStripMenuItem_Click(null, EventArgs.Empty);

                    break;

                case Keys.W:

                    d0402ToolStripMenuItem_Click(null, EventArgs.Empty);

                    break;

                case Keys.E:

                    if (!e.Alt)
                    {
                        d0403ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    break;

                case Keys.R:

                    d0404ToolStripMenuItem_Click(null, EventArgs.Empty);

                    break;

                case Keys.T:

                    d0405ToolStripMenuItem_Click(null, EventArgs.Empty);

                    break;

                case Keys.A:

                    // Only Ctrl+A calls d0501; plain A does nothing.
                    if (e.Control)
                    {
                        d0501ToolStripMenuItem_Click(null, EventArgs.Empty);

                    }

                    break;

                case Keys.F:

                    if (!e.Alt)
                    {
                        a0401ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    break;

                case Keys.G:

                    a0402ToolStripMenuItem_Click(null, EventArgs.Empty);

                    break;
            }

            //再生画面操作
            if (pfd.FilePath != "" && pfd.MultimediaType == MULTIMEDIATYPE.VIDEO)
            {
                // Reached only when a path is set and the media type is VIDEO, whatever the play
                // state or c07.
                switch (e.KeyCode)
                {
                    case Keys.F4:


                        // Alt+F4 does not call c07.
                        if (!e.Alt)
                        {
                            c07ToolStripMenuItem_Click(null, EventArgs.Empty);
                        }

                        break;

                    case Keys.Y:

                        if (e.Control)
                        {
                            if (!c07ToolStripMenuItem.Checked)
                            {
                                c0401ToolStripMenuItem_Click(null, System.EventArgs.Empty);
                            }
                        }
                        else
                        {
                            c0501ToolStripMenuItem_Click(null, System.EventArgs.Empty);
                        }
                        break;

                    case Keys.U:

                        if (e.Control)
                        {
                            if (!c07ToolStripMenuItem.Checked)
                            {
                                c0402ToolStripMenuItem_Click(null, System.EventArgs.Empty);
                            }
                        }
                        else
                        {
                            c0502ToolStripMenuItem_Click(null, System.EventArgs.Empty);
                        }
                        break;

                    case Keys.I:

                        if (e.Control)
                        {
                            if (!c07ToolStripMenuItem.Checked)
                            {
                                c0403ToolStripMenuItem_Click(null, System.EventArgs.Empty);
                            }
                        }
                        else
                        {
                            c0503ToolStripMenuItem_Click(null, System.EventArgs.Empty);
                        }
                        break;
                }
            }

            // c07's checked state splits the rest. When it is unchecked, the function-key and
            // playlist shortcuts below are active; when it is checked, only Ctrl+D remains.
            if (!c07ToolStripMenuItem.Checked)
            {

                switch (e.KeyCode)
                {
                    case Keys.F1:

                        c01ToolStripMenuItem_Click(null, EventArgs.Empty);

                        break;

                    case Keys.F2:

                        c02ToolStripMenuItem_Click(null, EventArgs.Empty);

                        break;

                    case Keys.F3:

                        c03ToolStripMenuItem_Click(null, EventArgs.Empty);

                        break;

                    case Keys.F5://FullScreen

                        c08ToolStripMenuItem_Click(null, EventArgs.Empty);

                        break;

                    case Keys.F6://NoneCaption

                        c09ToolStripMenuItem_Click(null, EventArgs.Empty);

                        break;

                    case Keys.F7://TopMost

                        c10ToolStripMenuItem_Click(null, EventArgs.Empty);

                        break;

                    // Ctrl+F8 calls r07 and breaks early, while plain F8 goes on to a10.
                    case Keys.F8:
                        if (e.Control)
                        {
                            r07ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;
                        }

                        a10ToolStripMenuItem_Click(null, EventArgs.Empty);

                        break;

                    case Keys.F11: //音声再生

                        e04ToolStripMenuItem_Click(null, EventArgs.Empty);

                        break;

                    case Keys.F12://動画再生

                        e05ToolStripMenuItem_Click(null, EventArgs.Empty);

                        break;

                    case Keys.N:

                        if (e.Control)
                        {
                            // Ctrl+N selects the next item without playing it, and itemIndex is
                            // the last index. With 5 items, index 4 stays, index 2 moves to 3, and
                            // no selection (-1) moves to 0. In an empty list itemIndex is -1 and
                            // the count check blocks the move.
                            int itemIndex = listBox1.Items.Count - 1;
                            if (listBox1.SelectedIndex != itemIndex && listBox1.Items.Count > 0)
                            {
                                listBox1.SelectedIndex += 1;
                            }
                        }

                        break;

                    case Keys.Up:

                        if (e.Control)
                        {
                            // Ctrl+Up and Ctrl+Down pass +50 and -50 to ChangeVolume.
                            ChangeVolume(50);
                        }

                        break;

                    case Keys.Down:

                        if (e.Control)
                        {
                            ChangeVolume(-50);
                        }
                        break;

                    case Keys.B:

                        // Ctrl+B moves the selection back by one. At index 0, or with no
                        // selection, it stays where it is.
                        if (e.Control && listBox1.SelectedIndex > 0 && listBox1.Items.Count > 0)
                        {
                            listBox1.SelectedIndex -= 1;
                        }
                        break;
                }
                // Playlist shortcuts need HARDDISK or NETRADIO mode and a non-empty list.
                // MenuEnableChange uses the same conditions for the matching b items.
                if ((pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK || pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO) && listBox1.Items.Count > 0)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Delete:

                            if (e.Control)
                            {
                                //全部削除
                                b04ToolStripMenuItem_Click(null, EventArgs.Empty);
                            }
                            else
                            {
                                //削除
                                b03ToolStripMenuItem_Click(null, EventArgs.Empty);
                            }

                            break;

                        case Keys.K:

                            //ファイルのある場所を開く
                            b09ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;

                        case Keys.F9:

                            //プロパティ
                            b12ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;

                        case Keys.N:

                            // Shift+N and Shift+B call b1002 and b1001 here; the Ctrl variants of
                            // these keys are handled in the switch above.
                            if (e.Shift)
                            {
                                b1002ToolStripMenuItem_Click(null, EventArgs.Empty);
                            }

                            break;

                        case Keys.B:

                            if (e.Shift)
                            {
                                b1001ToolStripMenuItem_Click(null, EventArgs.Empty);
                            }

                            break;
                    }

                    // J and L need two or more items.
                    if (listBox1.Items.Count > 1)
                    {
                        switch (e.KeyCode)
                        {
                            case Keys.J:

                                b08ToolStripMenuItem_Click(null, EventArgs.Empty);

                                break;

                            case Keys.L:

                                b1003ToolStripMenuItem_Click(null, EventArgs.Empty);

                                break;
                        }
                    }
                }

            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.D:

                        //再生画面内ダブルクリック
                        if (e.Control)
                        {
                            // Sends panel2_MouseDown a built middle-button event with one click,
                            // the current Cursor.Position and a zero wheel delta.
                            panel2_MouseDown(null, new MouseEventArgs(MouseButtons.Middle, 1, Cursor.Position.X, Cursor.Position.Y, 0));
                        }

                        break;
                }
            }
        }
        /// <summary>
        /// Runs at startup. It reads the arguments and the app.config beside the executable, then
        /// restores settings and, if configured, the system playlist and resume point. It then adds
        /// files named on the command line and finally refreshes the menus and CD drives.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // args[0] is the executable path, so args.Length == 1 means no files were passed.
            args = Environment.GetCommandLineArgs(); //起動時開くファイルパスを取得

            ExeConfigurationFileMap configFileMap = new ExeConfigurationFileMap();
            // Settings come from app.config in the executable's directory, opened as a mapped
            // configuration.
            configFileMap.ExeConfigFilename = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) +
                "\\" + "app.config";

            System.Configuration.Configuration configurationSetting = ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);

            SettingSection settingSection = null;

            // If GetSection throws, the file is deleted, so the File.Exists check below fails and
            // BootSelection is shown. If GetSection returns null without throwing, the file still
            // exists and no dialog appears.
            try
            {
                settingSection = (SettingSection)configurationSetting.GetSection("MySection");
            }
            catch
            {
                settingSection = null;

                System.IO.File.Delete(configFileMap.ExeConfigFilename);
            }

            if (settingSection != null) //再起動時、設定を読み込む
            {
                // Options are stored in optSettingDialog. Those read directly during playback,
                // such as balance, interface, play-time display and the speed rates, are also
                // copied into pps.
                optSettingDialog.BaseOption1 = settingSection.BaseOption1;
                optSettingDialog.BaseOption2 = settingSection.BaseOption2;
                optSettingDialog.BaseOption3 = settingSection.BaseOption3;
                optSettingDialog.BaseOption4 = settingSection.BaseOption4;
                optSettingDialog.BaseOption5 = settingSection.BaseOption5;

                optSettingDialog.TitleBarPrefix = settingSection.TitleBarPrefix;

                optSettingDialog.VolumeOption1 = settingSection.VolumeRestore;

                optSettingDialog.VolumeOption2 = settingSection.VolumeOption2;
                optSettingDialog.VolumeBalance = settingSection.VolumeBalance;
                pps.VolumeOutputBalance = settingSection.VolumeBalance;

                optSettingDialog.DefaultVolume = settingSection.DefaultVolume;

                optSettingDialog.UseInterface = settingSection.UseInterface;
                pps.PlayInterface = optSettingDialog.UseInterface;

                optSettingDialog.MethodPlaytime = settingSection.MethodPlaytime;
                pps.ViewPlayTime = optSettingDialog.MethodPlaytime;

                optSettingDialog.SpeedOption_Fast = settingSection.SpeedOption_Fast;
                pps.FastSpeedRate = optSettingDialog.SpeedOption_Fast;

                optSettingDialog.SpeedOption_Slow = settingSection.SpeedOption_Slow;
                pps.SlowSpeedRate = optSettingDialog.SpeedOption_Slow;

                optSettingDialog.VideoOption1 = settingSection.VideoOption1;

                optSettingDialog.VideoOption2 = settingSection.VideoOption2;
                optSettingDialog.VideoOption3 = settingSection.VideoOption3;
                optSettingDialog.VideoOption4 = settingSection.VideoOption4;
                optSettingDialog.keepingAspect = settingSection.keepingAspect;
                optSettingDialog.aspectRatio = settingSection.aspectRatio;

                optSettingDialog.ShowToolTip = settingSection.ShowToolTip;
                optSettingDialog.tidlcGesture = settingSection.tidlcGesture;

                optSettingDialog.VisualGraphics = settingSection.VisualGraphics;

                optSettingDialog.BackGraphic = settingSection.BackGraphic;
                optSettingDialog.GraphicsPath = settingSection.GraphicsPath;
                optSettingDialog.SlideShowTime = settingSection.SlideShowTime;
                // SlideShowTime is taken as seconds and Timer.Interval is in milliseconds, so a
                // value of 5 becomes 5000.
                timer3.Interval = settingSection.SlideShowTime * 1000;

                // When BaseOption5 is unset, the previous session's mute, volume, speed and play
                // mode are restored.
                if (!optSettingDialog.BaseOption5)
                {
                    d1003ToolStripMenuItem.Checked = settingSection.MuteMode; //前回ミュート状態の継承
                    // The three mute menu items, button8's text and pfd.IsMuteMode all follow
                    // d1003's restored state.
                    v1003ToolStripMenuItem.Checked = d1003ToolStripMenuItem.Checked;
                    t0903ToolStripMenuItem.Checked = d1003ToolStripMenuItem.Checked;

                    // The slider goes back to the last volume saved at closing. A saved value
                    // outside trackBar2's Minimum..Maximum range makes this assignment throw.
                    trackBar2.Value = settingSection.VolumeValue;
                    button8.Text = d1003ToolStripMenuItem.Checked ? "V" : "U";
                    pfd.IsMuteMode = d1003ToolStripMenuItem.Checked;

                    // A saved value other than 0, 1 or 2 calls no handler, leaving the speed as it
                    // is.
                    switch (settingSection.PlaySpeed) //前回再生速度の継承
                    {
                        case 0:

                            d0301ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;

                        case 1:

                            d0302ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;

                        case 2:

                            d0303ToolStripMenuItem_Click(null, EventArgs.Empty);
                            break;
                    }

                    // Values 1 and 2 map to d0403 and d0402, which is not numeric order. Values
                    // outside 0 to 4 call nothing.
                    switch (settingSection.PlayMode) //前回再生状態の継承
                    {
                        case 0:

                            d0401ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;

                        case 1:

                            d0403ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;

                        case 2:

                            d0402ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;

                        case 3:

                            d0404ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;

                        case 4:

                            d0405ToolStripMenuItem_Click(null, EventArgs.Empty);

                            break;
                    }
                }
                if (optSettingDialog.BaseOption1)
                {
                    hlpFunc.UpdateSearch(this);
                }

                if (optSettingDialog.BaseOption2)
                {

                    // The saved playlist is reopened only when BaseOption2 is set.
                    plIO.OpenSystemPlaylist(listBox1);

                    if (listBox1.Items.Count > 0)
                    {
                        // ListNumber restores the selection, and ResumeNumber overrides it below
                        // when a resume takes place.
                        listBox1.SelectedIndex = settingSection.ListNumber;

                        // A resume needs BaseOption3, a non-empty ResumePath and no command-line
                        // files, so files passed at startup take precedence.
                        if (optSettingDialog.BaseOption3 && settingSection.ResumePath != "" && args.Length == 1)
                        {
                            listBox1.SelectedIndex = settingSection.ResumeNumber;

                            Initialize();


                            // The seek comes after Initialize and before Play. NETRADIO seeks
                            // through wcPlay, and every other mode through mmplay.
                            if (pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO)
                            {
                                wcPlay.SetPosition(settingSection.ResumePosition);
                            }
                            else
                            {
                                mmplay.SetPosition(settingSection.ResumePosition);
                            }

                            Play();

                        }
                    }
                }
            }
            else
            {
                // Treated as a first start only when no settings file exists, which includes the
                // case where a failed read above deleted it.
                if (!System.IO.File.Exists(configFileMap.ExeConfigFilename)) //初回ブート
                {
                    BootSelection bootSelect = new BootSelection();

                    // Choosing OK in BootSelection calls c10, the same handler as F7.
                    if (bootSelect.ShowDialog(this) == DialogResult.OK)
                    {
                        c10ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                }
            }

            pRecently.Load(); //最近読んだファイルを読み込む
            // The recent-file entries are written into a03 and its five submenu items.
            pRecently.SetMenuItemText(a03ToolStripMenuItem, new ToolStripMenuItem[] { a0301ToolStripMenuItem, a0302ToolStripMenuItem, a0303ToolStripMenuItem, a0304ToolStripMenuItem, a0305ToolStripMenuItem });
            String[] array;

            if (args.Length > 1)
            {
                // Any argument containing "/play" in any letter case is skipped. With the
                // arguments exe, a.mp3, /PLAY and b.mp3, two files reach AddDragDrop.
                Regex reg = new Regex("/play", RegexOptions.IgnoreCase);
                int Offset = plIO.Count();
                int UpQty = 0;

                // Starts at 1 to skip the executable path. Each file goes to AddDragDrop on its
                // own, as a one-element array.
                for (int i = 1; i < args.Length; i++)
                {
                    if (!reg.Match(args[i]).Success)
                    {
                        array = new String[] { args[i] };

                        plIO.AddDragDrop(listBox1, array);

                        UpQty++;
                    }
                }

                // Playback starts only if the list actually grew. UpQty counts the files
                // attempted, not the files added.
                if (plIO.Count() > Offset)
                {
                    // Selects the first file added from the command line. Items are appended after
                    // the existing playlist, so with 10 items already listed the first added item
                    // stands at index 10 (Offset), whatever arguments AddDragDrop refused.
                    listBox1.SelectedIndex = Offset;

                    Initialize();

                    Play();
                }
            }

            // Called after the playlist, resume and command-line steps, so the menus reflect the
            // final list and play state.
            MenuEnableChange();

            GetAudioCDDrives();
        }
    }
}
