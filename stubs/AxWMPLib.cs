// 代替品: Windows Media Player コントロール (AxWMPLib / WMPLib) の簡易版。
// Mono には COM も Windows Media Player も無いため、音は出さずに状態と再生位置だけを扱う。
// AxHost から派生すると Mono ではウィンドウ生成時に例外になるので、ただの Control とする。
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
	/// <summary>メディア (長さは秒、映像の幅と高さ)</summary>
	public class WMPMedia
	{
		public string sourceURL = "";
		public string name = "";
		public double duration;
		public int imageSourceWidth;
		public int imageSourceHeight;
		/// <summary>開けないメディアなら偽</summary>
		public bool IsValid = true;

		public WMPMedia(string url)
		{
			sourceURL = url;
			if (File.Exists(url))
			{
				name = Path.GetFileNameWithoutExtension(url);
				try
				{
					using (TagLib.File tf = TagLib.File.Create(url))
					{
						duration = tf.Properties.Duration.TotalSeconds;
						imageSourceWidth = tf.Properties.VideoWidth;
						imageSourceHeight = tf.Properties.VideoHeight;
					}
				}
				catch { IsValid = false; }
			}
			else if (url.Contains("://"))
				name = url.TrimEnd('/').Substring(url.TrimEnd('/').LastIndexOf('/') + 1);	// ストリームに長さは無い
			else
				IsValid = false;
		}
	}

	/// <summary>設定 (音量 0..100、バランス -100..100、速度)</summary>
	public class WMPSettings
	{
		private AxWMPLib.AxWindowsMediaPlayer owner;
		private double rateValue = 1;
		public bool autoStart = true;
		public int volume = 50;
		public int balance;
		public bool mute;

		public WMPSettings(AxWMPLib.AxWindowsMediaPlayer player) { owner = player; }

		public double rate
		{
			get { return rateValue; }
			set { double pos = owner.Ctlcontrols.currentPosition; rateValue = value; owner.Ctlcontrols.currentPosition = pos; }
		}
	}

	/// <summary>再生操作 (位置は秒)。再生中の位置は時計と速度で進む</summary>
	public class WMPControls
	{
		private AxWMPLib.AxWindowsMediaPlayer owner;
		private double basePosition;
		private DateTime startTime;
		internal bool IsRunning;

		public WMPControls(AxWMPLib.AxWindowsMediaPlayer player) { owner = player; }

		public WMPMedia currentItem { get { return owner.currentMedia; } }

		public double currentPosition
		{
			get
			{
				double pos = basePosition;
				// Unlike the real control, whose position comes from actual playback, it is
				// computed here as the stored position plus elapsed clock time times rate, capped
				// at duration; e.g. 10 s, then 4 s at rate 1.5, gives 16 s.
				if (IsRunning) pos += (DateTime.Now - startTime).TotalSeconds * owner.settings.rate;
				WMPMedia m = owner.currentMedia;
				return (m != null && m.duration > 0 && pos > m.duration) ? m.duration : pos;
			}
			set { basePosition = Math.Max(0, value); startTime = DateTime.Now; }
		}

		public void play()
		{
			if (owner.currentMedia == null || !owner.currentMedia.IsValid) return;
			currentPosition = currentPosition;
			IsRunning = true;
			owner.RaiseState(WMPPlayStateNumber.Transitioning);
			if (owner.currentMedia.duration == 0) owner.RaiseState(WMPPlayStateNumber.Buffering);
			owner.RaiseState(WMPPlayStateNumber.Playing);
		}

		public void pause()
		{
			currentPosition = currentPosition;
			IsRunning = false;
			owner.RaiseState(WMPPlayStateNumber.Paused);
		}

		public void stop()
		{
			IsRunning = false;
			currentPosition = 0;
			owner.RaiseState(WMPPlayStateNumber.Stopped);
		}
	}

	/// <summary>PlayStateChange で渡す状態番号 (Windows Media Player の番号付け)</summary>
	internal static class WMPPlayStateNumber
	{
		public const int Undefined = 0, Stopped = 1, Paused = 2, Playing = 3, Buffering = 6, MediaEnded = 8, Transitioning = 9, Ready = 10;
	}
}

namespace AxWMPLib
{
	public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

	public class _WMPOCXEvents_PlayStateChangeEvent
	{
		public int newState;
		public _WMPOCXEvents_PlayStateChangeEvent(int state) { newState = state; }
	}

	/// <summary>Windows Media Player コントロールの代替</summary>
	public class AxWindowsMediaPlayer : Control, ISupportInitialize
	{
		private WMPLib.WMPMedia media;
		private Timer endTimer = new Timer();

		public AxHost.State OcxState { get; set; }
		public WMPLib.WMPSettings settings { get; private set; }
		public WMPLib.WMPControls Ctlcontrols { get; private set; }
		public string uiMode { get; set; }
		public bool Ctlenabled { get; set; }

		public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
		public event EventHandler ErrorEvent;

		public AxWindowsMediaPlayer()
		{
			settings = new WMPLib.WMPSettings(this);
			Ctlcontrols = new WMPLib.WMPControls(this);
			uiMode = "full";
			// 再生の終わりを 100 ミリ秒ごとに確かめる
			endTimer.Interval = 100;
			endTimer.Tick += delegate
			{
				// The real control raises MediaEnded when playback finishes; here the end is found
				// by this 100 ms poll, so it can come about one interval late, and never for media
				// whose duration is 0.
				if (Ctlcontrols.IsRunning && media != null && media.duration > 0 && Ctlcontrols.currentPosition >= media.duration)
				{
					Ctlcontrols.IsRunning = false;
					RaiseState(WMPLib.WMPPlayStateNumber.MediaEnded);
					Ctlcontrols.currentPosition = 0;
					RaiseState(WMPLib.WMPPlayStateNumber.Stopped);
				}
			};
			endTimer.Start();
		}

		public void BeginInit() { }
		public void EndInit() { }

		public WMPLib.WMPMedia newMedia(string url)
		{
			return new WMPLib.WMPMedia(url);
		}

		public WMPLib.WMPMedia currentMedia
		{
			get { return media; }
			set
			{
				Ctlcontrols.IsRunning = false;
				Ctlcontrols.currentPosition = 0;
				media = value;
				RaiseState(WMPLib.WMPPlayStateNumber.Transitioning);
				if (media != null && !media.IsValid && ErrorEvent != null)
					ErrorEvent(this, EventArgs.Empty);
				RaiseState(WMPLib.WMPPlayStateNumber.Ready);
				if (media != null && media.IsValid && settings.autoStart) Ctlcontrols.play();
			}
		}

		public void close()
		{
			Ctlcontrols.IsRunning = false;
			Ctlcontrols.currentPosition = 0;
			media = null;
			RaiseState(WMPLib.WMPPlayStateNumber.Undefined);
		}

		internal void RaiseState(int state)
		{
			if (PlayStateChange != null) PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent(state));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) endTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
