/*
 * Turns the main form's menu clicks into actions on the playlist editor, the two playback objects,
 * the window layout and the settings dialogs. Playback calls go to mmplay in HARDDISK mode and to
 * wcPlay in the other modes, and most handlers first check that pfd.FilePath is not empty, which
 * means a file is loaded. Radio-style choices for frame size, speed and play mode are kept in step
 * by hand across two or three parallel menus, and the chosen value is then stored on pfd. The
 * video frame handlers share four running offsets (fpLeft, fpTop, fpWidth, fpHeight), which the
 * later handlers either subtract or clear. The jump dialog is filled from "hh:mm:ss" strings
 * before it is shown, and its answer is sent back in milliseconds.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using AxWMPLib;
using WMPLib; 

namespace Competent_Media_Player {
	public partial class MediaPlayer : System.Windows.Forms.Form {

        /// <summary>
        /// The form and the playlist box are handed to plEdit, so the work on the list happens
        /// there rather than in this form.
        /// </summary>
        private void b1003ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            plEdit.SelectMoveItem(this, listBox1);
        }

        /// <summary>
        /// The three sort items differ only in the SORTTYPE value they pass; each passes listBox1
        /// so plEdit works on the visible list.
        /// </summary>
        private void b1101ToolStripMenuItem_Click(object sender, EventArgs e) {
            plEdit.Sort(listBox1, SORTTYPE.ORDER);
        }

        private void b1102ToolStripMenuItem_Click(object sender, EventArgs e) {
            plEdit.Sort(listBox1, SORTTYPE.REVERSE);
        }

        private void b1103ToolStripMenuItem_Click(object sender, EventArgs e) {
            plEdit.Sort(listBox1, SORTTYPE.RANDOM);
        }

        /// <summary>
        /// label1 is passed along with the list box, so plEdit's search can use that label as well
        /// as the list.
        /// </summary>
        private void b12ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            plEdit.SearchPlaylist(this, listBox1, this.label1);
        }

        /// <summary>
        /// Shows or hides panel1 by trading its 57 pixels (25 + 32) with panel2, so their combined
        /// height stays the same as long as panel1 was 57 high before it was hidden. Example: with
        /// panel2 at 300 and panel1 at 57, hiding gives panel1 0 and panel2 357.
        /// </summary>
        private void c01ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            c01ToolStripMenuItem.Checked = !c01ToolStripMenuItem.Checked;
            if (!c01ToolStripMenuItem.Checked) {
                panel1.Height = 0;

                panel2.Height += 25 + 32;
            } else {
                panel1.Height = 25 + 32;
                panel2.Height -= 25 + 32;
            }
            // panel1 is re-anchored just above panel3 at the bottom of basePanel's client area.
            // Example: client height 500, panel1 57, panel3 29 gives a top of 414; with panel1
            // hidden the top becomes 471.
            panel1.Top = basePanel.ClientSize.Height - panel1.Height - panel3.Height;
        }

        /// <summary>
        /// Same trade as the panel1 toggle, but for panel3's 29 pixels.
        /// </summary>
        private void c02ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            c02ToolStripMenuItem.Checked = !c02ToolStripMenuItem.Checked;
            if (!c02ToolStripMenuItem.Checked) {
                panel3.Height = 0;

                panel2.Height += 29;
            } else {
                panel3.Height = 29;
                panel2.Height -= 29;
            }
            // panel1's top depends on panel3's height, so it has to be recomputed here even though
            // panel1 itself did not change.
            panel1.Top = basePanel.ClientSize.Height - panel1.Height - panel3.Height;
        }

        /// <summary>
        /// panel4's 214 pixels of width are traded with basePanel, so basePanel widens when panel4
        /// is hidden and narrows when it is shown.
        /// </summary>
        private void c03ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            c03ToolStripMenuItem.Checked = !c03ToolStripMenuItem.Checked;
            if (!c03ToolStripMenuItem.Checked) {
                panel4.Width = 0;

                basePanel.Width += 214;
            } else {
                panel4.Width = 214;

                basePanel.Width -= 214;
            }
        }

        /// <summary>
        /// The three zoom items pass factors of 0.5, 1.0 and 2.0 to MovieZoom.
        /// </summary>
        private void c0401ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            MovieZoom(0.50);
        }

        private void c0402ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            MovieZoom(1.00);
        }

        private void c0403ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            MovieZoom(2.00);
        }

        /// <summary>
        /// The c05 items and the v08 items form one radio group shown in two menus, so both sets of
        /// checks are set together. The checks and pfd.FrameSize change only when an unchecked item
        /// is clicked.
        /// </summary>
        private void c0501ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (c0501ToolStripMenuItem.Checked == false) {
                this.c0501ToolStripMenuItem.Checked = true;
                this.c0502ToolStripMenuItem.Checked = false;
                this.c0503ToolStripMenuItem.Checked = false;

                v0801ToolStripMenuItem.Checked = true;
                v0802ToolStripMenuItem.Checked = false;
                v0803ToolStripMenuItem.Checked = false;

                pfd.FrameSize = FRAMESIZE.HALF;
            }
            // SetFrameSize runs even when the clicked item was already checked, but only for a
            // loaded video. The single & evaluates both comparisons; with bool operands it gives
            // the same result as &&.
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                SetFrameSize();
            }
        }

        /// <summary>
        /// Same as the half-size handler, but it selects FRAMESIZE.NORMAL in both menus.
        /// </summary>
        private void c0502ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (c0502ToolStripMenuItem.Checked == false) {
                this.c0501ToolStripMenuItem.Checked = false;
                this.c0502ToolStripMenuItem.Checked = true;
                this.c0503ToolStripMenuItem.Checked = false;

                v0801ToolStripMenuItem.Checked = false;
                v0802ToolStripMenuItem.Checked = true;
                v0803ToolStripMenuItem.Checked = false;

                pfd.FrameSize = FRAMESIZE.NORMAL;
            }
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                SetFrameSize();
            }
        }

        /// <summary>
        /// Same pattern again, but for FRAMESIZE.DOUBLE.
        /// </summary>
        private void c0503ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (c0503ToolStripMenuItem.Checked == false) {
                this.c0501ToolStripMenuItem.Checked = false;
                this.c0502ToolStripMenuItem.Checked = false;
                this.c0503ToolStripMenuItem.Checked = true;

                v0801ToolStripMenuItem.Checked = false;
                v0802ToolStripMenuItem.Checked = false;
                v0803ToolStripMenuItem.Checked = true;

                pfd.FrameSize = FRAMESIZE.DOUBLE;
            }
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                SetFrameSize();
            }
        }

        /// <summary>
        /// Enlarges the video destination by 5 pixels on every side: left and top move out by 5,
        /// while width and height grow by 10, so the centre stays put. The fp fields keep the
        /// running total of these steps so that they can be undone later.
        /// </summary>
        private void c0601ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                fpLeft -= 5; fpTop -= 5;
                fpWidth += 10; fpHeight += 10;
                // Only this click's step is added to the current destination, which already holds
                // the base frame plus the earlier offsets. Example: after two clicks, fpLeft is
                // -10, and a base left of 100 has become 95 and then 90.
                mmplay.SetDestinationSize(mmplay.GetDestinationLeft() - 5, mmplay.GetDestinationTop() - 5, 
                    mmplay.GetDestinationWidth() + 10, mmplay.GetDestinationHeight() + 10);
            }
        }

        /// <summary>
        /// The reverse of the enlarge step. Left and top move in by 5 and width and height shrink
        /// by 10, and the same amounts are recorded in the fp offsets.
        /// </summary>
        private void c0602ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                fpLeft += 5; fpTop += 5;
                fpWidth -= 10; fpHeight -= 10;
                mmplay.SetDestinationSize(mmplay.GetDestinationLeft() + 5, mmplay.GetDestinationTop() + 5,
                    mmplay.GetDestinationWidth() - 10, mmplay.GetDestinationHeight() - 10);
            }
        }

        /// <summary>
        /// Moves the frame 10 pixels right. Unlike the size steps, left is set absolutely from
        /// fsVideoFrameX plus the total offset, so earlier zoom steps in fpLeft are included.
        /// Example: with fsVideoFrameX 40, one enlarge step (-5) and two moves right (+20), left is
        /// 55.
        /// </summary>
        private void c0603ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                fpLeft += 10;
                mmplay.SetDestinationSize(fsVideoFrameX + fpLeft,mmplay.GetDestinationTop()
                    ,mmplay.GetDestinationWidth(),mmplay.GetDestinationHeight());
            }
        }

        /// <summary>
        /// Moves 10 pixels left, using the same absolute formula; only fpLeft changes, and top and
        /// size are read back unchanged.
        /// </summary>
        private void c0604ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                fpLeft -= 10;
                mmplay.SetDestinationSize(fsVideoFrameX + fpLeft, mmplay.GetDestinationTop(),
                    mmplay.GetDestinationWidth(), mmplay.GetDestinationHeight());
            }
        }

        /// <summary>
        /// Moves up 10 pixels. Top is set from fsVideoFrameY plus the total fpTop, which also
        /// includes any zoom steps.
        /// </summary>
        private void c0605ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                fpTop -= 10;
                mmplay.SetDestinationSize(mmplay.GetDestinationLeft(), fsVideoFrameY + fpTop,
                    mmplay.GetDestinationWidth(), mmplay.GetDestinationHeight());
            }
        }

        /// <summary>
        /// Moves down 10 pixels, using the same absolute top formula as the move-up handler.
        /// </summary>
        private void c0606ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                fpTop += 10;
                mmplay.SetDestinationSize(mmplay.GetDestinationLeft(), fsVideoFrameY + fpTop,
                    mmplay.GetDestinationWidth(), mmplay.GetDestinationHeight());
            }
        }

        /// <summary>
        /// Undoes every recorded offset by subtracting it from the current destination. The offsets
        /// must be subtracted before they are zeroed. Example: after two enlarge steps, left 90
        /// with fpLeft -10 goes back to 100, and width 220 with fpWidth 20 goes back to 200.
        /// </summary>
        private void c0607ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                mmplay.SetDestinationSize(mmplay.GetDestinationLeft() - fpLeft, mmplay.GetDestinationTop() - fpTop,
                    mmplay.GetDestinationWidth() - fpWidth, mmplay.GetDestinationHeight() - fpHeight);
                fpTop = 0; fpLeft = 0; fpWidth = 0; fpHeight = 0;
            }
        }

        /// <summary>
        /// Clears the offsets first and then lets SetFrameSize rebuild the frame, instead of
        /// subtracting them from the current destination as the undo handler does.
        /// </summary>
        private void c0608ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO) {
                fpTop = 0; fpLeft = 0; fpWidth = 0; fpHeight = 0;
                SetFrameSize();
            }
        }

        /// <summary>
        /// Full screen is handled entirely by VideoFullScreen. The topmost and tray handlers below
        /// do nothing while c07 is checked.
        /// </summary>
        private void c07ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            VideoFullScreen();
        }

        /// <summary>
        /// The window's TopMost setting follows the check mark.
        /// </summary>
        private void c08ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (c07ToolStripMenuItem.Checked == false) {
                c08ToolStripMenuItem.Checked = !c08ToolStripMenuItem.Checked;
                TopMost = c08ToolStripMenuItem.Checked;
            }
        }

        /// <summary>
        /// When checked, the form is hidden and only the tray icon stays visible. When unchecked,
        /// the icon is removed, the form is shown again and SetForegroundWindow brings it to the
        /// front.
        /// </summary>
        private void c09ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (c07ToolStripMenuItem.Checked == false) {
                c09ToolStripMenuItem.Checked = !c09ToolStripMenuItem.Checked;
                if (c09ToolStripMenuItem.Checked == true) {
                    notifyIcon1.Visible = true;
                    this.Visible = false;
                } else {
                    notifyIcon1.Visible = false;
                    this.Visible = true;
                    SetForegroundWindow(Handle);
                }
            }
        }

        /// <summary>
        /// Nothing happens unless the settings dialog returns OK. Volume and display changes apply
        /// only while a file is loaded and not CLOSED, but the four pps settings at the end are
        /// copied on every OK.
        /// </summary>
        private void c10ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (optSettingDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                if (pfd.PlayState != PLAYSTATE.CLOSED & pfd.FilePath != "") {
                    // With VolumeOption2 set, the volume is halved once and IsHeadphoned records
                    // that it was halved, so a later OK does not halve it again. The volume is only
                    // doubled back when that flag is set. Example: 60 becomes 30, then 30 becomes
                    // 60. Integer division loses the odd unit, so 61 comes back as 60.
                    if (optSettingDialog.VolumeOption2 && !IsHeadphoned) {
                        IsHeadphoned = true;
                        trackBar2.Value /= 2;
                        pfd.PlayVolume = trackBar2.Value;
                    } else if (!optSettingDialog.VolumeOption2 && IsHeadphoned) {
                        RestoreHeadphoneVolume();
                        pfd.PlayVolume = trackBar2.Value;
                    }
                    // Audio redraws the background picture. Video refits the frame unless the mode
                    // is NETRADIO, and IsResized is cleared just before SetFrameSize runs.
                    switch (pfd.MultimediaType) {
                        case MULTIMEDIATYPE.AUDIO:
                            ShowBackPicture();break;
                        case MULTIMEDIATYPE.VIDEO:
                            if (pps.PlayMediaMode != PLAYMEDIAMODE.NETRADIO) {
                                IsResized = false;SetFrameSize();
                            }
                            break;
                    }
                    // The title bar is refreshed last, after the volume and display changes.
                    SetTitleBarText();
                }
                // These four values are copied even when no media is loaded, so they take effect
                // for the next file.
                pps.ViewPlayTime = optSettingDialog.MethodPlaytime;
                pps.FastSpeedRate = optSettingDialog.SpeedOption_Fast;
                pps.SlowSpeedRate = optSettingDialog.SpeedOption_Slow;
                pps.VolumeOutputBalance = optSettingDialog.VolumeBalance;
            }
        }

        /// <summary>
        /// Acts as a play/pause toggle. With no file loaded, the item selected in listBox1 is
        /// started through Initialize and Play, and nothing happens when there is no selection
        /// (index -1).
        /// </summary>
        private void d01ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath == "") {
                if (listBox1.SelectedIndex != -1) { Initialize(); Play(); }
            } else {
                // PLAYING pauses, and PAUSED or STOPPED resumes. Any other state leaves playback
                // alone but still reaches the menu refresh.
                switch (pfd.PlayState) {
                    case PLAYSTATE.PLAYING:
                        switch (pps.PlayMediaMode) {
                            case PLAYMEDIAMODE.HARDDISK:mmplay.Pause();break;
                            case PLAYMEDIAMODE.AUDIOCD:
                            case PLAYMEDIAMODE.SHOUTCAST:
                            case PLAYMEDIAMODE.NETRADIO:wcPlay.Pause(); break;
                        }
                        // The tray icon's tooltip text is rebuilt after each pause or resume.
                        notifyIcon1.Text = SetNotifyIconText();
                        break;
                    case PLAYSTATE.PAUSED: 
                    case PLAYSTATE.STOPPED:
                        switch (pps.PlayMediaMode) {
                            case PLAYMEDIAMODE.HARDDISK: mmplay.Play();break;
                            case PLAYMEDIAMODE.AUDIOCD:
                            case PLAYMEDIAMODE.SHOUTCAST:
                            case PLAYMEDIAMODE.NETRADIO:wcPlay.Play(); break;
                        }
                        notifyIcon1.Text = SetNotifyIconText();
                        break;
                }
            }
            // Menu enabled states are refreshed on every path, including the one where nothing is
            // played.
            MenuEnableChange();
        }

        /// <summary>
        /// Stop is called only when a file is loaded.
        /// </summary>
        private void d02ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "") {
                Stop();
            }
        }

        /// <summary>
        /// Speed is one radio group shown in three menus (d03, t07, v05), all set together;
        /// pfd.SpeedState changes only when an unchecked item is clicked.
        /// </summary>
        private void d0301ToolStripMenuItem_Click(object sender, System.EventArgs e) {

            if (this.d0301ToolStripMenuItem.Checked == false) {
                d0301ToolStripMenuItem.Checked = true;
                d0302ToolStripMenuItem.Checked = false;
                d0303ToolStripMenuItem.Checked = false;

                t0701ToolStripMenuItem.Checked = true;
                t0702ToolStripMenuItem.Checked = false;
                t0703ToolStripMenuItem.Checked = false;

                v0501ToolStripMenuItem.Checked = true;
                v0502ToolStripMenuItem.Checked = false;
                v0503ToolStripMenuItem.Checked = false;

                pfd.SpeedState = SPEEDSTATE.FAST;
            }
        }

        /// <summary>
        /// Same as the FAST handler, but for SPEEDSTATE.NORMAL.
        /// </summary>
        private void d0302ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (this.d0302ToolStripMenuItem.Checked == false) {
                d0301ToolStripMenuItem.Checked = false;
                d0302ToolStripMenuItem.Checked = true;
                d0303ToolStripMenuItem.Checked = false;

                t0701ToolStripMenuItem.Checked = false;
                t0702ToolStripMenuItem.Checked = true;
                t0703ToolStripMenuItem.Checked = false;

                v0501ToolStripMenuItem.Checked = false;
                v0502ToolStripMenuItem.Checked = true;
                v0503ToolStripMenuItem.Checked = false;

                pfd.SpeedState = SPEEDSTATE.NORMAL;
            }
        }

        /// <summary>
        /// Same as the FAST handler, but for SPEEDSTATE.SLOW.
        /// </summary>
        private void d0303ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (this.d0303ToolStripMenuItem.Checked == false) {
                d0301ToolStripMenuItem.Checked = false;
                d0302ToolStripMenuItem.Checked = false;
                d0303ToolStripMenuItem.Checked = true;

                t0701ToolStripMenuItem.Checked = false;
                t0702ToolStripMenuItem.Checked = false;
                t0703ToolStripMenuItem.Checked = true;

                v0501ToolStripMenuItem.Checked = false;
                v0502ToolStripMenuItem.Checked = false;
                v0503ToolStripMenuItem.Checked = true;

                pfd.SpeedState = SPEEDSTATE.SLOW;
            }
        }

        /// <summary>
        /// Play mode is a five-item radio group mirrored in three menus (d04, p3, t08). Clicking
        /// the item that is already checked changes nothing.
        /// </summary>
        private void d0401ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (this.d0401ToolStripMenuItem.Checked == false) {
                d0401ToolStripMenuItem.Checked = true;
                d0402ToolStripMenuItem.Checked = false;
                d0403ToolStripMenuItem.Checked = false;
                d0404ToolStripMenuItem.Checked = false;
                d0405ToolStripMenuItem.Checked = false;

                p301ToolStripMenuItem.Checked = true;
                p302ToolStripMenuItem.Checked = false;
                p303ToolStripMenuItem.Checked = false;
                p304ToolStripMenuItem.Checked = false;
                p305ToolStripMenuItem.Checked = false;

                t0801ToolStripMenuItem.Checked = true;
                t0802ToolStripMenuItem.Checked = false;
                t0803ToolStripMenuItem.Checked = false;
                t0804ToolStripMenuItem.Checked = false;
                t0805ToolStripMenuItem.Checked = false;

                pfd.PlayActionMode = PLAYMODE.ONEONLY;
            }
        }

        /// <summary>
        /// Same pattern, but for PLAYMODE.ALLONCE.
        /// </summary>
        private void d0402ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (this.d0402ToolStripMenuItem.Checked == false) {
                d0401ToolStripMenuItem.Checked = false;
                d0402ToolStripMenuItem.Checked = true;
                d0403ToolStripMenuItem.Checked = false;
                d0404ToolStripMenuItem.Checked = false;
                d0405ToolStripMenuItem.Checked = false;

                p301ToolStripMenuItem.Checked = false;
                p302ToolStripMenuItem.Checked = true;
                p303ToolStripMenuItem.Checked = false;
                p304ToolStripMenuItem.Checked = false;
                p305ToolStripMenuItem.Checked = false;

                t0801ToolStripMenuItem.Checked = false;
                t0802ToolStripMenuItem.Checked = true;
                t0803ToolStripMenuItem.Checked = false;
                t0804ToolStripMenuItem.Checked = false;
                t0805ToolStripMenuItem.Checked = false;

                pfd.PlayActionMode = PLAYMODE.ALLONCE;
            }
        }

        /// <summary>
        /// Same pattern, but for PLAYMODE.ONEREPEAT.
        /// </summary>
        private void d0403ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (this.d0403ToolStripMenuItem.Checked == false) {
                d0401ToolStripMenuItem.Checked = false;
                d0402ToolStripMenuItem.Checked = false;
                d0403ToolStripMenuItem.Checked = true;
                d0404ToolStripMenuItem.Checked = false;
                d0405ToolStripMenuItem.Checked = false;

                p301ToolStripMenuItem.Checked = false;
                p302ToolStripMenuItem.Checked = false;
                p303ToolStripMenuItem.Checked = true;
                p304ToolStripMenuItem.Checked = false;
                p305ToolStripMenuItem.Checked = false;

                t0801ToolStripMenuItem.Checked = false;
                t0802ToolStripMenuItem.Checked = false;
                t0803ToolStripMenuItem.Checked = true;
                t0804ToolStripMenuItem.Checked = false;
                t0805ToolStripMenuItem.Checked = false;

                pfd.PlayActionMode = PLAYMODE.ONEREPEAT;
            }
        }

        /// <summary>
        /// Same pattern, but for PLAYMODE.ALLREPEAT.
        /// </summary>
        private void d0404ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (this.d0404ToolStripMenuItem.Checked == false) {
                d0401ToolStripMenuItem.Checked = false;
                d0402ToolStripMenuItem.Checked = false;
                d0403ToolStripMenuItem.Checked = false;
                d0404ToolStripMenuItem.Checked = true;
                d0405ToolStripMenuItem.Checked = false;

                p301ToolStripMenuItem.Checked = false;
                p302ToolStripMenuItem.Checked = false;
                p303ToolStripMenuItem.Checked = false;
                p304ToolStripMenuItem.Checked = true;
                p305ToolStripMenuItem.Checked = false;

                t0801ToolStripMenuItem.Checked = false;
                t0802ToolStripMenuItem.Checked = false;
                t0803ToolStripMenuItem.Checked = false;
                t0804ToolStripMenuItem.Checked = true;
                t0805ToolStripMenuItem.Checked = false;

                pfd.PlayActionMode = PLAYMODE.ALLREPEAT;
            }
        }

        /// <summary>
        /// Same pattern, but for PLAYMODE.RANDOM.
        /// </summary>
        private void d0405ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (this.d0405ToolStripMenuItem.Checked == false) {
                d0401ToolStripMenuItem.Checked = false;
                d0402ToolStripMenuItem.Checked = false;
                d0403ToolStripMenuItem.Checked = false;
                d0404ToolStripMenuItem.Checked = false;
                d0405ToolStripMenuItem.Checked = true;

                p301ToolStripMenuItem.Checked = false;
                p302ToolStripMenuItem.Checked = false;
                p303ToolStripMenuItem.Checked = false;
                p304ToolStripMenuItem.Checked = false;
                p305ToolStripMenuItem.Checked = true;

                t0801ToolStripMenuItem.Checked = false;
                t0802ToolStripMenuItem.Checked = false;
                t0803ToolStripMenuItem.Checked = false;
                t0804ToolStripMenuItem.Checked = false;
                t0805ToolStripMenuItem.Checked = true;

                pfd.PlayActionMode = PLAYMODE.RANDOM;
            }
        }

        /// <summary>
        /// Each navigation item runs its action and then refreshes which menu items are enabled,
        /// because the action may change the playback state.
        /// </summary>
        private void d0501ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            JumpPlayTime();
            MenuEnableChange();
        }

        private void d0502ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            BackPosition();
            MenuEnableChange();
        }

        private void d0503ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            ForwardPosition();
            MenuEnableChange();
        }

        private void d0504ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            TopItemPlay();
            MenuEnableChange();
        }

        private void d0505ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            BottomItemPlay();
            MenuEnableChange();
        }

        /// <summary>
        /// Restarts the current file. HARDDISK mode goes through mmplay, and AUDIOCD and NETRADIO
        /// go through wcPlay.
        /// </summary>
        private void d06ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "") {
                switch (pps.PlayMediaMode) {
                    case PLAYMEDIAMODE.HARDDISK: mmplay.Restart(); break;
                    case PLAYMEDIAMODE.AUDIOCD:
                    case PLAYMEDIAMODE.NETRADIO: wcPlay.Restart(); break;
                }
            }
        }

        /// <summary>
        /// Forward runs only while a file is loaded.
        /// </summary>
        private void d07ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (pfd.FilePath != "") {
                Forward(); MenuEnableChange();
            }
        }

        /// <summary>
        /// Back and Next run only when the playlist has at least two items.
        /// </summary>
        private void d08ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (listBox1.Items.Count > 1) {
                Back(); MenuEnableChange();
            }
        }

        private void d09ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (listBox1.Items.Count > 1) {
                Next(); MenuEnableChange();
            }
        }

        /// <summary>
        /// Raises the volume by passing +100 to ChangeVolume; the lower item below passes -100.
        /// </summary>
        private void d1001ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            ChangeVolume(100);
        }

        private void d1002ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            ChangeVolume(-100);
        }

        /// <summary>
        /// The mute check is mirrored across three menus. button8 shows "V" while muted and "U"
        /// otherwise, and pfd.IsMuteMode follows the same check.
        /// </summary>
        private void d1003ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            d1003ToolStripMenuItem.Checked = !d1003ToolStripMenuItem.Checked;
            t0903ToolStripMenuItem.Checked = d1003ToolStripMenuItem.Checked;
            v1003ToolStripMenuItem.Checked = d1003ToolStripMenuItem.Checked;

            button8.Text = (d1003ToolStripMenuItem.Checked ? "V" : "U");
            pfd.IsMuteMode = d1003ToolStripMenuItem.Checked;
        }

        /// <summary>
        /// The help items all go to hlpFunc; the form is passed only to SendErrorReport and
        /// UpdateSearch.
        /// </summary>
        private void e01ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            hlpFunc.ShowHelpFile();
        }

        private void e02ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            hlpFunc.ShowReleaseNote();
        }

        private void e03ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            hlpFunc.SendErrorReport(this);
        }

        private void e04ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            hlpFunc.UpdateSearch(this);
        }

        /// <summary>
        /// The using block disposes the about box once the modal dialog closes.
        /// </summary>
        private void e05ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            using (AboutBox1 abbox = new AboutBox1()) abbox.ShowDialog(this);
        }

        private void p4ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            AutoRandomPlay();
            MenuEnableChange();
        }

        /// <summary>
        /// Starts the selected item only when its index differs from pfd.ListNumb, so choosing that
        /// same item again does not restart it.
        /// </summary>
        private void r01ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if (listBox1.SelectedIndex != pfd.ListNumb) {
                InitializePlay();
            }
        }

        private void r02ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // The Yes/No confirmation includes the item's name, and Button2 (No) is the default,
            // so pressing Enter does not remove anything. On Yes, the b03 handler does the
            // removal.
            DialogResult result = MessageBox.Show("選択された以下の項目" + "\r\n\r\n" + "「" + plEdit.GetItemInfo(LISTTYPE.NAME, listBox1.SelectedIndex) + "」" + "\r\n\r\n" + "をプレイリストから削除してもよろしいですか？", "選択項目の削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes) {
                this.b03ToolStripMenuItem_Click(sender,e);
            }
        }

        /// <summary>
        /// The list box is passed to mmProperty, which shows the properties.
        /// </summary>
        private void r07ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            mmProperty.ShowProperty(this,listBox1);
        }

        /// <summary>
        /// Whenever the media player control is entered, focus is moved on to panel2.
        /// </summary>
        private void axWindowsMediaPlayer1_Enter(object sender, System.EventArgs e) {
            ActiveControl = panel2;
        }

        /// Methods
        private void ShowProperty() {
            // The dialog is refreshed from pfd before it is shown, so it reflects the current
            // file.
            propertyDialog.RenewProperty(pfd);
            propertyDialog.ShowDialog(this);
        }

        /// <summary>
        /// Runs only while a file is loaded and not CLOSED. ReNewDialogData is called first so the
        /// dialog's limits and starting values match the current media.
        /// </summary>
        private void JumpPlayTime() {
            if (pfd.FilePath != "" & pfd.PlayState != PLAYSTATE.CLOSED) {
                ReNewDialogData();
                if (playJumpDialog.ShowDialog(this) == DialogResult.OK) {
                    // The chosen time is converted to seconds and then to milliseconds. Example:
                    // 1:02:03 gives 3723 seconds, which is sent as 3,723,000 milliseconds to
                    // whichever player serves the current mode.
                    int iSecond = (int)playJumpDialog.Hours * 3600 + (int)playJumpDialog.Minutes * 60 + (int)playJumpDialog.Seconds;
                    if (pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK) {
                        mmplay.SetPosition(iSecond * 1000);
                    } else {
                        wcPlay.SetPosition(iSecond * 1000);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the jump dialog from two "hh:mm:ss" strings. Both defaults are always overwritten,
        /// because both branches assign Length and Position.
        /// </summary>
        private void ReNewDialogData() {
            string Length = "00:00:00"; 
            string Position = "00:00:00";

            if (pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK) {
                Length = mmplay.GetDurationTime(DURATIONTYPE.LENGTH);
                Position = mmplay.GetDurationTime(DURATIONTYPE.POSITION);
            } else {
                Length = wcPlay.GetDurationTime(DURATIONTYPE.LENGTH);
                Position = wcPlay.GetDurationTime(DURATIONTYPE.POSITION);
            }
            // Each string is split at ':' and the three fields are parsed as decimals. Example:
            // "01:02:03" gives 1, 2 and 3. A string with fewer than three fields throws
            // IndexOutOfRangeException, and a non-numeric field throws FormatException.
            playJumpDialog.MaxHours = decimal.Parse(Length.Split(':')[0]);
            playJumpDialog.MaxMinutes = decimal.Parse(Length.Split(':')[1]);
            playJumpDialog.MaxSeconds = decimal.Parse(Length.Split(':')[2]);
            playJumpDialog.Hours = decimal.Parse(Position.Split(':')[0]);
            playJumpDialog.Minutes = decimal.Parse(Position.Split(':')[1]);
            playJumpDialog.Seconds = decimal.Parse(Position.Split(':')[2]);
        }


        ///使用されているリソースに後処理を実行します。
        protected override void Dispose(bool disposing) {
            // Owned components are disposed only when disposing is true, meaning the call came
            // from Dispose and not from a finalizer; base.Dispose always runs last.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
