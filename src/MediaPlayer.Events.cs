/*
 * Handles the player window's events: closing, keys, Windows messages, timers, buttons, track
 * bars, the playlist list box, the video panel, the tray icon and menu items. Most handlers branch
 * on pps.PlayMediaMode. Hard-disk playback goes to mmplay, and audio CD, net radio and SHOUTCAST
 * go to wcPlay. pfd supplies the open file's path, state, duration and volume. A string from
 * another process arrives through WM_COPYDATA and is either a play command or paths added to
 * listBox1 by plIO; timer4 then starts the last entry. timer1 keeps the position bar, time label,
 * tray text and title in step and calls MediaPlayEnded when a track finishes, and closing writes
 * resume state and options to app.config.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AudioTagInfo;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using WMPLib;
using System.Configuration;


namespace Competent_Media_Player
{
	public partial class MediaPlayer : Form
    {
        /// <summary>
        /// Writes state and options into the "MySection" section of app.config when the form
        /// closes, including a close requested through a11ToolStripMenuItem_Click. The steps run in
        /// order: the section is loaded or rebuilt, then resume, playlist and history are handled
        /// according to pld.SaveProtect, then the option values are copied in, and cfg.Save writes
        /// it all last.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            ExeConfigurationFileMap cfgfmap = new ExeConfigurationFileMap();
            // The path is built by plain concatenation, so the file used is app.config in the
            // executable's folder, not the default exe.config file.
            cfgfmap.ExeConfigFilename = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "app.config";
            System.Configuration.Configuration cfg = ConfigurationManager.OpenMappedExeConfiguration(cfgfmap, ConfigurationUserLevel.None);

            SettingSection setting = null;
            try
            {
                // If reading the section throws, the file is deleted and setting stays null, so
                // the block below rebuilds the section; cfg, already opened, is still saved to the
                // same path at the end.
                setting = (SettingSection)cfg.GetSection("MySection");
            }
            catch
            {
                setting = null;
                File.Delete(cfgfmap.ExeConfigFilename);
            }

            if (setting == null)
            {
                setting = new SettingSection();
                // MachineToApplication lets the section be defined at machine or application
                // level, which matches this application-level file.
                setting.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToApplication;
                cfg.Sections.Add("MySection", setting);
                // The section is read back from cfg after Add, and ForceSave makes cfg.Save write
                // it even if it counts as unmodified.
                setting = (SettingSection)cfg.GetSection("MySection");
                setting.SectionInformation.ForceSave = true;
            }

            //保存機能が不使用の場合
            if (!pld.SaveProtect)
            {
                // Resume data is taken only when a path is set and playback is not CLOSED. Release
                // runs in that case whether or not BaseOption3 stores anything; with BaseOption3
                // off, the resume fields keep the values read from the file.
                if (pfd.FilePath != "" & pfd.PlayState != PLAYSTATE.CLOSED)
                {                    
                    if (optSettingDialog.BaseOption3)
                    {
                        setting.ResumePath = pfd.FilePath;
                        setting.ResumePosition = trackBar1.Value;
                        setting.ResumeNumber = pfd.ListNumb;
                    }
                    
                    //ファイルが開いている状態ならFreeする
                    Release();
                }
                else
                {
                    // With nothing open, the resume fields are reset to an empty path, position 0
                    // and list number -1.
                    setting.ResumePath = "";
                    setting.ResumePosition = 0;
                    setting.ResumeNumber = -1;
                }

                if (optSettingDialog.BaseOption2)
                {
                    // The system playlist is saved only when BaseOption2 is set.
                    plIO.SaveSystemPlaylist();
                }

                if (optSettingDialog.BaseOption4)
                {
                    // With BaseOption4 set, the history is cleared first, so an empty history is
                    // what gets saved.
                    pRecently.Clear();
                    pRecently.Save();
                }
                else
                {
                    pRecently.Save();
                }
            }
            //再生モードがHDD以外かつファイルが開いている場合
            else if (pps.PlayMediaMode != PLAYMEDIAMODE.HARDDISK & pfd.PlayState != PLAYSTATE.CLOSED)
            {
                //ファイルが開いている状態ならFreeする
                Release();
            }

            // From here on, values are written whatever SaveProtect is. With SaveProtect set, the
            // resume, playlist and history steps above are skipped, and only open media outside
            // HARDDISK mode is released.
            setting.IsAlreadyUpdate = true;

            setting.BaseOption1 = optSettingDialog.BaseOption1;
            setting.BaseOption2 = optSettingDialog.BaseOption2;
            setting.BaseOption3 = optSettingDialog.BaseOption3;
            setting.BaseOption4 = optSettingDialog.BaseOption4;
            setting.BaseOption5 = optSettingDialog.BaseOption5;

            setting.TitleBarPrefix = optSettingDialog.TitleBarPrefix;

            setting.VolumeRestore = optSettingDialog.VolumeOption1;
            setting.VolumeOption2 = optSettingDialog.VolumeOption2;
            setting.VolumeBalance = optSettingDialog.VolumeBalance;
            setting.DefaultVolume = optSettingDialog.DefaultVolume;
            // The volume comes from trackBar2, whose range is set in trackBar2_MouseDown as 0 to
            // 1000.
            setting.VolumeValue = trackBar2.Value;

            // Mute is saved from the check state of the d1003 menu item, which button8 also
            // toggles.
            setting.MuteMode = d1003ToolStripMenuItem.Checked;

            // Both enums are stored as their int values.
            setting.PlayMode = (int)pfd.PlayActionMode;
            setting.PlaySpeed = (int)pfd.SpeedState;

            if (pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK
                | pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO)
            {
                // ListNumber is updated only in HARDDISK or NETRADIO mode; in other modes it keeps
                // the value from the file. An empty list stores 0, and a non-empty one stores
                // SelectedIndex, which is -1 when nothing is selected.
                setting.ListNumber = listBox1.Items.Count > 0 ? listBox1.SelectedIndex : 0;
            }
            
            setting.UseInterface = optSettingDialog.UseInterface;
            setting.MethodPlaytime = optSettingDialog.MethodPlaytime;
            setting.SpeedOption_Fast = optSettingDialog.SpeedOption_Fast;
            setting.SpeedOption_Slow = optSettingDialog.SpeedOption_Slow;
            setting.ShowToolTip = optSettingDialog.ShowToolTip;
            setting.tidlcGesture = optSettingDialog.tidlcGesture;

            setting.VisualGraphics = optSettingDialog.VisualGraphics;
            setting.BackGraphic = optSettingDialog.BackGraphic;
            setting.GraphicsPath = optSettingDialog.GraphicsPath;
            setting.SlideShowTime = optSettingDialog.SlideShowTime;

            setting.VideoOption1 = optSettingDialog.VideoOption1;
            setting.VideoOption2 = optSettingDialog.VideoOption2;
            setting.VideoOption3 = optSettingDialog.VideoOption3;
            setting.VideoOption4 = optSettingDialog.VideoOption4;
            setting.keepingAspect = optSettingDialog.keepingAspect;
            setting.aspectRatio = optSettingDialog.aspectRatio;
            
            // Nothing above reaches disk until this call.
            cfg.Save();
        }

        /// <summary>
        /// キー入力イベント
        /// </summary>
		private void Form1_KeyDown(object sender, KeyEventArgs e)
		{
            KeyDownEvent(e);
		}

        //自分がアクティブになったとき全角変換無効にする
        private void Form1_Activated(object sender, EventArgs e)
        {
            // An IME already set to Close is left alone; any other mode becomes Disable whenever
            // the form is activated.
            if (this.ImeMode != ImeMode.Close)
            {
                this.ImeMode = ImeMode.Disable;
            }
        }

		protected override void WndProc(ref Message m)
		{
            // WM_COPYDATA carries a string from another process, either a play command or file
            // paths.
            if (m.Msg == WM_COPYDATA)
			{
                // The pattern matches "/play" anywhere in the string, ignoring case.
                Regex r = new Regex("/play", RegexOptions.IgnoreCase | RegexOptions.Compiled);

                COPYDATASTRUCT st = new COPYDATASTRUCT();
                st = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                // lpData is read as a null-terminated UTF-16 string, and the whole payload becomes
                // a single-element array for AddDragDrop.
                string[] args = { Marshal.PtrToStringUni(st.lpData) };

                // The count is taken before adding, so the code can tell whether AddDragDrop added
                // anything.
                int count = plIO.Count() ;

                // An empty payload adds nothing and changes no flag, but timer4 is still started
                // below.
                if (args[0] != "")
                {
                    //再生コマンドを受け取った場合は再生する
                    if (r.Match(args[0]).Success)
                    {
                        // A play command adds nothing; timer4 will select and start the last list
                        // entry.
                        isPlayStart = true;
                    }
                    else
                    {
                        plIO.AddDragDrop(listBox1, args);
                        // When the list did not grow, isPlayStart is cleared, which also drops a
                        // play request left from an earlier message.
                        if (plIO.Count() == count) isPlayStart = false;
                    }

                }

                // Playback starts from timer4_Tick, not inside this message handler.
                timer4.Start();
            }
            else if (m.Msg == WM_DEVICECHANGE)
            {
                IntPtr devType = m.WParam;
                // WParam of WM_DEVICECHANGE holds the event type.
                int parameter = devType.ToInt32();

                // Only a completed removal is examined. When the removed drive is the disc drive
                // in AUDIOCD mode, the playlist is closed through the a0402 handler and Form1_Load
                // is run again.
                if (parameter == DBT_DEVICEREMOVECOMPLETE)
                {
                    //取り外されたドライブを取得
                    volume = (DEV_BROADCAST_VOLUME)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_VOLUME));
                    // The base-2 log of dbcv_unitmask, truncated to int, gives the index of the
                    // highest set bit. The name of that DRIVELETTER value plus ":\" forms the root
                    // string compared with pps.DiscDriveLetter.
                    string driveLetter = ((DRIVELETTER)(int)Math.Log(volume.dbcv_unitmask, 2)).ToString() + ":" + @"\";

                    //CD-Driveが指定されていて、指定CD-Driveと一致
                    if (pps.PlayMediaMode == PLAYMEDIAMODE.AUDIOCD & driveLetter == pps.DiscDriveLetter)
                    {
                        //CDをイジェクトする
                        a0402ToolStripMenuItem_Click(null,EventArgs.Empty);

                        //ドライブを更新しなおす
                        Form1_Load(null,EventArgs.Empty);
                    }
                }

                // The audio CD drive list is refreshed on every WM_DEVICECHANGE, not only on
                // removals.
                GetAudioCDDrives();
            }
			
            // Every message, handled here or not, still gets default processing.
            base.WndProc(ref m);
		}

		/// <summary>
		/// 再生位置とステータスバーの更新、メディア再生の途中終了の判定
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// The first switch updates position, time text and end detection per media mode. The
			// second switch then sets label1 and the title from pfd.PlayState.
			switch (pps.PlayMediaMode)
			{
				case PLAYMEDIAMODE.HARDDISK:
                    label2.Text = mmplay.GetDurationTime(DURATIONTYPE.POSITION) + " / " + pfd.PlayTime;
                    int i1 = mmplay.GetDuration(DURATIONTYPE.POSITION);
					// A position beyond pfd.Duration snaps the bar to Maximum. The check below
					// then treats Maximum as the end and calls MediaPlayEnded.
					trackBar1.Value = i1 > pfd.Duration ? trackBar1.Maximum : i1;
					notifyIcon1.Text = SetNotifyIconText();

					//VMR9フレームの表示処理、MixingModeが無効でも呼んでおく
					mmplay.StateProc();

					//再生終了判定
					if (trackBar1.Value == trackBar1.Maximum)
					{
						MediaPlayEnded();
					}

                    break;
                // For audio CD the end flag is checked first, so the display is not updated on the
                // tick that ends the track.
                case PLAYMEDIAMODE.AUDIOCD:
                    //音楽CD終了判定           
                    if (wmp_playStatus.IsPlayEnded)
                    {
                        MediaPlayEnded();
                    }
                    else
                    {
                        label2.Text = wcPlay.GetDurationTime(DURATIONTYPE.POSITION) + " / " + pfd.PlayTime;
                        int i3 = wcPlay.GetDuration(DURATIONTYPE.POSITION);
                        // A position past Duration leaves the bar where it was instead of moving
                        // it beyond the track length.
                        trackBar1.Value = i3 <= pfd.Duration ? i3 : trackBar1.Value;
                        notifyIcon1.Text = SetNotifyIconText();

                        wcPlay.StateProc();
                    }
					break;
                // A Duration of 0 means the stream's length is not known yet. This block reruns on
                // every tick until a nonzero length is read.
                case PLAYMEDIAMODE.NETRADIO:
                    //再生時間確定処理
                    if (pfd.Duration == 0)
                    {
                        // A nonzero image width and height mark the stream as video. The mode
                        // switches to VIDEO, the size is taken from wcPlay, and the WMP control is
                        // shown without its own UI or controls.
                        if (axWindowsMediaPlayer1.currentMedia.imageSourceWidth > 0 
                            & axWindowsMediaPlayer1.currentMedia.imageSourceHeight > 0)
                        {                            
                            pfd.MultimediaType = MULTIMEDIATYPE.VIDEO;
                            pfd.MovieWidth = wcPlay.GetWindowSize()[0];
                            pfd.MovieHeight = wcPlay.GetWindowSize()[1];                           
                            axWindowsMediaPlayer1.uiMode = "none";
                            axWindowsMediaPlayer1.Ctlenabled = false;

                            this.axWindowsMediaPlayer1.Visible = true;
                        }                            
                        
                        // Maximum and Duration are read from the same LENGTH value, so the clamp
                        // further below and the bar's range agree.
                        trackBar1.Maximum = wcPlay.GetDuration(DURATIONTYPE.LENGTH);
                        pfd.Duration = wcPlay.GetDuration(DURATIONTYPE.LENGTH);

                        pfd.PlayTime = wcPlay.GetDurationTime(DURATIONTYPE.LENGTH);
                       
                        //ツールヒントを読み込み完了を確認後に表示したい時
                        if (optSettingDialog.ShowToolTip & wcPlay.GetWMPPlayState() == WMPPlayState.wmppsBuffering)
                        {
                            // The balloon appears only when ShowToolTip is on and WMP reports
                            // buffering while the length is being read. Because the block repeats
                            // while Duration stays 0, it can appear on more than one tick.
                            notifyIcon1.BalloonTipTitle = pfd.FileName;
                            notifyIcon1.BalloonTipText = "再生時間：" + pfd.PlayTime;
                            notifyIcon1.ShowBalloonTip(10000);
                        }
                    }
                    
                    //再生終了判定           
                    if (wmp_playStatus.IsPlayEnded)
                    {
                        MediaPlayEnded();
                    }
                    else if (wmp_playStatus.IsPlayErrored)
                    {
                        PlayErrorEvent(pfd.FilePath, 1);
                        // The error flag is cleared after reporting, so each error is reported
                        // once through PlayErrorEvent with argument 1.
                        wmp_playStatus.IsPlayErrored = false;
                    }
                    else
                    {
                        label2.Text = wcPlay.GetDurationTime(DURATIONTYPE.POSITION) + " / " + pfd.PlayTime;
                        int i3 = wcPlay.GetDuration(DURATIONTYPE.POSITION);
                        trackBar1.Value = i3 <= pfd.Duration ? i3 : trackBar1.Value;
                        notifyIcon1.Text = SetNotifyIconText();

                        wcPlay.StateProc();
                    }

                    break;
                case PLAYMEDIAMODE.SHOUTCAST:
                    // SHOUTCAST has no end or error check here; StreamTimeView writes its time
                    // text into label2.
                    wcPlay.StateProc();

                    wcPlay.StreamTimeView(label2);
                    break;
			}

			//再生状態確認後のアクション
			switch (pfd.PlayState)
			{
				case PLAYSTATE.PLAYING:
					// While playing, viewCount is held at 0, so the paused or stopped toggle
					// starts a fresh count when playback stops.
					viewCount = 0;
                    if (pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO
                        | pps.PlayMediaMode == PLAYMEDIAMODE.SHOUTCAST)
                    {
                        // Stream modes show stream status in label1 on every tick instead of the
                        // file name.
                        wcPlay.StreamStateView(label1);
                    }
                    else
                    {
                        label1.Text = pfd.FileName;
                    }
					SetTitleBarText();
					break;
				case PLAYSTATE.PAUSED:
				case PLAYSTATE.STOPPED:
					// While paused or stopped, the title label switches between the file name and
					// a status text about every 10 ticks. viewCount counts the ticks and is reset
					// on each switch and whenever playback resumes.
					if (label1.Text == pfd.FileName)
					{
						// Worked count: starting from 0, ten ticks raise viewCount to 10, and the
						// eleventh tick swaps the text and resets the count.
						if (viewCount < 10)
						{
							viewCount++;
						}
						else
						{
                            // The state is checked again to choose between the paused and stopped
                            // texts.
                            switch (pfd.PlayState)
                            {
                                case PLAYSTATE.PAUSED:
                                    label1.Text = "一時停止中...";
                                    break;
                                case PLAYSTATE.STOPPED:
                                    label1.Text = "再生停止中...";
                                    break;
                            }
                                
							viewCount = 0;
						}
					}
					else
					{
						if (viewCount < 10)
						{
							viewCount++;
						}
						else
						{
							label1.Text = pfd.FileName;
							// Putting the file name back also refreshes the title bar.
							SetTitleBarText();
							viewCount = 0;
						}
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// スライドショー　timer1_Tick()から送られてくる
		/// </summary>
		private void timer3_Tick(object sender, EventArgs e)
		{
            if (slideshow != null) 
            {                
                // A missing file is skipped, but the index below still advances, so the show moves
                // on to the next image.
                if (File.Exists(slideshow[sCount]))
                {
                    SetBackImage(System.Drawing.Image.FromFile(slideshow[sCount]));
                }
                
                // The index wraps around. With 3 images it runs 0, 1, 2, 0.
                if (sCount < slideshow.Count - 1)
				{
					sCount++;
				}
				else
				{
					sCount = 0;
				}
            }
		}

		/// <summary>
		/// リスト操作　自分以外のプロセスからファイルを受け取った時に送られてくる
		/// </summary>
		private void timer4_Tick(object sender, EventArgs e)
		{
			if (isPlayStart)
			{
				// The last list entry is selected and started, covering both a "/play" command and
				// newly added files.
				listBox1.SelectedIndex = listBox1.Items.Count - 1;
				InitializePlay();
				isPlayStart = false;

				// The timer stops only after it starts playback; ticks with the flag false leave
				// it running.
				timer4.Stop();
			}
		}

        /// <summary>
        /// 再生ボタン
        /// </summary>
        private void button1_MouseClick(object sender, MouseEventArgs e)
        {
            // Play needs a left click and a selected entry. The menus and tray text are refreshed
            // afterwards.
            if (e.Button == MouseButtons.Left & listBox1.SelectedIndex != -1)
            {
                PlayButtonEvent();
                MenuEnableChange();
                notifyIcon1.Text = SetNotifyIconText();
            }

            // Every button handler ends by moving focus to panel2, whose PreviewKeyDown forwards
            // keys to KeyDownEvent.
            ActiveControl = panel2;
        }

        /// <summary>
        /// 一時停止ボタン
        /// </summary>
        private void button2_MouseClick(object sender, MouseEventArgs e)
        {
            // & binds tighter than &&, so this reads as (left click and a path is set) and the
            // state is not STOPPED.
            if (e.Button == MouseButtons.Left & pfd.FilePath != "" && pfd.PlayState != PLAYSTATE.STOPPED)
            {
                switch (pps.PlayMediaMode)
                {
                    case PLAYMEDIAMODE.HARDDISK:
                        mmplay.Pause();
                        break;
                    case PLAYMEDIAMODE.AUDIOCD:
                    case PLAYMEDIAMODE.NETRADIO:
                    case PLAYMEDIAMODE.SHOUTCAST:
                        wcPlay.Pause();
                        break;
                }

                notifyIcon1.Text = SetNotifyIconText();
            }

            ActiveControl = panel2;
        }

        /// <summary>
        /// 停止ボタン
        /// </summary>
        private void button3_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left & pfd.FilePath != "")
            {
                Stop();
            }

            ActiveControl = panel2;
        }

        /// <summary>
        /// 前のメディアボタン
        /// </summary>
        private void button4_MouseClick(object sender, MouseEventArgs e)
        {
            // Previous and next need at least two entries and do not check which mouse button was
            // pressed.
            if (listBox1.Items.Count > 1)
            {
                Back();
                MenuEnableChange();
            }
            
            ActiveControl = panel2;
        }

        /// <summary>
        /// 先頭まで巻き戻しボタン
        /// </summary>
        private void button5_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left & pfd.FilePath != "")
            {
                // SHOUTCAST has no case, so restart does nothing in that mode while
                // MenuEnableChange still runs.
                switch (pps.PlayMediaMode)
                {
                    case PLAYMEDIAMODE.HARDDISK:
                        mmplay.Restart();
                        break;
                    case PLAYMEDIAMODE.AUDIOCD:
                    case PLAYMEDIAMODE.NETRADIO:
                        wcPlay.Restart();
                        break;
                }

                MenuEnableChange();
            }

            ActiveControl = panel2;
        }

        /// <summary>
        /// 早送りボタン
        /// </summary>
        private void button6_MouseClick(object sender, MouseEventArgs e)
        {
            // By operator precedence this evaluates as (left click and a path is set) && (HARDDISK
            // or NETRADIO), so fast forward runs only in those two modes.
            if (e.Button == MouseButtons.Left & pfd.FilePath != "" 
                && pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK | pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO)
            {
                Forward();
                MenuEnableChange();
            }

            ActiveControl = panel2;
        }

        /// <summary>
        /// 次のメディアボタン
        /// </summary>
        private void button7_MouseClick(object sender, MouseEventArgs e)
        {
            if (listBox1.Items.Count > 1)
            {
                Next();
                MenuEnableChange();
            }

            ActiveControl = panel2;
        }

        /// <summary>
        /// ミュートボタン
        /// </summary>
        private void button8_MouseClick(object sender, MouseEventArgs e)
        {
            // Mute goes through the menu handler, so the button and the menu share the d1003 check
            // state.
            d1003ToolStripMenuItem_Click(sender, e);
            
            ActiveControl = panel2;
        }

		/// <summary>
		/// trackbarの他の部位へキーボード操作が移るのを防止する
		/// </summary>
		private void trackBar1_Enter(object sender, EventArgs e)
		{
			// Clearing ActiveControl on Enter keeps keyboard focus off the bar.
			ActiveControl = null;
		}

		/// <summary>
		/// シーク
		/// </summary>
		private void trackBar1_MouseDown(object sender, MouseEventArgs e)
		{
			// Only left clicks in the band Y 3..14 seek; clicks elsewhere on the bar are ignored.
			if (e.Button == MouseButtons.Left & 3 <= e.Y & e.Y < 15)
			{
				// pos1 marks the right end of the clickable track, 8 pixels inside the bar's
				// width.
				int pos1 = trackBar1.Size.Width - 8;
				int sPos = 0;
				// Clicks right of pos1 seek to the full Duration, and clicks at X 8 or less seek
				// to 0.
				if (e.X > pos1)
				{ 
					sPos = pfd.Duration;
				}
				else if (e.X > 8 & e.X <= pos1)
				{
					// Seek maps the click's X to a position in steps of Duration/(width-17) with
					// integer division, so the quotient is taken first and X = width-8 stays
					// within Duration. Example: Duration 100000 and width 217 give 100000/200 =
					// 500 per pixel, and X = 109 seeks to 500 * 100 = 50000. If Duration is
					// smaller than width-17, the quotient is 0 and every click inside the bar
					// seeks to 0.
					sPos = pfd.Duration / (pos1 - 9) * (e.X - 9);
				}
				else
				{
					sPos = 0;
				}

				if (pfd.FilePath != "")
				{
                    // The bar moves in every mode. SHOUTCAST has no case below, so in that mode
                    // only the bar moves.
                    trackBar1.Value = sPos;
					switch (pps.PlayMediaMode)
					{
						case PLAYMEDIAMODE.HARDDISK:
							mmplay.SetPosition(sPos);
							break;
						case PLAYMEDIAMODE.AUDIOCD:
						case PLAYMEDIAMODE.NETRADIO:
							wcPlay.SetPosition(sPos);
							break;
					}
				}
			}
		}

        /// <summary>
        /// trackbarの他の部位へキーボード操作が移るのを防止する
        /// </summary>
        private void trackBar2_Enter(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

		/// <summary>
		/// ボリューム変更
		/// </summary>
		private void trackBar2_MouseDown(object sender, MouseEventArgs e)
		{
			// Only left clicks in the band Y 3..20 change the volume.
			if (e.Button == MouseButtons.Left & 3 <= e.Y & e.Y < 21)
            {
                if (e.X > 81)
                {
                    trackBar2.Value = 1000;
                }
                else if (e.X > 12 & e.X < 82)
                {
                    // X from 13 to 81 maps onto 0..1000, multiplying before dividing to keep
                    // precision. Example: X = 47 gives 1000 * 34 / 68 = 500, and X = 81 gives
                    // 1000.
                    trackBar2.Value =  1000 * (e.X - 13) / (82 - 14);
                }
                else
                {
                    trackBar2.Value = 0;
                }
                
                if (pfd.FilePath != "")
				{
					// While muted, the new volume is stored in PlayVolume but not sent to the
					// player.
					if(!pfd.IsMuteMode)
					{
						switch (pps.PlayMediaMode)
						{
							case PLAYMEDIAMODE.HARDDISK:
								mmplay.SetVolume(trackBar2.Value);
								break;
							case PLAYMEDIAMODE.AUDIOCD:
							case PLAYMEDIAMODE.SHOUTCAST:
							case PLAYMEDIAMODE.NETRADIO:
								wcPlay.SetVolume(trackBar2.Value);
								break;
						}
					}

                    pfd.PlayVolume = trackBar2.Value;
				}
			}
		}

		/// <summary>
		/// ボリューム変更　ドラッグ
		/// </summary>
		private void trackBar2_Scroll(object sender, EventArgs e)
		{
			// The volume is applied only while the left button is held. A Scroll raised any other
			// way moves the bar but changes neither the player nor PlayVolume.
			if (Control.MouseButtons == MouseButtons.Left & pfd.FilePath != "")
			{
				if(!pfd.IsMuteMode)
				{
					switch (pps.PlayMediaMode)
					{
						case PLAYMEDIAMODE.HARDDISK:
							mmplay.SetVolume(trackBar2.Value);
							break;
						case PLAYMEDIAMODE.AUDIOCD:
						case PLAYMEDIAMODE.SHOUTCAST:
						case PLAYMEDIAMODE.NETRADIO:
							wcPlay.SetVolume(trackBar2.Value);
							break;
					}
				}

                pfd.PlayVolume = trackBar2.Value;
			}
		}

		/// <summary>
		/// プレイリスト上のメディアをダブルクリックして再生
		/// </summary>
		private void listBox1_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking the entry already at pfd.ListNumb does not restart it.
			if (listBox1.SelectedIndex != -1 & listBox1.SelectedIndex != pfd.ListNumb)
			{
				InitializePlay();
			}
		}

		/// <summary>
		/// プレイリストにドラッグしてきたときのイベント
		/// </summary>
		private void listBox1_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
			{
				// Only file-drop data is accepted, as a copy.
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// プレイリストにドラッグしてきたファイルを追加する
		/// </summary>
		private void listBox1_DragDrop(object sender, DragEventArgs e)
		{

			// autoConvert is false, so only data stored in the FileDrop format itself is returned.
			string[] aryFileName = (string[])e.Data.GetData(DataFormats.FileDrop, false);

			plIO.AddDragDrop(listBox1, aryFileName);
			MenuEnableChange();
		}

		/// <summary>
		/// プレイリスト上での音量変更・10秒戻し・10秒送り操作
		/// </summary>
		private void listBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// With Ctrl held, Up and Down change the volume by ±50 through ChangeVolume. Without
			// Ctrl, they call the same menu handlers as ProcessDialogKey.
			switch (e.KeyCode)
			{
				case Keys.Left:						// Keys.Left		10秒戻し
					d0502ToolStripMenuItem_Click(null,EventArgs.Empty);
					break;
				case Keys.Right:					// Keys.Right		10秒送り
					d0503ToolStripMenuItem_Click(null,EventArgs.Empty);
					break;
				case Keys.Up:						// Keys.Ctrl		+10音量
					if(e.Control){ ChangeVolume(50); } else{ d1001ToolStripMenuItem_Click(null,EventArgs.Empty); }
					break;
				case Keys.Down:						// Keys.Ctrl		-10音量
					if(e.Control){ ChangeVolume(-50); } else{ d1002ToolStripMenuItem_Click(null,EventArgs.Empty); }
					break;
			}
		}

        /// <summary>
        /// キーボード操作
        /// </summary>
		private void listBox1_KeyDown(object sender, KeyEventArgs e)
		{
			KeyDownEvent(e);
		}

		/// <summary>
		/// リストボックスでビープ音を鳴らさないようにする
		/// </summary>
		private void listBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Every character key is marked handled, so the list box does no character processing,
			// including incremental search.
			e.Handled = true;
		}

		/// <summary>
		/// WParam values 37 to 40 are the Win32 virtual-key codes for Left, Up, Right and Down.
		/// Returning true reports them as handled so they are not processed further, and all other
		/// keys return false.
		/// </summary>
		protected override bool ProcessKeyPreview(ref Message m)
		{
			// 矢印キーで、フォーカスが移動して勝手に動作しないように。
			if (37 <= m.WParam.ToInt32() & m.WParam.ToInt32() <= 40)
			{
				return true;
			}
			
			return false;
		}

		//これを入れておかないと普段Keys.Up,Keys.Down で動作しているが音量調節するためにpanel2をアクティブにしているので動作しなくなる
		protected override bool ProcessDialogKey(Keys keyData)
		{
			// keyData includes modifier bits, so only unmodified keys match these cases. Ctrl+Up
			// and other combinations fall through to base.
			switch (keyData)
			{
				case Keys.Left:						// Keys.Left		10秒戻し
					d0502ToolStripMenuItem_Click(null,EventArgs.Empty);
					return true;
				case Keys.Right:					// Keys.Right		10秒送り
					d0503ToolStripMenuItem_Click(null,EventArgs.Empty);
					return true;
				case Keys.Up:						// Keys.Up			+10音量
					d1001ToolStripMenuItem_Click(null,EventArgs.Empty);
					return true;
				case Keys.Down:						// Keys.Down		-10音量
					d1002ToolStripMenuItem_Click(null,EventArgs.Empty);
					return true;
				// F10 only moves focus to panel2 and is consumed, so it gets no further handling.
				case Keys.F10:
					ActiveControl = panel2;
					return true;
				default:
					return base.ProcessDialogKey(keyData);
			}
		}

        /// <summary>
        /// プレビュー操作(KeyDownでの動作を準じる）
        /// </summary>
        private void panel2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyData is wrapped in a KeyEventArgs so preview keys go through the same
            // KeyDownEvent as KeyDown.
            KeyDownEvent(new KeyEventArgs(e.KeyData));
        }

        /// <summary>
        /// パネルのサイズ変更時に動画フレームのサイズを合わせる
        /// </summary>
        private void panel2_SizeChanged(object sender, EventArgs e)
        {
            // Only hard-disk video is resized; IsResized is set before SetFrameSize runs.
            if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO
                && pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK)
            {
                IsResized = true;
                SetFrameSize();
            }
        }

        /// <summary>
		/// パネルをダブルクリック・マウス左ボタン等操作
		/// </summary>
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
			// Panel mouse actions apply only when a video file is open.
			if (pfd.FilePath != "" & pfd.MultimediaType == MULTIMEDIATYPE.VIDEO)
			{
				if (e.Button == MouseButtons.Left & e.Clicks == 2)	// パネルをダブルクリック
				{
					c07ToolStripMenuItem_Click(sender, EventArgs.Empty);
				}
				else if (e.Button == MouseButtons.Middle & c07ToolStripMenuItem.Checked)
				{					
					// Both panels are hidden only when both are visible; in any other case both
					// are shown at their fixed heights.
					if (panel1.Visible & panel3.Visible)
					{
						panel1.Hide();
						panel3.Hide();

						panel1.Height = 0;
						panel3.Height = 0;
					}
					else
					{
						panel1.Show();
						panel3.Show();

						panel1.Height = 57;
						panel3.Height = 29;
					}

					// The top is worked out from the current heights. With ClientSize.Height 480,
					// panel1.Top is 480 - 57 - 29 = 394 when shown and 480 when hidden.
					panel1.Top = ClientSize.Height - panel1.Height - panel3.Height;
				}
				else if (e.Button == MouseButtons.Right)
				{
                    // The context menu opens at the cursor's screen position.
                    contextMenuStrip2.Show(Cursor.Position.X, Cursor.Position.Y);
				}
				
			}
        }

		/// <summary>
		/// notifyIcon1ダブルクリック操作
		/// </summary>
		private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The tray gesture setting picks play or restore; any other value does nothing.
				switch (optSettingDialog.tidlcGesture)
				{
					case TIDLCGESTURE.PLAY:
						d01ToolStripMenuItem_Click(null, EventArgs.Empty);
						break;
					case TIDLCGESTURE.RESTORE:
						c09ToolStripMenuItem_Click(null, EventArgs.Empty);
						break;
				}
			}
		}

        /// <summary>
        /// MenuStripからフォーカスをずらす
        /// </summary>
        private void menuStrip1_MenuDeactivate(object sender, EventArgs e)
        {
            // Focus returns to panel2 when the menu closes, matching the button handlers.
            ActiveControl = panel2;
        }

		/// <summary>
		/// メニューボタンイベント : 加える (プレイリスト)
		/// </summary>
		private void a0101ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.AddPlaylist(listBox1, OPENTYPE.ADD, feFilter);
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 新規 (プレイリスト)
		/// </summary>
		private void a0102ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Release and the menu refresh run only when AddPlaylist returns true.
			if (plIO.AddPlaylist(listBox1, OPENTYPE.NEW, feFilter))
			{
				//ファイルが開いている状態ならFreeする
				Release();
				MenuEnableChange();
			}
		}

		/// <summary>
		/// メニューボタンイベント : インターネット(プレイリスト)
		/// </summary>
		private void a0103ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			exIO.AddInternetFile(this, listBox1);
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 音声ファイルフォルダを指定
		/// </summary>
		private void a0201ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.AddRangePlaylist(listBox1, FOLDERTYPE.AUDIO);
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 動画ファイルフォルダを指定
		/// </summary>
		private void a0202ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.AddRangePlaylist(listBox1, FOLDERTYPE.VIDEO);
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 全メディアを読み込む
		/// </summary>
		private void a0203ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.AddRangePlaylist(listBox1, FOLDERTYPE.MEDIA);
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 直近履歴 1
		/// </summary>
		private void a0301ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Recent entries are counted from the end of pRecently: a0301 uses Count - 1 and a0305
			// uses Count - 5.
			plIO.AddRecentlyMenu(listBox1, pRecently.GetValue(pRecently.Count - 1), pRecently.GetKey(pRecently.Count - 1));
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 直近履歴 2
		/// </summary>
		private void a0302ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.AddRecentlyMenu(listBox1, pRecently.GetValue(pRecently.Count - 2), pRecently.GetKey(pRecently.Count - 2));
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 直近履歴 3
		/// </summary>
		private void a0303ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.AddRecentlyMenu(listBox1, pRecently.GetValue(pRecently.Count - 3), pRecently.GetKey(pRecently.Count - 3));
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 直近履歴 4
		/// </summary>
		private void a0304ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.AddRecentlyMenu(listBox1, pRecently.GetValue(pRecently.Count - 4), pRecently.GetKey(pRecently.Count - 4));
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 直近履歴 5
		/// </summary>
		private void a0305ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.AddRecentlyMenu(listBox1, pRecently.GetValue(pRecently.Count - 5), pRecently.GetKey(pRecently.Count - 5));
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 消去
		/// </summary>
		private void a0306ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			pRecently.Clear();
			// After clearing, the submenu texts are rebuilt from the now-empty history.
			pRecently.SetMenuItemText(a03ToolStripMenuItem, a0301ToolStripMenuItem, a0302ToolStripMenuItem, a0303ToolStripMenuItem,
										a0304ToolStripMenuItem, a0305ToolStripMenuItem);
		}

		/// <summary>
		/// メニューボタンイベント : クローズ
		/// </summary>
		private void a0401ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//ファイルが開いている状態ならFreeする
			Release();
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 読み込み済みを除去してクローズ
		/// </summary>
		private void a0402ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Every mode closes the playlist the same way; AUDIOCD also reruns Form1_Load to
			// redetect drives.
			switch (pps.PlayMediaMode)
			{
                case PLAYMEDIAMODE.HARDDISK:
                case PLAYMEDIAMODE.SHOUTCAST:
                case PLAYMEDIAMODE.NETRADIO:
                    plIO.ClosePlaylist(listBox1, toolStripDropDownButton1);
					break;
				case PLAYMEDIAMODE.AUDIOCD:
					plIO.ClosePlaylist(listBox1, toolStripDropDownButton1);

					//CDドライブに音楽CDがない場合にフリーズするので
					//ドライブ検知を再実行
					Form1_Load(sender,EventArgs.Empty);
					break;
			}

			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 開く
		/// </summary>
		private void a05ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.OpenPlaylist(listBox1, toolStripDropDownButton1, LOADTYPE.OPEN, oleFilter);
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : 再読み込み
		/// </summary>
		private void a06ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Reload passes an empty filter string.
			plIO.OpenPlaylist(listBox1, toolStripDropDownButton1, LOADTYPE.RELOAD, "");
			MenuEnableChange();
		}

		/// <summary>
		/// メニューボタンイベント : プレイリストを名前を付けて保存
		/// </summary>
		private void a07ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.SavePlaylist(listBox1, toolStripDropDownButton1, SAVETYPE.NEW, sleFilter);
		}

		/// <summary>
		/// メニューボタンイベント : 上書き保存
		/// </summary>
		private void a08ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.SavePlaylist(listBox1, toolStripDropDownButton1, SAVETYPE.OVER, sleFilter);
		}

		/// <summary>
		/// メニューボタンイベント : 選択項目のみ保存
		/// </summary>
		private void a09ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plIO.SaveSelectedItem(listBox1);
		}

		/// <summary>
		/// メニューボタンイベント : プロパティ
		/// </summary>
		private void a10ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			switch (pps.PlayMediaMode)
			{
				case PLAYMEDIAMODE.HARDDISK:
					mmplay.ShowProperty(this);
					break;
				case PLAYMEDIAMODE.AUDIOCD:
                case PLAYMEDIAMODE.SHOUTCAST:
                case PLAYMEDIAMODE.NETRADIO:
					wcPlay.ShowProperty(this);
					break;
			}
		}

		/// <summary>
		/// メニューボタンイベント : 終了
		/// </summary>
		private void a11ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, so the settings are saved through Form1_FormClosing.
			Close();
		}

		/// <summary>
		/// メニューボタンイベント : ドライブ名のメニュー（動的に生成）
		/// </summary>
		private void a12childToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // The drive root is cut from the menu item's text. Example: "CD (E:)" becomes "E:)",
            // then "E:", then "E:\". Without '(' IndexOf returns -1 and nothing is removed from
            // the start.
            string driveLetter = sender.ToString();
            driveLetter = driveLetter.Remove(0, driveLetter.IndexOf('(') + 1);
            driveLetter = driveLetter.Remove(driveLetter.Length - 1, 1) + @"\";

            plIO.OpenAudioCD(listBox1, toolStripDropDownButton1, driveLetter);
            
			MenuEnableChange();
		}

		/// <summary>
		/// イベント : 選択しているファイルを除去
		/// </summary>
		private void b03ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plEdit.RemoveSelectedItem(listBox1);

			MenuEnableChange();
		}

		/// <summary>
		/// イベント : プレイリストを全消去
		/// </summary>
		private void b04ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// ClearListBox always runs first; Release follows only when it returns true and a path
			// is set.
			if (plEdit.ClearListBox(listBox1) && pfd.FilePath != "")
			{
				Release();
			}

			MenuEnableChange();
		}

		/// <summary>
		/// イベント : 選択しているファイル以外消去
		/// </summary>
		private void b05ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plEdit.ClearExceptSelectedItem(listBox1);
			MenuEnableChange();
		}

		/// <summary>
		/// イベント : 重複しているファイルをまとめて消去
		/// </summary>
		private void b06ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plEdit.ClearRepeatedItem(listBox1);
			MenuEnableChange();
		}

		/// <summary>
		/// イベント : 存在しないファイルをまとめて消去
		/// </summary>
		private void b07ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plEdit.RemovedUnExistItem(listBox1);
			MenuEnableChange();
		}

		/// <summary>
		/// イベント : 選択したファイルを消去
		/// </summary>
		private void b08ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This handler and the ones below do not call MenuEnableChange afterwards.
			plEdit.SelectRemoveItems(this, listBox1);
		}

		/// <summary>
		/// イベント : 選択しているデータを編集
		/// </summary>
		private void b09ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plEdit.EditSelectedItemData(this, listBox1, label1);
		}

		/// <summary>
		/// イベント : 選択しているファイルを上に移動
		/// </summary>
		private void b1001ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plEdit.MoveSelectedItem(listBox1, MOVETYPE.UP);
		}

		/// <summary>
		/// イベント : 選択しているファイルを下に移動
		/// </summary>
		private void b1002ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			plEdit.MoveSelectedItem(listBox1, MOVETYPE.DOWN);
		}
	}
}
