/*
 * Main window of the media player: a Windows Forms form that hosts a Windows Media Player ActiveX
 * control, with menus, context menus, a tray icon, timers, buttons and trackbars built by the
 * designer code. Helper objects for playlists, extended I/O, playback, properties and recent items
 * are created as field initializers, so they exist before the constructor body runs. The
 * constructor builds the designer controls, wraps the ActiveX player in a playback object and
 * creates two dialogs. It then subscribes form and dialog methods to events raised by those
 * helpers, so control flows from the helpers back into this form. Finally it records how much
 * larger the outer window is than its client area.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using AxWMPLib;
using WMPLib;

namespace Competent_Media_Player
{
	public partial class MediaPlayer : System.Windows.Forms.Form
	{
    #region 定数
    /// <summary>
    /// File-type filter in the Windows Forms FileDialog.Filter layout: segments separated by '|'
    /// alternate between a display label and a semicolon-separated pattern list, so the segment
    /// count must stay even or assigning the filter throws. The first two pairs gather many
    /// extensions into broad groups, and the later pairs split them by format. Adding a format
    /// means appending both a label segment and a pattern segment, keeping the '|' joins intact
    /// across the concatenated literals.
    /// </summary>
    private const string feFilter =
      "Default対応メディアファイル|*.mid;*.midi;*.rmi;*.wav;*.wave;*.wma;*.wm;*.wmv;*.asf;*.avi;*.mp3;*.mp2;*.mp2v;*.mpv2;*.mpa;*.mpe;*.mpg;*.mpeg;*.m1v;*.aif;*.aiff;*.aifc;*.au;*.snd;*.mov;*.qt;*.ivf|K-Lite Mega Codec Packで対応|*.flv;*.ogg;*.ogm;*.mp4;*.aac;*.m4a;*.m4v;*.3gp;*.3g2;*.ape;*.flac;*.tta;*.ofr;*.mpc;*.wv;*.ac3;*mka;*.mkv;*.ra;*.rm;*.dts;*.flic;*.flc;*.mod;*.it;*.s3m;*.xm;*.cda|" +
      "Standard MIDI (*.mid;*.rmi)|*.mid;*.midi;*.rmi|WAVE Audio format (*.wav)|*.wav;*.wave|Windows Media (*.wma;*.wm;*.wmv;*.asf;*.avi)|*.wma;*.wm;*.wmv;*.asf;*.avi|MPEG Media (MP3/MP2/MP1/MPEG)|*.mp3;*.mp2;*.mp2v;*.mpv2;*.mpa;*.mpe;*.mpg;*.mpeg;*.m1v;*.m1a;*.m2a;*.rmp|AIFF Format Sound (*.aif;*.aiff;*.aifc)|*.aif;*.aiff;*.aifc|AU Format Sonud (*.au;*.snd)|*.au;*.snd|QuickTime Media (*.mov;*.qt;*.amr)|*.mov;*.qt;*.amr|OggVorbis Media (*.ogg;*.ogm)|*.ogg;*.ogm|Macromedia Flash Video (*.flv)|*.flv|" +
      "MPEG4 Media (*.mp4;*.aac;*.m4a;*.m4v)|*.mp4;*.aac;*.m4a;*.m4v;*.m4b;*.mp4v;*.m4p|3G Mobile Media (*.amc;*.amr;*.mqv*.3gp;*.3g2)|*.amc;*.amr;*.mqv;*.3gp;*.3gpp;*.3g2;*.3gp2|Lossless Audio (*.ape;*.flac;*.tta;*ofr;*.mpc*.wv)|*.ape;*.flac;*.tta;*.ofr;*.ofs;*.mpc;*.mpp;*.mp+;*.wv;*.wvc|Matroska Media (*mka;*.mkv;*.mks)|*mka;*.mkv;*.mks|Real Media (*.ra;*.rm;*.lqt)|*.ra;*.rm;*.lqt|Digital Versatile Disk Audio (*.ac3;*.dts)|*.ac3;*.dts|" +
      "DVD MPEG-2 Video (*.vob;*.ifo)|*.vob;*.ifo|Intel Indeo Video (*.ivf)|*.ivf|FLICtion Video Format (*.flic;*.fli;*.flc)|*.flic;*.fli;*.flc|Tracker Modules (MOD/IT)|*.mod;*.it;*.s3m;*.xm;*.nst;*.stm;*.mdl;*.669;*.amf;*.ams;*.dbm;*.dsm;*.far;*.j2b;*.med;*.mt2;*.mtm;*.okt;*.psm;*.ptm;*.ult;*.umx";
    /// <summary>
    /// Playlist filter in the same label|pattern layout. Its first pattern lists exactly the
    /// extensions of all the pairs after it, so a new playlist format has to be added both there
    /// and as its own pair, or the combined entry and the individual entries drift apart.
    /// </summary>
    private const string oleFilter = 
      "全ての対応プレイリスト|*.clx;*.onl;*.mpl;*.m3u;*.wpl;*.pls;*.asx;*.wvx;*.qtl;*.ram;*.kbm;*.mpcpl;*.asl|"+
      "CMPlayer Extended Playlist (*.clx)|*.clx|Competent Media Player Playlist (*.onl;*.mpl)|*.onl;*.mpl|M3U Playlist (*.m3u)|*.m3u|Windows Media Player Playlist (*.wpl)|*.wpl|Winamp Playlist (*.pls)|*.pls|"+
      "Active Streaming Redirector (*.asx;*.wvx)|*.asx;*.wvx|QuickTime Media Link (*.qtl)|*.qtl|Real Media meta File (*.ram)|*.ram|kbMIDI Player Playlist (*.kbm)|*.kbm|Media Player Classic Playlist (*.mpcpl)|*.mpcpl|ALSong Playlist (*.asl)|*.asl";
    /// <summary>
    /// Shorter playlist filter with the same layout and the same rule: its combined first entry
    /// covers exactly the seven extensions of the pairs that follow (clx, m3u, wpl, pls, asx, wvx,
    /// ram).
    /// </summary>
    private const string sleFilter = 
      "全ての対応プレイリスト|*.clx;*.m3u;*.wpl;*.pls;*.asx;*.wvx;*.ram|" +
      "Competent Media Player Extended Playlist (*.clx)|*.clx|M3U Play List (*.m3u)|*.m3u|Windows Media Player Playlist (*.wpl)|*.wpl|Winamp Play List (*.pls)|*.pls|Active Streaming Redirector (*.asx;*.wvx)|*.asx;*.wvx|Real Media meta File (*.ram)|*.ram";
    
    private const int menuStripHeight = 26;
    private const string APP_TITLE = "Competent Media Player";
    /// <summary>
    /// Standard Win32 message number for WM_COPYDATA, the message by which another process hands a
    /// window a block of data described by a COPYDATASTRUCT in lParam.
    /// </summary>
    private const int WM_COPYDATA = 0x4A;
    /// <summary>
    /// Standard Win32 WM_DEVICECHANGE message number, broadcast to top-level windows when devices
    /// or media are added or removed; its wParam carries one of the DBT_ event codes declared
    /// below.
    /// </summary>
    private const int WM_DEVICECHANGE = 0x219;
    /// <summary>
    /// DBT_ event codes as defined in the Win32 headers, numbered consecutively from 0x8000:
    /// arrival, query-remove, query-remove-failed, remove-pending and remove-complete. They are
    /// meaningful only as the wParam of a WM_DEVICECHANGE message.
    /// </summary>
    private const int DBT_DEVICEARRIVAL = 0x8000;
    private const int DBT_DEVICEQUERYREMOVE = 0x8001;
    private const int DBT_DEVICEQUERYREMOVEFAILED = 0x8002;
    private const int DBT_DEVICEREMOVEPENDING = 0x8003;
    private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
    #endregion

    #region フィールド
    /// <summary>
    /// Playback wrapper around the ActiveX player control. It is created in the constructor only
    /// after InitializeComponent, because it takes the control instance, and it is null before that
    /// point.
    /// </summary>
    private WMPComponentPlay wcPlay;
    private Size BeforeSize;
    /// <summary>
    /// Not assigned by the constructor, so it is null after construction, unlike the property and
    /// jump dialogs.
    /// </summary>
    private PlayErrorDialog playErrorDialog;
    /// <summary>
    /// Holds a value of the volume-broadcast structure type, whose name matches the Win32 layout
    /// that accompanies volume arrival and removal notifications under WM_DEVICECHANGE.
    /// </summary>
    private DEV_BROADCAST_VOLUME volume;
    private PropertyDialog propertyDialog;
    private PlayJumpDialog playJumpDialog;
    /// <summary>
    /// All four start at zero, and the constructor does not change them.
    /// </summary>
    private int fpTop = 0, fpLeft = 0, fpWidth = 0, fpHeight = 0;
    /// <summary>
    /// Both flags start false, and the constructor leaves them that way.
    /// </summary>
    private bool IsNowloading = false, IsHeadphoned = false;
    private int viewCount = 0;  // シークバー表示用カウント
    /// <summary>
    /// The constructor does not fill this array, so it stays null after construction.
    /// </summary>
    private ToolStripMenuItem[] tsmItems;
    private int sCount = 0; // スライドショー用カウント
    /// <summary>
    /// The constructor takes no parameters and does not set this array, so it is null after
    /// construction.
    /// </summary>
    private String[] args;
    private bool isPlayStart = false;
    private bool IsResized = false;
    /// <summary>
    /// Set once, at the end of the constructor, as the outer Size minus the ClientSize in each
    /// direction, so they measure the frame around the client area rather than an absolute size.
    /// </summary>
    private int dsWidth, dsHeight;  // 本体の外枠サイズ
    private int fsVideoFrameX, fsVideoFrameY;   // 全画面表示時の外枠サイズ

    // ファイルパスなど保存用クラス
    private PropertyPlayerSetting pps = new PropertyPlayerSetting();
    /// <summary>
    /// These helpers are built as field initializers, which run before the constructor body, so the
    /// constructor can subscribe to their events without creating them first.
    /// </summary>
    private MultimediaPlay mmplay = new MultimediaPlay();
    private MultimediaProperty mmProperty = new MultimediaProperty();
    private PlaylistEdit plEdit = new PlaylistEdit();
    private PlaylistIO plIO = new PlaylistIO();
    private ExtendIO exIO = new ExtendIO();
    private HelpFunction hlpFunc = new HelpFunction();
    private PropertyMediaFile pfd = new PropertyMediaFile();
    private PropertyPlaylist pld = new PropertyPlaylist();
    /// <summary>
    /// Created at field initialization, unlike the property and jump dialogs, which the constructor
    /// creates.
    /// </summary>
    private OptionSettingDialog optSettingDialog = new OptionSettingDialog();
    private PlayRecentlylist pRecently = new PlayRecentlylist();
    private SendTrackData stData = new SendTrackData();
    /// <summary>
    /// Starts as an empty list, never null, so it can be appended to or counted without a null
    /// check.
    /// </summary>
    private List<String> slideshow = new List<string>(); // スライドショー格納用

    // Win32APIを使用します
    [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
    static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
    /// <summary>
    /// ShowWindow (above) and SetForegroundWindow are user32 calls that take a raw window handle
    /// such as this form's Handle: the first changes the window's show state according to nCmdShow,
    /// and the second brings the window to the foreground.
    /// </summary>
    [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
    static extern bool SetForegroundWindow(IntPtr hWnd);
    /// <summary>
    /// kernel32 GetDriveType returns an integer code describing the type of drive for a root path
    /// such as "D:\". With CharSet.Auto and LPTStr the string is marshalled as Unicode on NT-based
    /// Windows, so the wide version of the function is called.
    /// </summary>
    [DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]
    private static extern int GetDriveType([MarshalAs(UnmanagedType.LPTStr)] string nDrive);
    #endregion

    #region デザイナ
    private System.ComponentModel.IContainer components;
		/// <summary>
		/// Every control declared from here on is instantiated and laid out by InitializeComponent,
		/// so each field is null until the constructor has called it.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem a1ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a01ToolStripMenuItem;
    /// <summary>
    /// Windows Forms timers raise Tick on the UI thread, so their handlers can read and change
    /// controls directly without Invoke.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.ToolStripMenuItem a0101ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0102ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem a0103ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a02ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0201ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0202ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0203ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b1ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b03ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b04ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b05ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem c1ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d1ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b06ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b07ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b08ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem b09ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b10ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b1001ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b1002ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem5;
    private System.Windows.Forms.ToolStripMenuItem b1003ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem b11ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b1101ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b1102ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b1103ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem b12ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a03ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a04ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0401ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0402ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem7;
    private System.Windows.Forms.ToolStripMenuItem a05ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a07ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a08ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem8;
    private System.Windows.Forms.ToolStripMenuItem a09ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a10ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem a11ToolStripMenuItem;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
    private System.Windows.Forms.ToolStripMenuItem a06ToolStripMenuItem;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.ToolStripMenuItem c01ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c02ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c03ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem10;
    private System.Windows.Forms.ToolStripMenuItem c04ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c05ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c06ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c07ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem11;
    private System.Windows.Forms.ToolStripMenuItem c08ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c09ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem12;
    private System.Windows.Forms.ToolStripMenuItem c10ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d01ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d02ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d03ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem13;
    private System.Windows.Forms.ToolStripMenuItem d04ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d05ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem14;
    private System.Windows.Forms.ToolStripMenuItem d06ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d07ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d08ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d09ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem15;
    private System.Windows.Forms.ToolStripMenuItem d10ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0301ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0302ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0303ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0401ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0402ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0403ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0404ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0405ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0501ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem16;
    private System.Windows.Forms.ToolStripMenuItem d0502ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0503ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem17;
    private System.Windows.Forms.ToolStripMenuItem d0504ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d0505ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d1001ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem d1002ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem18;
    private System.Windows.Forms.ToolStripMenuItem d1003ToolStripMenuItem;
    private System.Windows.Forms.ListBox listBox1;
    private System.Windows.Forms.ToolStripMenuItem c0401ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0402ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0403ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0501ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0502ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0503ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0601ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0602ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem19;
    private System.Windows.Forms.ToolStripMenuItem c0603ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0604ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0605ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0606ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem c0607ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem20;
    private System.Windows.Forms.ToolStripMenuItem c0608ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p1ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p2ToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem p3ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p4ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p5ToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem p6ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p7ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p8ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem e1ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem e01ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem e02ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem e03ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem29;
    private System.Windows.Forms.ToolStripMenuItem e04ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem30;
    private System.Windows.Forms.ToolStripMenuItem e05ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p301ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p302ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p303ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p304ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p305ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p501ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p502ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem p503ToolStripMenuItem;
    /// <summary>
    /// A NotifyIcon places an icon in the taskbar notification area while its Visible property is
    /// true.
    /// </summary>
    private System.Windows.Forms.NotifyIcon notifyIcon1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem t01ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem t02ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem t03ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem t04ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem21;
    private System.Windows.Forms.ToolStripMenuItem t05ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem t06ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem22;
    private ToolStripMenuItem t07ToolStripMenuItem;
    private ToolStripMenuItem t08ToolStripMenuItem;
    private ToolStripMenuItem t09ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem23;
    private System.Windows.Forms.ToolStripMenuItem t10ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem t11ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0301ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0302ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0303ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0304ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a0305ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem24;
    private System.Windows.Forms.ToolStripMenuItem a0306ToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
    private System.Windows.Forms.ToolStripMenuItem v01ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v02ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v03ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v04ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem25;
    private System.Windows.Forms.ToolStripMenuItem v05ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0501ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0502ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0503ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v06ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem26;
    private System.Windows.Forms.ToolStripMenuItem v08ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v09ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v07ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem27;
    private System.Windows.Forms.ToolStripMenuItem v10ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0601ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem28;
    private System.Windows.Forms.ToolStripMenuItem v0602ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0603ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0801ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0802ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0803ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0901ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0902ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem31;
    private System.Windows.Forms.ToolStripMenuItem v0903ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0904ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0905ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0906ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0907ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem32;
    private System.Windows.Forms.ToolStripMenuItem v0908ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v1001ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v1002ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem33;
    private ToolStripMenuItem v1003ToolStripMenuItem;
    private ToolStripMenuItem t0901ToolStripMenuItem;
    private ToolStripMenuItem t0902ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem34;
    private ToolStripMenuItem t0903ToolStripMenuItem;
    private ToolStripMenuItem t0701ToolStripMenuItem;
    private ToolStripMenuItem t0702ToolStripMenuItem;
    private ToolStripMenuItem t0703ToolStripMenuItem;
    private ToolStripMenuItem t0801ToolStripMenuItem;
    private ToolStripMenuItem t0802ToolStripMenuItem;
    private ToolStripMenuItem t0803ToolStripMenuItem;
    private ToolStripMenuItem t0804ToolStripMenuItem;
    private ToolStripMenuItem t0805ToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
    private System.Windows.Forms.ToolStripMenuItem r01ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem r02ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem r05ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem r06ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem35;
    private System.Windows.Forms.ToolStripMenuItem r07ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem36;
    private System.Windows.Forms.ToolStripMenuItem r03ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem r04ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0701ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0702ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem v0703ToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem37;
    private System.Windows.Forms.ToolStripMenuItem v0704ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem a12ToolStripMenuItem;
    private Panel basePanel;
    private Panel panel3;
    private Label label2;
    private Label label1;
    private Panel panel1;
    private Button button8;
    private TrackBar trackBar2;
    private Button button7;
    private Button button6;
    private Button button5;
    private Button button4;
    private Button button3;
    private TrackBar trackBar1;
    private Button button2;
    private Button button1;
    private Panel panel2;
    private PictureBox pictureBox1;
    /// <summary>
    /// ActiveX host from AxWMPLib. InitializeComponent must create it before the constructor can
    /// pass it to the playback wrapper.
    /// </summary>
    private AxWindowsMediaPlayer axWindowsMediaPlayer1;
    private System.Windows.Forms.Timer timer3;
    private System.Windows.Forms.Timer timer4;
	#endregion

		/// <summary>
		/// The order inside the constructor matters. InitializeComponent comes first because the
		/// wrapper needs the ActiveX control instance. The dialogs are created before the
		/// subscriptions because a delegate built from a method of a null reference throws. The
		/// frame size is measured last, after the designer has set the form's size and border
		/// style.
		/// </summary>
		public MediaPlayer()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
      // サウンドファイル等の再生用
      wcPlay = new WMPComponentPlay(this.axWindowsMediaPlayer1);
      // 各種ダイアログ
      propertyDialog = new PropertyDialog();
      // The property dialog must exist before the RenewProperty subscriptions below. Moving these
      // creations after them would make construction fail.
      playJumpDialog = new PlayJumpDialog();

      // Three helpers (playlist I/O, playlist edit and extended I/O) route their release events to
      // this form's Release method, so the same form method handles a release whichever helper
      // raises it.
      plIO.MediaRelease += new PlaylistIO.ReleaseEventHandler(this.Release);
      // Save requests from the playlist editor go straight to the playlist I/O object's
      // SaveSelectedItem and do not pass through the form.
      plEdit.FileSave += new PlaylistEdit.SaveEventHandler(plIO.SaveSelectedItem);
      plEdit.MediaRelease += new PlaylistEdit.ReleaseEventHandler(this.Release);
      // A play request from the playlist editor starts playback through this form's
      // InitializePlay.
      plEdit.MediaInitPlay += new PlaylistEdit.PlayEventHandler(InitializePlay);
      // MediaClose gets two subscribers. A multicast delegate calls them in subscription order, so
      // Release runs before MenuEnableChange, and if Release throws, MenuEnableChange is not
      // called for that close.
      plEdit.MediaClose += new PlaylistEdit.CloseEventHandler(this.Release);
      plEdit.MediaClose += new PlaylistEdit.CloseEventHandler(MenuEnableChange);

      exIO.MediaRelease += new ExtendIO.ReleaseEventHandler(this.Release);

      // Both playback paths, the multimedia player object and the ActiveX wrapper, raise the same
      // pair of events. Showing is handled by this form's ShowProperty, while refreshing goes
      // straight to the single property dialog's RenewProperty, so one dialog instance serves
      // either path.
      mmplay.ShowPropDialog += new MultimediaPlay.ShowPropEventHandler(this.ShowProperty);
      mmplay.RenewPropDialog += new MultimediaPlay.RenewPropEventHandler(propertyDialog.RenewProperty);
      wcPlay.ShowPropDialog += new WMPComponentPlay.ShowPropEventHandler(this.ShowProperty);
      wcPlay.RenewPropDialog += new WMPComponentPlay.RenewPropEventHandler(propertyDialog.RenewProperty);

      // ClientSize excludes the title bar and borders, so the difference is the frame thickness.
      // For example, an outer size of 416x339 with a client size of 400x300 gives dsWidth 16 and
      // dsHeight 39. Adding these two values to a wanted client size gives the outer size to
      // request for the form.
      dsWidth = Size.Width - ClientSize.Width;
      dsHeight = Size.Height - ClientSize.Height;
		}
  }
}
