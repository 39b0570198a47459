/*
 * Plays the selected playlist entry in a Windows Forms media player, and handles loading,
 * starting, stopping, track changes, volume, background images and video frame sizing. Initialize
 * picks the play mode from the entry's path, closes the previous player, and loads the file
 * through mmplay for disk files or wcPlay for other sources, then applies the volume rules and
 * fills pfd and the labels. Play must follow Initialize, as InitializePlay, PlayButtonEvent, Next
 * and Back all do. Release tears a track down and resets the display, and MediaPlayEnded chooses
 * the next step from the play mode. Shared state lives in pfd, pps, IsNowloading, IsHeadphoned and
 * trackBar2, whose value is the working volume.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using AudioTagInfo;

namespace Competent_Media_Player
{
  public partial class MediaPlayer : Form
  {
    #region Event 処理メソッド
    //当プログラムでのファイル再生処理
    private void Initialize()
    {
      // IsNowloading is true only while a load is running, so a second call made during a load
      // does nothing. On a failed load, PlayErrorEvent and Release set it back to false.
      if (!IsNowloading)
      {

        // Path, name and stored volume are read by the selected list index. The volume string must
        // parse as an integer, and in SEPARATE mode a negative value means the entry has no volume
        // of its own (see the check further down).
        string filepath = plEdit.GetItemInfo(LISTTYPE.PATH, listBox1.SelectedIndex);
        string filename = plEdit.GetItemInfo(LISTTYPE.NAME, listBox1.SelectedIndex);
        int playVolume = int.Parse(plEdit.GetItemInfo(LISTTYPE.VOLM, listBox1.SelectedIndex));

        // A stream path always forces NETRADIO. For any other path, NETRADIO falls back to
        // HARDDISK so the file goes through mmplay, while AUDIOCD and SHOUTCAST are left as they
        // are.
        if ((ComplexPlaylist.ExistFile(filepath) == EXISTTYPE.MS_STREAM))
        {
          pps.PlayMediaMode = PLAYMEDIAMODE.NETRADIO;
        }
        else
        {
          if (pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO)
          {
            pps.PlayMediaMode = PLAYMEDIAMODE.HARDDISK;
          }
        }

        // Headphone mode halves the slider volume at load time, so it is doubled back before a
        // new track loads, whatever the volume mode. The slider and the stored per-track volume
        // then stay at full scale, and halving again on the next load does not compound.
        RestoreHeadphoneVolume();
        // pfd.ListNumb still holds the previous entry here, so the restored slider value is saved
        // to that entry before the index is replaced. After Release it is -1, and nothing is
        // written.
        if (((pfd.ListNumb > -1) & (pfd.ListNumb < plEdit.Count())) &&
            (optSettingDialog.VolumeOption1 != VOLUMETYPE.DEFAULT))
        {
          plEdit.SetItemInfo(LISTTYPE.VOLM, pfd.ListNumb, trackBar2.Value.ToString());
        }

        // Stops the slideshow, clears any background image, and replaces the jump dialog with a
        // new one before the new track loads.
        timer3.Stop();
        axWindowsMediaPlayer1.Visible = false;
        SetBackImage(null);
        pictureBox1.Visible = false;
        playJumpDialog.Close();
        playJumpDialog = new PlayJumpDialog();

        // Both players are closed because the mode may have just switched between HARDDISK and
        // NETRADIO, and the old source could be held by either one.
        if (pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK ||
            pps.PlayMediaMode == PLAYMEDIAMODE.NETRADIO)
        {
          timer1.Stop();
          mmplay.Close();
          wcPlay.Close();
          trackBar1.Value = 0;
          label2.Text = "00:00:00 / 00:00:00";
          notifyIcon1.Text = SetNotifyIconText();
          IsNowloading = true;
          switch (pps.PlayMediaMode)
          {
            case PLAYMEDIAMODE.HARDDISK:
              label1.Text = "ファイルを読み込み中です...";
              // The interface setting is copied only for disk files. SetFrameSize later switches
              // on pps.PlayInterface.
              pps.PlayInterface = optSettingDialog.UseInterface;
              break;
            case PLAYMEDIAMODE.NETRADIO:
              label1.Text = "ファイルの再生準備を開始します...";
              break;
          }
          // errorCode changes only through mmplay.Load. The result of wcPlay.Load is not checked,
          // so a NETRADIO load always takes the success branch.
          int errorCode = 0;
          if (pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK)
          {
            errorCode = mmplay.Load(filepath, filename);
          }
          else
          {
            wcPlay.Load(filepath, filename);
          }

          if (errorCode == 0)
          {
            // DEFAULT keeps the slider value, ALL uses DefaultVolume, and SEPARATE uses the
            // entry's own volume unless it is negative. Headphone mode then halves the value with
            // integer division. For example, 801 becomes 400 and IsHeadphoned is set, so
            // RestoreHeadphoneVolume later gives back 800.
            switch (optSettingDialog.VolumeOption1)
            {
              case VOLUMETYPE.DEFAULT:
                playVolume = trackBar2.Value;
                break;
              case VOLUMETYPE.ALL:
                playVolume = optSettingDialog.DefaultVolume;
                break;
              case VOLUMETYPE.SEPARATE:
                if (playVolume < 0)
                {
                  playVolume = optSettingDialog.DefaultVolume;
                }
                break;
            }
            if (optSettingDialog.VolumeOption2)
            {
              IsHeadphoned = true;
              playVolume /= 2;
            }
            // The slider is set first because SetVolume is passed trackBar2.Value, not playVolume.
            trackBar2.Value = playVolume;
            trackBar1.Enabled = true;
            if (pps.PlayMediaMode == PLAYMEDIAMODE.HARDDISK)
            {
              mmplay.SetVolume(trackBar2.Value);
              // The seek bar's maximum and pfd.Duration both take the length from mmplay. Net
              // radio has no length, so its duration is 0 and its time text is 00:00:00.
              trackBar1.Maximum = mmplay.GetDuration(DURATIONTYPE.LENGTH);
              pfd.Duration = mmplay.GetDuration(DURATIONTYPE.LENGTH);
              pfd.PlayTime = mmplay.GetDurationTime(DURATIONTYPE.LENGTH);
            }
            else
            {
              wcPlay.SetVolume(trackBar2.Value);
              pfd.Duration = 0;
              pfd.PlayTime = "00:00:00";
            }
            // ListNumb is updated only on success. On failure, Release inside PlayErrorEvent sets
            // it to -1.
            pfd.ListNumb = listBox1.SelectedIndex;
            label1.Text = pfd.FileName;
            label2.Text = "00:00:00 / " + pfd.PlayTime;
            notifyIcon1.Text = SetNotifyIconText();
            timer1.Start();
            IsNowloading = false;

            // For video, the native size is read from the player and the picture is drawn into
            // panel2. Outside full-screen with VideoOption3 on, the window is first resized to 1x,
            // and SetFrameSize then fits the picture to the panel. For audio, full-screen is left
            // if it is on, and the background picture is shown.
            if (pfd.MultimediaType == MULTIMEDIATYPE.VIDEO)
            {
              pfd.MovieWidth = mmplay.GetWindowSize()[0];
              pfd.MovieHeight = mmplay.GetWindowSize()[1];

              mmplay.DrawVideoWindow(panel2.Handle);

              if (!(c07ToolStripMenuItem.Checked))
              {
                if (optSettingDialog.VideoOption3) MovieZoom(1.0);
              }
              SetFrameSize();
            }
            else
            {
              pfd.MovieWidth = 0;
              pfd.MovieHeight = 0;
              if (c07ToolStripMenuItem.Checked) c07ToolStripMenuItem_Click(null, EventArgs.Empty);
              ShowBackPicture();
            }

            // The file goes into the recent list, and the recent-files menu is rewritten from its
            // five item slots.
            pRecently.Add(pfd.FilePath, pfd.FileName);
            pRecently.SetMenuItemText(a03ToolStripMenuItem,
              a0301ToolStripMenuItem,
              a0302ToolStripMenuItem,
              a0303ToolStripMenuItem,
              a0304ToolStripMenuItem,
              a0305ToolStripMenuItem);
            SetTitleBarText();
          }
          else
          {
            PlayErrorEvent(filepath, errorCode);
          }
        }
        else
        {
          // AUDIOCD and SHOUTCAST are played only by wcPlay, so only wcPlay is closed.
          timer1.Stop();
          wcPlay.Close();
          trackBar1.Value = 0;
          label2.Text = "00:00:00 / 00:00:00";
          notifyIcon1.Text = SetNotifyIconText();
          IsNowloading = true;
          switch (pps.PlayMediaMode)
          {
            case PLAYMEDIAMODE.AUDIOCD:
              label1.Text = "ファイルを読み込み中です...";
              // For a CD, ALL and SEPARATE both use DefaultVolume, and the stored entry volume is
              // ignored. SHOUTCAST keeps the slider value and is not halved for headphones.
              switch (optSettingDialog.VolumeOption1)
              {
                case VOLUMETYPE.DEFAULT:
                  playVolume = trackBar2.Value;
                  break;
                case VOLUMETYPE.ALL:
                case VOLUMETYPE.SEPARATE:
                  playVolume = optSettingDialog.DefaultVolume;
                  break;
              }
              if (optSettingDialog.VolumeOption2)
              {
                IsHeadphoned = true;
                playVolume /= 2;
              }
              trackBar2.Value = playVolume;
              trackBar1.Enabled = true;
              break;
            case PLAYMEDIAMODE.SHOUTCAST:
              label1.Text = "バッファリングを開始します";
              break;
          }
          // No error code is checked here. Seeking is disabled for SHOUTCAST, and the length and
          // time text come from wcPlay.
          wcPlay.Load(filepath, filename);
          wcPlay.SetVolume(trackBar2.Value);
          trackBar1.Enabled = pps.PlayMediaMode != PLAYMEDIAMODE.SHOUTCAST;
          trackBar1.Maximum = wcPlay.GetDuration(DURATIONTYPE.LENGTH);
          pfd.Duration = wcPlay.GetDuration(DURATIONTYPE.LENGTH);
          pfd.PlayTime = wcPlay.GetDurationTime(DURATIONTYPE.LENGTH);
          pfd.ListNumb = listBox1.SelectedIndex;
          label1.Text = pfd.FileName;
          label2.Text = "00:00:00 / " + pfd.PlayTime;
          notifyIcon1.Text = SetNotifyIconText();
          IsNowloading = false;
          timer1.Start();
          ShowBackPicture();
          SetTitleBarText();
        }
      }
    }

    private void PlayErrorEvent(string filepath, int errorCode)
    {
      // Release runs first, so the failed track is torn down and ListNumb is -1 before the user
      // chooses what to do.
      Release();
      try
      {
        playErrorDialog = new PlayErrorDialog(filepath, errorCode);
        System.Media.SystemSounds.Beep.Play();
        // The tray menu is detached while the modal dialog is open and attached again once the
        // dialog closes.
        notifyIcon1.ContextMenuStrip = null;
        playErrorDialog.ShowDialog(this);
        notifyIcon1.ContextMenuStrip = contextMenuStrip1;
        IsNowloading = false;
        // The choice made in the dialog is carried out through menu handlers. FIX runs b09 then
        // r01, DELETE runs b03, NEXT runs d09 then r01, and any other value does nothing.
        // Exceptions inside the try block are caught and ignored.
        switch (playErrorDialog.RestoreProcess)
        {
          case ERRORPROCESSTYPE.FIX:
            b09ToolStripMenuItem_Click(null, EventArgs.Empty);
            r01ToolStripMenuItem_Click(null, EventArgs.Empty);
            break;
          case ERRORPROCESSTYPE.DELETE:
            b03ToolStripMenuItem_Click(null, EventArgs.Empty);
            break;
          case ERRORPROCESSTYPE.NEXT:
            d09ToolStripMenuItem_Click(null, EventArgs.Empty);
            r01ToolStripMenuItem_Click(null, EventArgs.Empty);
            break;
        }
      }
      catch { }
    }

    //タイトルバーの文字列をセットする
    private void SetTitleBarText()
    {
      // With no file loaded, the title is just APP_TITLE. FILE turns "C:\Music\song.mp3" into
      // "song - " followed by APP_TITLE, PATH uses the full path, and TITLE uses pfd.FileName. The
      // form's Text is assigned only when it differs.
      if (pfd.FilePath != "")
      {
        string titleText = "";
        switch (optSettingDialog.TitleBarPrefix)
        {
          case TITLEBAROPT.FILE:
            titleText = System.IO.Path.GetFileNameWithoutExtension(pfd.FilePath) + " - " + APP_TITLE;

            break;
          case TITLEBAROPT.PATH:
            titleText = pfd.FilePath + " - " + APP_TITLE;

            break;
          case TITLEBAROPT.TITLE:
            titleText = pfd.FileName + " - " + APP_TITLE;

            break;
          default:
            titleText = APP_TITLE;
            break;
        }

        if (titleText != this.Text)
        {
          this.Text = titleText;
        }
      }
      else
      {
        this.Text = APP_TITLE;
      }
    }

    //ヘッドホンモードで半分にした音量を元に戻す（スライダーの最大値まで）
    private void RestoreHeadphoneVolume()
    {
      if (IsHeadphoned)
      {
        // The value is doubled and capped at the slider maximum, so 400 becomes 800, and 600
        // becomes 1000 with a maximum of 1000. Clearing the flag makes any later call do nothing
        // until the next halving.
        trackBar2.Value = Math.Min(trackBar2.Value * 2, trackBar2.Maximum);
        IsHeadphoned = false;
      }
    }

    //当プログラムでのファイル終了処理
    private void Release()
    {
      // The volume write-back, the timer stop and the player close run only when a file is open.
      // The display reset after this block runs every time.
      if (pfd.PlayState != PLAYSTATE.CLOSED)
      {
        // ヘッドホンモードで半分にした音量は、音量の設定に関係なく元に戻す（終了時に保存される値も元の音量）
        RestoreHeadphoneVolume();
        // The non-short-circuit & evaluates both of its operands. The write-back needs a non-empty
        // playlist, an index inside the list (-1 when the playing entry was removed), and a
        // non-DEFAULT volume mode.
        if (plEdit.Count() > 0 & (pfd.ListNumb > -1) &
            (pfd.ListNumb < plEdit.Count()) &&
            (optSettingDialog.VolumeOption1 != VOLUMETYPE.DEFAULT))
        {
          plEdit.SetItemInfo(LISTTYPE.VOLM, pfd.ListNumb, trackBar2.Value.ToString());
        }

        timer1.Stop();
        timer1.Enabled = false;
        switch (pps.PlayMediaMode)
        {
          case PLAYMEDIAMODE.HARDDISK:
            mmplay.Close();
            break;
          case PLAYMEDIAMODE.AUDIOCD:
          case PLAYMEDIAMODE.SHOUTCAST:
          case PLAYMEDIAMODE.NETRADIO:
            wcPlay.Close();
            break;
        }
      }
      // Resets the display to the empty state, with the seek bar back to a 0–1000 range and
      // disabled. The messenger status is cleared with empty strings, background output is
      // stopped, and full-screen is left if it is on.
      pfd.PlayTime = "00:00:00";
      pfd.ListNumb = -1;
      label1.Text = "ファイルが読み込まれていません";
      label2.Text = "00:00:00 / " + pfd.PlayTime;
      trackBar1.Value = 0;
      trackBar1.Maximum = 1000;
      trackBar1.Enabled = false;
      notifyIcon1.Text = SetNotifyIconText();
      stData.SendToMsnMsgr("", "");
      IsNowloading = false;
      timer3.Stop();
      axWindowsMediaPlayer1.Visible = false;
      SetBackImage(null);
      pictureBox1.Visible = false;
      SetTitleBarText();
      playJumpDialog.Close();
      if (c07ToolStripMenuItem.Checked)
      {
        c07ToolStripMenuItem_Click(null, EventArgs.Empty);
      }
    }

    //背景(静止画)を表示
    private void ShowBackPicture()
    {
      // timer3 is stopped first, so a slideshow from the previous track does not keep running into
      // the new one.
      timer3.Stop();
      if (optSettingDialog.VisualGraphics)
      {
        switch (optSettingDialog.BackGraphic)
        {
          case SHOWGRAPHIC.SINGLE:
            // In SINGLE mode, GraphicsPath is one image file. In SLIDE mode, it is the folder that
            // is searched for images.
            SetBackImage(System.Drawing.Image.FromFile(optSettingDialog.GraphicsPath));
            break;
          case SHOWGRAPHIC.SLIDE:
            if (optSettingDialog.VisualGraphics && optSettingDialog.BackGraphic == SHOWGRAPHIC.SLIDE)
            {
              string[] filetype = new string[] { "*.jpg", "*.gif", "*.bmp", "*.png", "*.jpeg" };
              slideshow.Clear();
              foreach (string asc in filetype)
              {
                // The list is rebuilt on every track, grouped by extension pattern in the order of
                // filetype.
                slideshow.AddRange(System.IO.Directory.GetFiles(optSettingDialog.GraphicsPath, asc, System.IO.SearchOption.TopDirectoryOnly));
              }
            }
            // After the first image is shown, sCount points at the next one to show.
            sCount = 0;
            // 画像の無いフォルダでは背景を出さず、スライドショーも始めない
            if (slideshow.Count == 0) { SetBackImage(null); break; }
            SetBackImage(System.Drawing.Image.FromFile(slideshow[sCount]));
            sCount++;
            // SlideShowTime is in seconds, so a setting of 5 gives an interval of 5000 ms.
            timer3.Interval = optSettingDialog.SlideShowTime * 1000;
            timer3.Start();
            break;
        }
        // The picture box is made visible whenever VisualGraphics is on, even when the folder had
        // no images.
        pictureBox1.Visible = true;
      }
      else
      {
        SetBackImage(null);
        pictureBox1.Visible = false;
      }
    }

    //背景の画像を差し替え、前の画像は破棄してファイルを手放す
    private void SetBackImage(System.Drawing.Image image)
    {
      // The old image is disposed only after the PictureBox has been given the new one, so the
      // control never holds a disposed image. Disposing also releases the file that Image.FromFile
      // keeps open. Passing null clears the background.
      System.Drawing.Image oldImage = pictureBox1.BackgroundImage;
      pictureBox1.BackgroundImage = image;
      if (oldImage != null) oldImage.Dispose();
    }

    //オーディオCDドライブを取得する
    private void GetAudioCDDrives()
    {
      // The array has one slot per logical drive, indexed by position among them. Empty slots
      // are expected.
      string[] drives = Directory.GetLogicalDrives();
      // tsmItems has one slot per logical drive. Only ready CD-ROM drives labelled "Audio CD" with
      // format CDFS get a menu item, named from the 1-based two-digit index: drive index 3 gives
      // "a1204ToolStripMenuItem", shown as, for example, "Audio CD (E:)".
      tsmItems = new ToolStripMenuItem[drives.Length];
      this.SuspendLayout();
      a12ToolStripMenuItem.DropDownItems.Clear();
      for (int i = 0; i < drives.Length; i++)
      {
        System.IO.DriveType result = (System.IO.DriveType)GetDriveType(drives[i]);
        if (result == System.IO.DriveType.CDRom)
        {
          System.IO.DriveInfo cdDrive = new System.IO.DriveInfo(drives[i]);
          if (cdDrive.IsReady && (cdDrive.VolumeLabel == "Audio CD") && (cdDrive.DriveFormat == "CDFS"))
          {
            tsmItems[i] = new ToolStripMenuItem();
            tsmItems[i].Name = "a12" + string.Format("{0:D2}", i + 1) + "ToolStripMenuItem";
            tsmItems[i].Text = cdDrive.VolumeLabel + " (" + cdDrive.Name.Replace("\\", "") + ")";
            tsmItems[i].Click += new EventHandler(this.a12childToolStripMenuItem_Click);
            a12ToolStripMenuItem.DropDownItems.Add(tsmItems[i]);
          }
        }
      }

      // The audio CD menu is hidden when no drive qualified.
      if (a12ToolStripMenuItem.DropDownItems.Count == 0)
      {
        a12ToolStripMenuItem.Visible = false;
      }
      else
      {
        a12ToolStripMenuItem.Visible = true;
      }
      this.ResumeLayout(false);
    }

    //マルチメディアの再生を終了させたときのイベント
    private void MediaPlayEnded()
    {
      // The end flag is cleared before acting on the play mode. ONEONLY stops. ALLONCE stops on
      // the last item, so with 5 items it stops when ListNumb is 4, and otherwise moves on.
      // ONEREPEAT restarts the current player, but SHOUTCAST is not restarted. ALLREPEAT moves on
      // and wraps to the first item. RANDOM picks an entry through AutoRandomPlay. When c09 is
      // checked, the window is brought to the front.
      wmp_playStatus.IsPlayEnded = false;
      switch (pfd.PlayActionMode)
      {
        case PLAYMODE.ONEONLY:
          Stop();
          break;

        case PLAYMODE.ALLONCE:
          if (pfd.ListNumb == (listBox1.Items.Count - 1))
          {
            Stop();
          }
          else
          {
            Next();
            if (c09ToolStripMenuItem.Checked)
            {
              SetForegroundWindow(this.Handle);
            }
            MenuEnableChange();
          }
          break;

        case PLAYMODE.ONEREPEAT:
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
          if (c09ToolStripMenuItem.Checked)
          {
            SetForegroundWindow(this.Handle);
          }
          break;

        case PLAYMODE.ALLREPEAT:
          Next();
          if (c09ToolStripMenuItem.Checked)
          {
            SetForegroundWindow(this.Handle);
          }
          MenuEnableChange();
          break;

        case PLAYMODE.RANDOM:
          AutoRandomPlay();
          if (c09ToolStripMenuItem.Checked)
          {
            SetForegroundWindow(this.Handle);
          }
          MenuEnableChange();
          break;
      }
    }

    //ノーティファイアイコンの文字列をセットする
    private string SetNotifyIconText()
    {
      string itxt = "";
      // NotifyIcon.Text accepts at most 63 characters. A name of up to 53 characters is kept
      // whole, and a longer one becomes 50 characters plus "...", also 53. The longest wrapper,
      // 「」を倍速再生中です, adds 10 characters, for 63 in total.
      if (pfd.FileName.Length < 54)
      {
        itxt = pfd.FileName;
      }
      else
      {
        itxt = pfd.FileName.Remove(50) + "...";
      }
      // Each state returns its own message. CLOSED, or any state not listed, returns the bare
      // APP_TITLE.
      switch (pfd.PlayState)
      {
        case PLAYSTATE.PLAYING:
          if (pfd.SpeedState == SPEEDSTATE.FORWARD)
          {
            return "「" + itxt + "」を倍速再生中です";
          }
          return "「" + itxt + "」を再生中です";
        case PLAYSTATE.PAUSED:
          return "「" + itxt + "」を一時停止中です";
        case PLAYSTATE.STOPPED:
          return "「" + itxt + "」を停止中です";
        default:
          return APP_TITLE;
      }
    }

    //再生ボタンを押した時に発動するイベント
    private void Play()
    {
      // Nothing happens when no file is loaded.
      if (pfd.FilePath != "")
      {
        string songTitle = pfd.FileName;
        string songArtist = "不明";
        RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Compiled;
        // The pattern is not anchored and ignores case, so any extension containing mp1, mp2, mp3
        // or mpa qualifies. The ID3v2 tag is tried first and ID3v1 only if that fails, and both
        // are limited to local files. The results are read from MP3ID3TAG's static Title and
        // Artist after a true return. An empty field falls back to the file name or 不明.
        Regex mp3ext = new Regex(@"mp(3|2|1|a)", options);
        if (((ComplexPlaylist.ExistFile(pfd.FilePath) == EXISTTYPE.LOCAL) &&
              (mp3ext.Match(pfd.FileExte).Success)) &&
              (AudioTagInfo.MP3ID3TAG.GetID3TagV2Info(pfd.FilePath)))
        {
          songTitle = (AudioTagInfo.MP3ID3TAG.Title != "") ? AudioTagInfo.MP3ID3TAG.Title : pfd.FileName;
          songArtist = (AudioTagInfo.MP3ID3TAG.Artist != "") ? AudioTagInfo.MP3ID3TAG.Artist : "不明";
        }
        else if ((ComplexPlaylist.ExistFile(pfd.FilePath) == EXISTTYPE.LOCAL) &&
                  (mp3ext.Match(pfd.FileExte).Success) &&
                  (AudioTagInfo.MP3ID3TAG.GetID3TagV1Info(pfd.FilePath)))
        {
          songTitle = (AudioTagInfo.MP3ID3TAG.Title != "") ? AudioTagInfo.MP3ID3TAG.Title : pfd.FileName;
          songArtist = (AudioTagInfo.MP3ID3TAG.Artist != "") ? AudioTagInfo.MP3ID3TAG.Artist : "不明";
        }
        // NUL characters are removed from the tag text before it is sent.
        stData.SendToMsnMsgr(songTitle.Replace("\0", ""), songArtist.Replace("\0", ""));
        pfd.IsMuteMode = d1003ToolStripMenuItem.Checked;

        switch (pps.PlayMediaMode)
        {
          case PLAYMEDIAMODE.HARDDISK:
            // PlayVolume is read from the player just before playing, so it matches the volume
            // Initialize set.
            pfd.PlayVolume = mmplay.GetVolume();
            mmplay.Play();
            break;
          case PLAYMEDIAMODE.AUDIOCD:
          case PLAYMEDIAMODE.SHOUTCAST:
          case PLAYMEDIAMODE.NETRADIO:
            pfd.PlayVolume = wcPlay.GetVolume();
            wcPlay.Play();
            break;
        }

        notifyIcon1.Text = SetNotifyIconText();
        // The balloon is skipped for net radio, whose play time is always 00:00:00, and stays up
        // for 10000 ms.
        if (optSettingDialog.ShowToolTip && (pps.PlayMediaMode != PLAYMEDIAMODE.NETRADIO))
        {
          notifyIcon1.BalloonTipTitle = pfd.FileName;
          notifyIcon1.BalloonTipText = "再生時間：" + pfd.PlayTime;
          notifyIcon1.ShowBalloonTip(10000);
        }
      }
    }

    //再生ボタンがクリックされたときに発動するイベント
    private void PlayButtonEvent()
    {
      string filepath = plEdit.GetItemInfo(LISTTYPE.PATH, listBox1.SelectedIndex);
      // A fresh load happens only when the selected path differs from the loaded one and nothing
      // is open. In every other case the current player simply resumes, even if the selection has
      // changed.
      if ((pfd.FilePath != filepath) && (pfd.PlayState == PLAYSTATE.CLOSED))
      {
        Initialize();
        Play();
      }
      else
      {
        switch (pps.PlayMediaMode)
        {
          case PLAYMEDIAMODE.HARDDISK:
            mmplay.Play();
            break;
          case PLAYMEDIAMODE.AUDIOCD:
          case PLAYMEDIAMODE.SHOUTCAST:
          case PLAYMEDIAMODE.NETRADIO:
            wcPlay.Play();
            break;
        }
      }
    }

    //動画の再生サイズを変更する
    private void MovieZoom(double rate)
    {
      // The & operator evaluates both sides. 214 and 112 are the client width and height added
      // around the video.
      if ((pfd.FilePath != "") & (pfd.MultimediaType == MULTIMEDIATYPE.VIDEO))
      {
        double aspect = (double)pfd.MovieWidth / (double)pfd.MovieHeight;
        int posX = 0;
        int posY = 0;
        int sizeY = (int)(pfd.MovieHeight * rate);
        int sizeX = 0;
        // When the scaled height does not fit the working area, rate 0.5 uses half of the
        // available height, and any other rate uses all of it. For example, with a working-area
        // height of 1040, dsHeight of 30 and a 1920×1080 video at rate 1.0, sizeY becomes 898 and
        // sizeX becomes (int)(898 × 16/9) = 1596.
        if (sizeY > (Screen.PrimaryScreen.WorkingArea.Height - 112))
        {
          if (rate == 0.5)
          {
            sizeY = (int)((Screen.PrimaryScreen.WorkingArea.Height - dsHeight - 112) * rate);
          }
          else
          {
            sizeY = Screen.PrimaryScreen.WorkingArea.Height - dsHeight - 112;
          }
        }
        sizeX = (int)(sizeY * aspect);
        if (sizeX > (Screen.PrimaryScreen.WorkingArea.Width - 214))
        {
          sizeX = Screen.PrimaryScreen.WorkingArea.Width - dsWidth - 214;
        }
        ClientSize = new Size(214 + sizeX, 112 + sizeY);
        // The window is centred in the working area, with dsWidth and dsHeight counted in addition
        // to the client size.
        posX = (int)((Screen.PrimaryScreen.WorkingArea.Width - (this.ClientSize.Width + dsWidth)) * 0.5);
        posY = (int)((Screen.PrimaryScreen.WorkingArea.Height - (this.ClientSize.Height + dsHeight)) * 0.5);
        this.Location = new Point(posX, posY);
      }
    }
    #endregion

    #region 各メソッド

    //再生開始前イニシャライズ
    private void InitializePlay()
    {
      // The load must come before Play, which reads the pfd and pps state that Initialize sets.
      // The menu states are refreshed last.
      Initialize();
      Play();
      MenuEnableChange();
    }

    //フレームサイズの設定(内部ウィンドウのビデオ再生)
    private void SetFrameSize()
    {
      // The view is the whole of panel2. Outside full-screen with VideoOption1 on, the view is the
      // video's native size, centred in the panel by stPosX and stPosY.
      int viewHeight = panel2.Height, viewWidth = panel2.Width;
      int stPosX = 0, stPosY = 0;
      if (!(c07ToolStripMenuItem.Checked))
      {
        if (optSettingDialog.VideoOption1)
        {
          viewWidth = pfd.MovieWidth;
          viewHeight = pfd.MovieHeight;
          stPosX = (panel2.Width - viewWidth) / 2;
          stPosY = (panel2.Height - viewHeight) / 2;
        }
      }
      int frameLeft = 0, frameTop = 0;
      int frameWidth = 0, frameHeight = 0;
      // HALF is half the view, centred in it. NORMAL fills the view. DOUBLE is twice the view,
      // shifted left and up by half of it: a 640×480 view gives 1280×960 at (-320,-240), whose
      // centre matches the view's centre only when stPosX and stPosY are 0.
      switch (pfd.FrameSize)
      {
        case FRAMESIZE.HALF:
          frameWidth = (int)(viewWidth * 0.5);
          frameHeight = (int)(viewHeight * 0.5);
          frameLeft = stPosX + (int)((viewWidth - frameWidth) * 0.5);
          frameTop = stPosY + (int)((viewHeight - frameHeight) * 0.5);
          break;
        case FRAMESIZE.NORMAL:
          frameWidth = viewWidth;
          frameHeight = viewHeight;
          frameLeft = stPosX;
          frameTop = stPosY;
          break;
        case FRAMESIZE.DOUBLE:
          frameWidth = (int)(viewWidth * 2.0);
          frameHeight = (int)(viewHeight * 2.0);
          frameLeft = -1 * (int)(viewWidth * 0.5);
          frameTop = -1 * (int)(viewHeight * 0.5);
          break;
      }

      // With VideoOption2 off, any manual offsets are dropped after a resize, and IsResized is
      // cleared.
      if (!(optSettingDialog.VideoOption2))
      {
        if (IsResized)
        {
          IsResized = false;
          fpTop = fpLeft = fpWidth = fpHeight = 0;
        }
      }

      int rframeWidth = frameWidth;
      int rframeHeight = frameHeight;
      int rframeLeft = frameLeft;
      int rframeTop = frameTop;

      // The ratio is the video's own unless keepingAspect picks 4:3, 5:4 or 16:9. The frame is
      // first fitted by height and centred horizontally. If that is too wide, it is fitted by
      // width and centred vertically. For example, an 800×480 frame at 16:9 gives a width of 853,
      // which is over 800, so the result is 800×450 with the top moved down by 15.
      double aspecth1 = (double)pfd.MovieWidth / (double)pfd.MovieHeight;
      double aspectv1 = (double)pfd.MovieHeight / (double)pfd.MovieWidth;
      if (optSettingDialog.keepingAspect)
      {
        switch (optSettingDialog.aspectRatio)
        {
          case ASPECTRATIO.NORMAL:
            aspecth1 = 4.0 / 3.0;
            aspectv1 = 3.0 / 4.0;
            break;
          case ASPECTRATIO.EXCEPT:
            aspecth1 = 1.25;
            aspectv1 = 0.8;
            break;
          case ASPECTRATIO.WIDE:
            aspecth1 = 16.0 / 9.0;
            aspectv1 = 9.0 / 16.0;
            break;
        }
        frameHeight = rframeHeight;
        frameWidth = (int)(frameHeight * aspecth1);
        frameLeft = rframeLeft + (rframeWidth - frameWidth) / 2;
        frameTop = rframeTop;
        if (frameWidth > rframeWidth)
        {
          frameWidth = rframeWidth;
          frameHeight = (int)(frameWidth * aspectv1);
          frameLeft = rframeLeft;
          frameTop = rframeTop + (rframeHeight - frameHeight) / 2;
        }
      }

      // VideoOption4 stretches the picture over the whole panel and ignores the frame and the fp
      // offsets. DirectShow also sets the window size, while MCI sets only the destination.
      if (optSettingDialog.VideoOption4)
      {
        switch (pps.PlayInterface)
        {
          case INTERFACETYPE.DIRECTSHOW:
            mmplay.SetWindowSize(0, 0, panel2.Width, panel2.Height);
            mmplay.SetDestinationSize(0, 0, panel2.Width, panel2.Height);
            break;
          case INTERFACETYPE.MCI:
            mmplay.SetDestinationSize(0, 0, panel2.Width, panel2.Height);
            break;
        }
        fsVideoFrameX = 0;
        fsVideoFrameY = 0;
      }
      else
      {
        switch (pps.PlayInterface)
        {
          // The destination is the computed frame plus the manual offsets fpLeft, fpTop, fpWidth
          // and fpHeight.
          case INTERFACETYPE.DIRECTSHOW:
            mmplay.SetWindowSize(0, 0, panel2.Width, panel2.Height);
            mmplay.SetDestinationSize(
            frameLeft + fpLeft, frameTop + fpTop,
            frameWidth + fpWidth, frameHeight + fpHeight);
            break;
          case INTERFACETYPE.MCI:
            mmplay.SetDestinationSize(
            frameLeft + fpLeft, frameTop + fpTop,
            frameWidth + fpWidth, frameHeight + fpHeight);
            break;
        }
        // 移動（右・左・上・下）は基準の枠に fpLeft・fpTop を足すので、基準の枠は位置のずれを含めない
        fsVideoFrameX = frameLeft;
        fsVideoFrameY = frameTop;
      }
    }

    //ビデオフルスクリーン表示モードへの切り替え
    private void VideoFullScreen()
    {
      // c07 and v0704 are toggled together, and the three other v07 items are disabled while
      // full-screen is on.
      c07ToolStripMenuItem.Checked = !(c07ToolStripMenuItem.Checked);
      v0704ToolStripMenuItem.Checked = !(v0704ToolStripMenuItem.Checked);
      v0701ToolStripMenuItem.Enabled = !(v0704ToolStripMenuItem.Checked);
      v0702ToolStripMenuItem.Enabled = !(v0704ToolStripMenuItem.Checked);
      v0703ToolStripMenuItem.Enabled = !(v0704ToolStripMenuItem.Checked);

      if (c07ToolStripMenuItem.Checked)
      {
        // A maximized window is first set back to normal, so BeforeSize records the normal client
        // size before the window is maximized borderless.
        if (WindowState == FormWindowState.Maximized)
        {
          WindowState = FormWindowState.Normal;
        }

        this.TopMost = true;
        BeforeSize = new Size(this.ClientSize.Width, ClientSize.Height);
        this.FormBorderStyle = FormBorderStyle.None;
        WindowState = FormWindowState.Maximized;
        
        //コントロールの表示・非表示設定
        menuStrip1.Hide();
        panel1.Hide();
        panel3.Hide();
        panel4.Hide();

        //メニューバー
        menuStrip1.Height = 0;
        basePanel.Top = 0;

        //つまみ
        if (c01ToolStripMenuItem.Checked)
        {
          // Hidden panels have their heights set to 0 only when their menu checks are on, and the
          // exit path below restores those same heights.
          panel1.Height = 0;
        }

        //シークバー
        if (c02ToolStripMenuItem.Checked)
        {
          panel3.Height = 0;
        }

        //プレイリスト
        if (c03ToolStripMenuItem.Checked)
        {
          // The playlist width of 214 is added here and taken away again on exit. The two changes
          // must stay matched, or basePanel's width drifts with each toggle.
          basePanel.Width += 214;
        }

        //再生表示窓の縦幅を、フォーム縦幅に持たせる
        basePanel.Height = this.ClientSize.Height;
        panel2.Height = this.ClientSize.Height;
        SetFrameSize();
      }
      else
      {
        //コントロールの表示・非表示設定
        if (panel1.Visible)
        {
          panel1.Height = 0;
        }
        if (panel3.Visible)
        {
          panel3.Height = 0;
        }

        //メニューバー
        menuStrip1.Height = 24;
        // The exit path restores the menu height of 24, the control heights of 57 and 29,
        // BeforeSize, and TopMost from c08. It then recomputes panel2's height as basePanel's
        // client height minus panel1 and panel3, and places panel1 directly above the seek bar.
        basePanel.Top = menuStripHeight;

        //つまみ
        if (c01ToolStripMenuItem.Checked)
        {
          panel1.Height = 57;
        }

        //シークバー
        if (c02ToolStripMenuItem.Checked)
        {
          panel3.Height = 29;
        }

        //プレイリスト
        if (c03ToolStripMenuItem.Checked)
        {
          basePanel.Width -= 214;
        }
        this.FormBorderStyle = FormBorderStyle.Sizable;
        this.ClientSize = BeforeSize;
        WindowState = FormWindowState.Normal;
        this.TopMost = c08ToolStripMenuItem.Checked;
        basePanel.Height = this.ClientSize.Height - menuStripHeight;
        panel2.Height = basePanel.ClientSize.Height - panel1.Height - panel3.Height;
        panel1.Top = basePanel.ClientSize.Height - panel1.Height - panel3.Height;
        menuStrip1.Show();
        panel1.Show();
        panel3.Show();
        panel4.Show();
      }
    }

    //再生を停止
    private void Stop()
    {
      // The stop is sent to whichever player handles the current mode, then the menus and tray
      // text are refreshed.
      switch (pps.PlayMediaMode)
      {
        case PLAYMEDIAMODE.HARDDISK:
          mmplay.Stop();
          break;
        case PLAYMEDIAMODE.AUDIOCD:
        case PLAYMEDIAMODE.SHOUTCAST:
        case PLAYMEDIAMODE.NETRADIO:
          wcPlay.Stop();
          break;
      }
      MenuEnableChange();
      notifyIcon1.Text = SetNotifyIconText();
    }

    //倍速再生を切り替える
    private void Forward()
    {
      // The middle item of each of the three speed menus is checked. Only HARDDISK and NETRADIO
      // are told to speed up, so for CD or SHOUTCAST only the checks change.
      d0301ToolStripMenuItem.Checked = false; d0302ToolStripMenuItem.Checked = true; d0303ToolStripMenuItem.Checked = false;
      t0701ToolStripMenuItem.Checked = false; t0702ToolStripMenuItem.Checked = true; t0703ToolStripMenuItem.Checked = false;
      v0501ToolStripMenuItem.Checked = false; v0502ToolStripMenuItem.Checked = true; v0503ToolStripMenuItem.Checked = false;
      switch (pps.PlayMediaMode)
      {
        case PLAYMEDIAMODE.HARDDISK:
          mmplay.Forward();
          break;
        case PLAYMEDIAMODE.NETRADIO:
          wcPlay.Forward();
          break;
      }
      notifyIcon1.Text = SetNotifyIconText();
    }

    //ボリュームを変更する
    private void ChangeVolume(int calc)
    {
      // calc is a signed step, and the result is clamped to 0–1000, so 950+100 gives 1000 and
      // 30-50 gives 0. The player is set only when a file is loaded and mute is off. PlayVolume is
      // updated even while muted, and the slider always is.
      int nowVolume = trackBar2.Value + calc;
      if (nowVolume > 1000)
      {
        nowVolume = 1000;
      }
      else if (nowVolume < 0)
      {
        nowVolume = 0;
      }

      if (pfd.FilePath != "")
      {
        if (!pfd.IsMuteMode)
        {
          switch (pps.PlayMediaMode)
          {
            case PLAYMEDIAMODE.HARDDISK:
              mmplay.SetVolume(nowVolume);
              break;
            case PLAYMEDIAMODE.AUDIOCD:
            case PLAYMEDIAMODE.SHOUTCAST:
            case PLAYMEDIAMODE.NETRADIO:
              wcPlay.SetVolume(nowVolume);
              break;
          }
        }
        pfd.PlayVolume = nowVolume;
      }
      trackBar2.Value = nowVolume;
    }

    //次のトラックへ進める
    private void Next()
    {
      // With nothing open, only the selection moves, wrapping from the last item to 0. With a file
      // open, the step is counted from the playing index ListNumb rather than the selection, so 5
      // items with ListNumb 4 selects 0.
      int nextindex = listBox1.Items.Count - 1;
      if (pfd.PlayState == PLAYSTATE.CLOSED)
      {
        //プレイリストの選択が最後のアイテムだったのなら
        if (listBox1.SelectedIndex == nextindex)
        {
          listBox1.SelectedIndex = 0; //リストを更新
        }
        else
        {
          listBox1.SelectedIndex += 1; //リストを更新
        }
      }
      else//ファイル起動中
      {
        //現在再生しているファイルがプレイリストの最後のアイテムで
        if (pfd.ListNumb == nextindex)
        {
          listBox1.SelectedIndex = 0; //リストを更新
        }
        else
        {
          listBox1.SelectedIndex = pfd.ListNumb + 1; //リストを更新
        }

        // A playing track loads and starts the new entry. A paused or stopped one only loads it.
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

    //前のトラックへ戻す
    private void Back()
    {
      // This mirrors Next: moving back from the first item, or from a playing index of 0, selects
      // the last item, Items.Count - 1.
      int previndex = listBox1.Items.Count - 1;
      if (pfd.PlayState == PLAYSTATE.CLOSED)
      {
        //プレイリストの選択が最初だったら最後のアイテムを選択する
        if (listBox1.SelectedIndex == 0)
        {
          listBox1.SelectedIndex = previndex;
        }
        else
        {
          listBox1.SelectedIndex -= 1; //リストを更新
        }
      }
      else//ファイル起動中
      {
        //現在再生しているファイルがプレイリストの最初のアイテムで
        if (pfd.ListNumb == 0)
        {
          listBox1.SelectedIndex = previndex; //リストを更新
        }
        else
        {
          listBox1.SelectedIndex = pfd.ListNumb - 1; //リストを更新
        }

        // As in Next, only a playing state starts the newly loaded entry.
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
    #endregion
  }
}
