// 代替品: DirectShow (DShowControlNET / DShowControlNET.DVD) の簡易版。
// Mono には COM も DirectShow も無いため、FilterGraph はファイルを TagLibSharp で調べて長さと映像の大きさを得て、
// 音も映像も出さずに再生位置だけを時計と速度で進める。プロジェクトは new FilterGraph() で作る。
using System;
using System.IO;

namespace DShowControlNET
{
	public static class Clsid
	{
		public static readonly Guid FilterGraph = new Guid("e436ebb3-524f-11ce-9f53-0020af0ba770");
		public static readonly Guid DvdGraphBuilder = new Guid("fcc152b7-f372-11d0-8e00-00c04fd7c08b");
	}

	public enum OABool { False = 0, True = -1 }

	public static class DsHlp
	{
		public const OABool OAFALSE = OABool.False;
		public const OABool OATRUE = OABool.True;
	}

	public interface IGraphBuilder
	{
		int RenderFile(string file, string playList);
	}

	public interface IMediaControl
	{
		int Run();
		int Pause();
		int Stop();
	}

	/// <summary>時間は 100 ナノ秒単位</summary>
	public interface IMediaSeeking
	{
		int GetDuration(ref long duration);
		int GetCurrentPosition(ref long position);
		int SetPositions(ref long current, int currentFlags, ref long stop, int stopFlags);
		int SetRate(double rate);
	}

	public interface IMediaEventEx
	{
		int SetNotifyWindow(IntPtr hwnd, int msg, IntPtr instanceData);
	}

	public interface IVideoWindow
	{
		int put_Owner(IntPtr owner);
		int put_WindowStyle(int style);
		int put_Visible(OABool visible);
		int get_Visible(ref int visible);
		int SetWindowPosition(int left, int top, int width, int height);
	}

	public interface IBasicVideo2
	{
		int GetVideoSize(ref int width, ref int height);
		int SetDestinationPosition(int left, int top, int width, int height);
	}

	/// <summary>音量は 1/100 dB (-10000..0)、バランスは -10000..10000</summary>
	public interface IBasicAudio
	{
		int put_Volume(int volume);
		int get_Volume(ref int volume);
		int put_Balance(int balance);
		int get_Balance(ref int balance);
	}

	/// <summary>フィルタグラフの代替</summary>
	public class FilterGraph : IGraphBuilder, IMediaControl, IMediaSeeking, IMediaEventEx, IVideoWindow, IBasicVideo2, IBasicAudio
	{
		private const int E_FAIL = unchecked((int)0x80004005);
		private const int E_NOINTERFACE = unchecked((int)0x80004002);
		private const int VFW_E_NOT_FOUND = unchecked((int)0x80040216);
		private const int VFW_E_UNSUPPORTED_STREAM = unchecked((int)0x80040265);

		private bool rendered, running, visible;
		private long duration, basePosition;
		private DateTime startTime;
		private double rate = 1;
		private int videoWidth, videoHeight, volume, balance;

		public int RenderFile(string file, string playList)
		{
			if (!File.Exists(file)) return VFW_E_NOT_FOUND;
			try
			{
				using (TagLib.File tf = TagLib.File.Create(file))
				{
					duration = tf.Properties.Duration.Ticks;
					videoWidth = tf.Properties.VideoWidth;
					videoHeight = tf.Properties.VideoHeight;
				}
			}
			catch { return VFW_E_UNSUPPORTED_STREAM; }
			rendered = true;
			visible = videoWidth > 0;
			return 0;
		}

		private long Position
		{
			get
			{
				long pos = basePosition;
				if (running) pos += (long)((DateTime.Now - startTime).Ticks * rate);
				return Math.Min(pos, duration);
			}
			set { basePosition = Math.Max(0, Math.Min(value, duration)); startTime = DateTime.Now; }
		}

		public int Run() { if (!rendered) return E_FAIL; Position = Position; running = true; return 0; }
		public int Pause() { Position = Position; running = false; return 0; }
		public int Stop() { Position = Position; running = false; return 0; }

		public int GetDuration(ref long d) { d = duration; return rendered ? 0 : E_FAIL; }
		public int GetCurrentPosition(ref long p) { p = Position; return rendered ? 0 : E_FAIL; }
		/// <summary>
		/// This stub ignores both flag arguments and stop, and always takes current as an absolute
		/// position, unlike DirectShow, where the flags choose absolute, relative or no positioning
		/// for each value.
		/// </summary>
		public int SetPositions(ref long current, int currentFlags, ref long stop, int stopFlags) { Position = current; return 0; }
		public int SetRate(double r) { if (r <= 0) return E_FAIL; Position = Position; rate = r; return 0; }

		/// <summary>
		/// This stub posts no window message, so no end-of-stream or other graph event ever reaches
		/// the window, unlike DirectShow, which sends the message to the window whenever an event
		/// is queued.
		/// </summary>
		public int SetNotifyWindow(IntPtr hwnd, int msg, IntPtr instanceData) { return 0; }

		public int put_Owner(IntPtr owner) { return videoWidth > 0 ? 0 : E_NOINTERFACE; }
		public int put_WindowStyle(int style) { return videoWidth > 0 ? 0 : E_NOINTERFACE; }
		public int put_Visible(OABool v) { if (videoWidth == 0) return E_NOINTERFACE; visible = v != OABool.False; return 0; }
		public int get_Visible(ref int v) { if (videoWidth == 0) return E_NOINTERFACE; v = visible ? -1 : 0; return 0; }
		public int SetWindowPosition(int left, int top, int width, int height) { return videoWidth > 0 ? 0 : E_NOINTERFACE; }

		public int GetVideoSize(ref int width, ref int height)
		{
			width = videoWidth;
			height = videoHeight;
			return videoWidth > 0 ? 0 : E_NOINTERFACE;
		}
		public int SetDestinationPosition(int left, int top, int width, int height) { return videoWidth > 0 ? 0 : E_NOINTERFACE; }

		public int put_Volume(int v) { if (v < -10000 || v > 0) return E_FAIL; volume = v; return 0; }
		public int get_Volume(ref int v) { v = volume; return 0; }
		public int put_Balance(int b) { if (b < -10000 || b > 10000) return E_FAIL; balance = b; return 0; }
		public int get_Balance(ref int b) { b = balance; return 0; }
	}
}

namespace DShowControlNET.DVD
{
	public class OptIDvdCmd
	{
		public object dvdCmd;
	}

	public struct DvdRenderStatus { public int hrVPEStatus; public bool bDvdVolInvalid; public int iNumStreamsFailed; }
	public struct DvdTimeCode { public byte bHours, bMinutes, bSeconds, bFrames; }
	public enum DvdDomain { FirstPlay = 1, VideoManagerMenu, VideoTitleSetMenu, Title, Stop }

	public interface IDvdGraphBuilder
	{
		int GetFiltergraph(out IGraphBuilder graph);
		int GetDvdInterface(ref Guid riid, out object dvdInterface);
		int RenderDvdVideoVolume(string path, int flags, out DvdRenderStatus status);
	}

	public interface IDvdControl2 { }
	public interface IDvdInfo2 { }
}
