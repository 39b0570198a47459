using System;
using System.Windows.Forms;

namespace Competent_Media_Player
{
  public partial class MediaPlayer : Form
  {
    /// <summary>
    /// Builds all menus and controls; the same click handlers serve several menus.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Competent_Media_Player.MediaPlayer));
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.a1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0101ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0102ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.a0103ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0201ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0202ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0203ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0301ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0302ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0303ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0304ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0305ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
      this.a0306ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0401ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a0402ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
      this.a05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a08ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
      this.a09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.a10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
      this.a11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
      this.b06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b08ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
      this.b09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b1001ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b1002ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
      this.b1003ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b1101ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b1102ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.b1103ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
      this.b12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
      this.c04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0401ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0402ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0403ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0501ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0502ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0503ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0601ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0602ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
      this.c0603ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0604ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0605ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0606ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c0607ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
      this.c0608ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
      this.c08ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.c09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
      this.c10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0301ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0302ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0303ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
      this.d04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0401ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0402ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0403ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0404ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0405ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0501ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
      this.d0502ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0503ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
      this.d0504ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d0505ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
      this.d06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d08ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
      this.d10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d1001ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.d1002ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
      this.d1003ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.e1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.e01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.e02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.e03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
      this.e04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
      this.e05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.panel4 = new System.Windows.Forms.Panel();
      this.listBox1 = new System.Windows.Forms.ListBox();
      this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.r01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.r02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.r03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.r04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripSeparator();
      this.r05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.r06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
      this.r07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
      this.p1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.p3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p301ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p302ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p303ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p304ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p305ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p501ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p502ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p503ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.p6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.p8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.button8 = new System.Windows.Forms.Button();
      this.trackBar2 = new System.Windows.Forms.TrackBar();
      this.button7 = new System.Windows.Forms.Button();
      this.button6 = new System.Windows.Forms.Button();
      this.button5 = new System.Windows.Forms.Button();
      this.button4 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.trackBar1 = new System.Windows.Forms.TrackBar();
      this.button2 = new System.Windows.Forms.Button();
      this.button1 = new System.Windows.Forms.Button();
      this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.t01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
      this.t05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
      this.t07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0701ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0702ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0703ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t08ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0801ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0802ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0803ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0804ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0805ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0901ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t0902ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
      this.t0903ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
      this.t10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.t11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.v01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v04ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
      this.v05ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0501ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0502ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0503ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v06ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0601ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
      this.v0602ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0603ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
      this.v07ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0701ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0702ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0703ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
      this.v0704ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v08ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0801ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0802ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0803ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0901ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0902ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
      this.v0903ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0904ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0905ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0906ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v0907ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
      this.v0908ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
      this.v10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v1001ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.v1002ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
      this.v1003ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.basePanel = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.timer3 = new System.Windows.Forms.Timer(this.components);
      this.timer4 = new System.Windows.Forms.Timer(this.components);
      this.menuStrip1.SuspendLayout();
      this.panel4.SuspendLayout();
      this.contextMenuStrip3.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.trackBar2.BeginInit();
      this.trackBar1.BeginInit();
      this.contextMenuStrip1.SuspendLayout();
      this.contextMenuStrip2.SuspendLayout();
      this.basePanel.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.axWindowsMediaPlayer1.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.a1ToolStripMenuItem,
   this.b1ToolStripMenuItem,
   this.c1ToolStripMenuItem,
   this.d1ToolStripMenuItem,
   this.e1ToolStripMenuItem
  });
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.menuStrip1.Size = new System.Drawing.Size(666, 24);
      this.menuStrip1.TabIndex = 0;
      this.menuStrip1.Text = "menuStrip1";
      this.menuStrip1.MenuDeactivate += new System.EventHandler(this.menuStrip1_MenuDeactivate);
      this.a1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.a01ToolStripMenuItem,
   this.a02ToolStripMenuItem,
   this.a12ToolStripMenuItem,
   this.a03ToolStripMenuItem,
   this.a04ToolStripMenuItem,
   this.toolStripMenuItem7,
   this.a05ToolStripMenuItem,
   this.a06ToolStripMenuItem,
   this.a07ToolStripMenuItem,
   this.a08ToolStripMenuItem,
   this.toolStripMenuItem8,
   this.a09ToolStripMenuItem,
   this.a10ToolStripMenuItem,
   this.toolStripMenuItem9,
   this.a11ToolStripMenuItem
  });
      this.a1ToolStripMenuItem.Name = "a1ToolStripMenuItem";
      this.a1ToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
      this.a1ToolStripMenuItem.Text = "ファイル(&F)";
      this.a01ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.a0101ToolStripMenuItem,
   this.a0102ToolStripMenuItem,
   this.toolStripMenuItem1,
   this.a0103ToolStripMenuItem
  });
      this.a01ToolStripMenuItem.Name = "a01ToolStripMenuItem";
      this.a01ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a01ToolStripMenuItem.Text = "ファイルを開く(&O)";
      this.a0101ToolStripMenuItem.Name = "a0101ToolStripMenuItem";
      this.a0101ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+O";
      this.a0101ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
      this.a0101ToolStripMenuItem.Text = "プレイリストに追加(&A)...";
      this.a0101ToolStripMenuItem.Click += new System.EventHandler(this.a0101ToolStripMenuItem_Click);
      this.a0102ToolStripMenuItem.Name = "a0102ToolStripMenuItem";
      this.a0102ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
      this.a0102ToolStripMenuItem.Text = "新規プレイリストに追加(&N)...";
      this.a0102ToolStripMenuItem.Click += new System.EventHandler(this.a0102ToolStripMenuItem_Click);
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(256, 6);
      this.a0103ToolStripMenuItem.Name = "a0103ToolStripMenuItem";
      this.a0103ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
      this.a0103ToolStripMenuItem.Text = "URLアドレスから追加(&U)...";
      this.a0103ToolStripMenuItem.Click += new System.EventHandler(this.a0103ToolStripMenuItem_Click);
      this.a02ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.a0201ToolStripMenuItem,
   this.a0202ToolStripMenuItem,
   this.a0203ToolStripMenuItem
  });
      this.a02ToolStripMenuItem.Name = "a02ToolStripMenuItem";
      this.a02ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a02ToolStripMenuItem.Text = "フォルダから開く(&F)";
      this.a0201ToolStripMenuItem.Name = "a0201ToolStripMenuItem";
      this.a0201ToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
      this.a0201ToolStripMenuItem.Text = "オーディオファイルを追加(&A)...";
      this.a0201ToolStripMenuItem.Click += new System.EventHandler(this.a0201ToolStripMenuItem_Click);
      this.a0202ToolStripMenuItem.Name = "a0202ToolStripMenuItem";
      this.a0202ToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
      this.a0202ToolStripMenuItem.Text = "ムービーファイルを追加(&V)...";
      this.a0202ToolStripMenuItem.Click += new System.EventHandler(this.a0202ToolStripMenuItem_Click);
      this.a0203ToolStripMenuItem.Name = "a0203ToolStripMenuItem";
      this.a0203ToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
      this.a0203ToolStripMenuItem.Text = "メディアファイルを追加(&M)...";
      this.a0203ToolStripMenuItem.Click += new System.EventHandler(this.a0203ToolStripMenuItem_Click);
      this.a12ToolStripMenuItem.Name = "a12ToolStripMenuItem";
      this.a12ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a12ToolStripMenuItem.Text = "ディスクから開く(&D)";
      this.a12ToolStripMenuItem.Visible = false;
      this.a03ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.a0301ToolStripMenuItem,
   this.a0302ToolStripMenuItem,
   this.a0303ToolStripMenuItem,
   this.a0304ToolStripMenuItem,
   this.a0305ToolStripMenuItem,
   this.toolStripMenuItem24,
   this.a0306ToolStripMenuItem
  });
      this.a03ToolStripMenuItem.Name = "a03ToolStripMenuItem";
      this.a03ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a03ToolStripMenuItem.Text = "最近再生したファイル(&R)";
      this.a03ToolStripMenuItem.Visible = false;
      this.a0301ToolStripMenuItem.Name = "a0301ToolStripMenuItem";
      this.a0301ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.a0301ToolStripMenuItem.Text = "a0301";
      this.a0301ToolStripMenuItem.Click += new System.EventHandler(this.a0301ToolStripMenuItem_Click);
      this.a0302ToolStripMenuItem.Name = "a0302ToolStripMenuItem";
      this.a0302ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.a0302ToolStripMenuItem.Text = "a0302";
      this.a0302ToolStripMenuItem.Click += new System.EventHandler(this.a0302ToolStripMenuItem_Click);
      this.a0303ToolStripMenuItem.Name = "a0303ToolStripMenuItem";
      this.a0303ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.a0303ToolStripMenuItem.Text = "a0303";
      this.a0303ToolStripMenuItem.Click += new System.EventHandler(this.a0303ToolStripMenuItem_Click);
      this.a0304ToolStripMenuItem.Name = "a0304ToolStripMenuItem";
      this.a0304ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.a0304ToolStripMenuItem.Text = "a0304";
      this.a0304ToolStripMenuItem.Click += new System.EventHandler(this.a0304ToolStripMenuItem_Click);
      this.a0305ToolStripMenuItem.Name = "a0305ToolStripMenuItem";
      this.a0305ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.a0305ToolStripMenuItem.Text = "a0305";
      this.a0305ToolStripMenuItem.Click += new System.EventHandler(this.a0305ToolStripMenuItem_Click);
      this.toolStripMenuItem24.Name = "toolStripMenuItem24";
      this.toolStripMenuItem24.Size = new System.Drawing.Size(198, 6);
      this.a0306ToolStripMenuItem.Name = "a0306ToolStripMenuItem";
      this.a0306ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.a0306ToolStripMenuItem.Text = "再生履歴を削除する(&D)";
      this.a0306ToolStripMenuItem.Click += new System.EventHandler(this.a0306ToolStripMenuItem_Click);
      this.a04ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.a0401ToolStripMenuItem,
   this.a0402ToolStripMenuItem
  });
      this.a04ToolStripMenuItem.Name = "a04ToolStripMenuItem";
      this.a04ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a04ToolStripMenuItem.Text = "閉じる(&C)";
      this.a0401ToolStripMenuItem.Enabled = false;
      this.a0401ToolStripMenuItem.Name = "a0401ToolStripMenuItem";
      this.a0401ToolStripMenuItem.ShortcutKeyDisplayString = "F";
      this.a0401ToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
      this.a0401ToolStripMenuItem.Text = "再生中のファイル(&C)";
      this.a0401ToolStripMenuItem.Click += new System.EventHandler(this.a0401ToolStripMenuItem_Click);
      this.a0402ToolStripMenuItem.Enabled = false;
      this.a0402ToolStripMenuItem.Name = "a0402ToolStripMenuItem";
      this.a0402ToolStripMenuItem.ShortcutKeyDisplayString = "G";
      this.a0402ToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
      this.a0402ToolStripMenuItem.Text = "現在のプレイリスト(&U)";
      this.a0402ToolStripMenuItem.Click += new System.EventHandler(this.a0402ToolStripMenuItem_Click);
      this.toolStripMenuItem7.Name = "toolStripMenuItem7";
      this.toolStripMenuItem7.Size = new System.Drawing.Size(255, 6);
      this.a05ToolStripMenuItem.Name = "a05ToolStripMenuItem";
      this.a05ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+P";
      this.a05ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a05ToolStripMenuItem.Text = "プレイリストを開く(&P)...";
      this.a05ToolStripMenuItem.Click += new System.EventHandler(this.a05ToolStripMenuItem_Click);
      this.a06ToolStripMenuItem.Enabled = false;
      this.a06ToolStripMenuItem.Name = "a06ToolStripMenuItem";
      this.a06ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a06ToolStripMenuItem.Text = "プレイリストのリロード(&L)";
      this.a06ToolStripMenuItem.Click += new System.EventHandler(this.a06ToolStripMenuItem_Click);
      this.a07ToolStripMenuItem.Enabled = false;
      this.a07ToolStripMenuItem.Name = "a07ToolStripMenuItem";
      this.a07ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a07ToolStripMenuItem.Text = "プレイリストの新規保存(&N)...";
      this.a07ToolStripMenuItem.Click += new System.EventHandler(this.a07ToolStripMenuItem_Click);
      this.a08ToolStripMenuItem.Enabled = false;
      this.a08ToolStripMenuItem.Name = "a08ToolStripMenuItem";
      this.a08ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+S";
      this.a08ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a08ToolStripMenuItem.Text = "プレイリストの上書き(&S)";
      this.a08ToolStripMenuItem.Click += new System.EventHandler(this.a08ToolStripMenuItem_Click);
      this.toolStripMenuItem8.Name = "toolStripMenuItem8";
      this.toolStripMenuItem8.Size = new System.Drawing.Size(255, 6);
      this.a09ToolStripMenuItem.Enabled = false;
      this.a09ToolStripMenuItem.Name = "a09ToolStripMenuItem";
      this.a09ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a09ToolStripMenuItem.Text = "選択項目を保存(&A)...";
      this.a09ToolStripMenuItem.Click += new System.EventHandler(this.a09ToolStripMenuItem_Click);
      this.a10ToolStripMenuItem.Enabled = false;
      this.a10ToolStripMenuItem.Name = "a10ToolStripMenuItem";
      this.a10ToolStripMenuItem.ShortcutKeyDisplayString = "F8";
      this.a10ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a10ToolStripMenuItem.Text = "プロパティ(&P)...";
      this.a10ToolStripMenuItem.Click += new System.EventHandler(this.a10ToolStripMenuItem_Click);
      this.toolStripMenuItem9.Name = "toolStripMenuItem9";
      this.toolStripMenuItem9.Size = new System.Drawing.Size(255, 6);
      this.a11ToolStripMenuItem.Name = "a11ToolStripMenuItem";
      this.a11ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
      this.a11ToolStripMenuItem.Text = "終了(&X)";
      this.a11ToolStripMenuItem.Click += new System.EventHandler(this.a11ToolStripMenuItem_Click);
      this.b1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.b03ToolStripMenuItem,
   this.b04ToolStripMenuItem,
   this.b05ToolStripMenuItem,
   this.toolStripMenuItem3,
   this.b06ToolStripMenuItem,
   this.b07ToolStripMenuItem,
   this.b08ToolStripMenuItem,
   this.toolStripMenuItem4,
   this.b09ToolStripMenuItem,
   this.b10ToolStripMenuItem,
   this.b11ToolStripMenuItem,
   this.toolStripMenuItem6,
   this.b12ToolStripMenuItem
  });
      this.b1ToolStripMenuItem.Name = "b1ToolStripMenuItem";
      this.b1ToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
      this.b1ToolStripMenuItem.Text = "編集(&E)";
      this.b03ToolStripMenuItem.Enabled = false;
      this.b03ToolStripMenuItem.Name = "b03ToolStripMenuItem";
      this.b03ToolStripMenuItem.ShortcutKeyDisplayString = "Del";
      this.b03ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b03ToolStripMenuItem.Text = "選択項目を削除(&D)";
      this.b03ToolStripMenuItem.Click += new System.EventHandler(this.b03ToolStripMenuItem_Click);
      this.b04ToolStripMenuItem.Enabled = false;
      this.b04ToolStripMenuItem.Name = "b04ToolStripMenuItem";
      this.b04ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Del";
      this.b04ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b04ToolStripMenuItem.Text = "プレイリストをクリア(&C)";
      this.b04ToolStripMenuItem.Click += new System.EventHandler(this.b04ToolStripMenuItem_Click);
      this.b05ToolStripMenuItem.Enabled = false;
      this.b05ToolStripMenuItem.Name = "b05ToolStripMenuItem";
      this.b05ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b05ToolStripMenuItem.Text = "選択項目以外を全削除(&U)";
      this.b05ToolStripMenuItem.Click += new System.EventHandler(this.b05ToolStripMenuItem_Click);
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(266, 6);
      this.b06ToolStripMenuItem.Enabled = false;
      this.b06ToolStripMenuItem.Name = "b06ToolStripMenuItem";
      this.b06ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b06ToolStripMenuItem.Text = "重複しないように削除(&O)";
      this.b06ToolStripMenuItem.Click += new System.EventHandler(this.b06ToolStripMenuItem_Click);
      this.b07ToolStripMenuItem.Enabled = false;
      this.b07ToolStripMenuItem.Name = "b07ToolStripMenuItem";
      this.b07ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b07ToolStripMenuItem.Text = "存在しない項目を削除(&E)";
      this.b07ToolStripMenuItem.Click += new System.EventHandler(this.b07ToolStripMenuItem_Click);
      this.b08ToolStripMenuItem.Enabled = false;
      this.b08ToolStripMenuItem.Name = "b08ToolStripMenuItem";
      this.b08ToolStripMenuItem.ShortcutKeyDisplayString = "J";
      this.b08ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b08ToolStripMenuItem.Text = "削除する項目を選択(&F)...";
      this.b08ToolStripMenuItem.Click += new System.EventHandler(this.b08ToolStripMenuItem_Click);
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(266, 6);
      this.b09ToolStripMenuItem.Enabled = false;
      this.b09ToolStripMenuItem.Name = "b09ToolStripMenuItem";
      this.b09ToolStripMenuItem.ShortcutKeyDisplayString = "K";
      this.b09ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b09ToolStripMenuItem.Text = "選択項目の詳細を変更(&V)...";
      this.b09ToolStripMenuItem.Click += new System.EventHandler(this.b09ToolStripMenuItem_Click);
      this.b10ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.b1001ToolStripMenuItem,
   this.b1002ToolStripMenuItem,
   this.toolStripMenuItem5,
   this.b1003ToolStripMenuItem
  });
      this.b10ToolStripMenuItem.Enabled = false;
      this.b10ToolStripMenuItem.Name = "b10ToolStripMenuItem";
      this.b10ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b10ToolStripMenuItem.Text = "選択項目の移動(&M)";
      this.b1001ToolStripMenuItem.Name = "b1001ToolStripMenuItem";
      this.b1001ToolStripMenuItem.ShortcutKeyDisplayString = "Shift+B";
      this.b1001ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.b1001ToolStripMenuItem.Text = "１つ上に移動(&U)";
      this.b1001ToolStripMenuItem.Click += new System.EventHandler(this.b1001ToolStripMenuItem_Click);
      this.b1002ToolStripMenuItem.Name = "b1002ToolStripMenuItem";
      this.b1002ToolStripMenuItem.ShortcutKeyDisplayString = "Shift+N";
      this.b1002ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.b1002ToolStripMenuItem.Text = "１つ下に移動(&D)";
      this.b1002ToolStripMenuItem.Click += new System.EventHandler(this.b1002ToolStripMenuItem_Click);
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new System.Drawing.Size(223, 6);
      this.b1003ToolStripMenuItem.Name = "b1003ToolStripMenuItem";
      this.b1003ToolStripMenuItem.ShortcutKeyDisplayString = "L";
      this.b1003ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
      this.b1003ToolStripMenuItem.Text = "指定した位置に移動(&R)...";
      this.b1003ToolStripMenuItem.Click += new System.EventHandler(this.b1003ToolStripMenuItem_Click);
      this.b11ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.b1101ToolStripMenuItem,
   this.b1102ToolStripMenuItem,
   this.b1103ToolStripMenuItem
  });
      this.b11ToolStripMenuItem.Enabled = false;
      this.b11ToolStripMenuItem.Name = "b11ToolStripMenuItem";
      this.b11ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b11ToolStripMenuItem.Text = "プレイリストのソート(&S)";
      this.b1101ToolStripMenuItem.Name = "b1101ToolStripMenuItem";
      this.b1101ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
      this.b1101ToolStripMenuItem.Text = "名前順にソート(&N)";
      this.b1101ToolStripMenuItem.Click += new System.EventHandler(this.b1101ToolStripMenuItem_Click);
      this.b1102ToolStripMenuItem.Name = "b1102ToolStripMenuItem";
      this.b1102ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
      this.b1102ToolStripMenuItem.Text = "リバースソート(&R)";
      this.b1102ToolStripMenuItem.Click += new System.EventHandler(this.b1102ToolStripMenuItem_Click);
      this.b1103ToolStripMenuItem.Name = "b1103ToolStripMenuItem";
      this.b1103ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
      this.b1103ToolStripMenuItem.Text = "ランダムソート(&D)";
      this.b1103ToolStripMenuItem.Click += new System.EventHandler(this.b1103ToolStripMenuItem_Click);
      this.toolStripMenuItem6.Name = "toolStripMenuItem6";
      this.toolStripMenuItem6.Size = new System.Drawing.Size(266, 6);
      this.b12ToolStripMenuItem.Enabled = false;
      this.b12ToolStripMenuItem.Name = "b12ToolStripMenuItem";
      this.b12ToolStripMenuItem.ShortcutKeyDisplayString = "F9";
      this.b12ToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
      this.b12ToolStripMenuItem.Text = "プレイリストの詳細検索(&H)...";
      this.b12ToolStripMenuItem.Click += new System.EventHandler(this.b12ToolStripMenuItem_Click);
      this.c1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.c01ToolStripMenuItem,
   this.c02ToolStripMenuItem,
   this.c03ToolStripMenuItem,
   this.toolStripMenuItem10,
   this.c04ToolStripMenuItem,
   this.c05ToolStripMenuItem,
   this.c06ToolStripMenuItem,
   this.c07ToolStripMenuItem,
   this.toolStripMenuItem11,
   this.c08ToolStripMenuItem,
   this.c09ToolStripMenuItem,
   this.toolStripMenuItem12,
   this.c10ToolStripMenuItem
  });
      this.c1ToolStripMenuItem.Name = "c1ToolStripMenuItem";
      this.c1ToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
      this.c1ToolStripMenuItem.Text = "表示(&V)";
      this.c01ToolStripMenuItem.Checked = true;
      this.c01ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.c01ToolStripMenuItem.Name = "c01ToolStripMenuItem";
      this.c01ToolStripMenuItem.ShortcutKeyDisplayString = "F1";
      this.c01ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c01ToolStripMenuItem.Text = "コントロールの表示(&C)";
      this.c01ToolStripMenuItem.Click += new System.EventHandler(this.c01ToolStripMenuItem_Click);
      this.c02ToolStripMenuItem.Checked = true;
      this.c02ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.c02ToolStripMenuItem.Name = "c02ToolStripMenuItem";
      this.c02ToolStripMenuItem.ShortcutKeyDisplayString = "F2";
      this.c02ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c02ToolStripMenuItem.Text = "ステータスの表示(&S)";
      this.c02ToolStripMenuItem.Click += new System.EventHandler(this.c02ToolStripMenuItem_Click);
      this.c03ToolStripMenuItem.Checked = true;
      this.c03ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.c03ToolStripMenuItem.Name = "c03ToolStripMenuItem";
      this.c03ToolStripMenuItem.ShortcutKeyDisplayString = "F3";
      this.c03ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c03ToolStripMenuItem.Text = "プレイリストの表示(&P)";
      this.c03ToolStripMenuItem.Click += new System.EventHandler(this.c03ToolStripMenuItem_Click);
      this.toolStripMenuItem10.Name = "toolStripMenuItem10";
      this.toolStripMenuItem10.Size = new System.Drawing.Size(218, 6);
      this.c04ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.c0401ToolStripMenuItem,
   this.c0402ToolStripMenuItem,
   this.c0403ToolStripMenuItem
  });
      this.c04ToolStripMenuItem.Enabled = false;
      this.c04ToolStripMenuItem.Name = "c04ToolStripMenuItem";
      this.c04ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c04ToolStripMenuItem.Text = "ビデオのズーム(&Z)";
      this.c0401ToolStripMenuItem.Name = "c0401ToolStripMenuItem";
      this.c0401ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Y";
      this.c0401ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
      this.c0401ToolStripMenuItem.Text = "&50%";
      this.c0401ToolStripMenuItem.Click += new System.EventHandler(this.c0401ToolStripMenuItem_Click);
      this.c0402ToolStripMenuItem.Name = "c0402ToolStripMenuItem";
      this.c0402ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+U";
      this.c0402ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
      this.c0402ToolStripMenuItem.Text = "&100%";
      this.c0402ToolStripMenuItem.Click += new System.EventHandler(this.c0402ToolStripMenuItem_Click);
      this.c0403ToolStripMenuItem.Name = "c0403ToolStripMenuItem";
      this.c0403ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+I";
      this.c0403ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
      this.c0403ToolStripMenuItem.Text = "&200%";
      this.c0403ToolStripMenuItem.Click += new System.EventHandler(this.c0403ToolStripMenuItem_Click);
      this.c05ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.c0501ToolStripMenuItem,
   this.c0502ToolStripMenuItem,
   this.c0503ToolStripMenuItem
  });
      this.c05ToolStripMenuItem.Enabled = false;
      this.c05ToolStripMenuItem.Name = "c05ToolStripMenuItem";
      this.c05ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c05ToolStripMenuItem.Text = "フレームのサイズ(&F)";
      this.c0501ToolStripMenuItem.Name = "c0501ToolStripMenuItem";
      this.c0501ToolStripMenuItem.ShortcutKeyDisplayString = "Y";
      this.c0501ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
      this.c0501ToolStripMenuItem.Text = "ハーフサイズ(&H)";
      this.c0501ToolStripMenuItem.Click += new System.EventHandler(this.c0501ToolStripMenuItem_Click);
      this.c0502ToolStripMenuItem.Checked = true;
      this.c0502ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.c0502ToolStripMenuItem.Name = "c0502ToolStripMenuItem";
      this.c0502ToolStripMenuItem.ShortcutKeyDisplayString = "U";
      this.c0502ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
      this.c0502ToolStripMenuItem.Text = "ノーマルサイズ(&N)";
      this.c0502ToolStripMenuItem.Click += new System.EventHandler(this.c0502ToolStripMenuItem_Click);
      this.c0503ToolStripMenuItem.Name = "c0503ToolStripMenuItem";
      this.c0503ToolStripMenuItem.ShortcutKeyDisplayString = "I";
      this.c0503ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
      this.c0503ToolStripMenuItem.Text = "ダブルサイズ(&W)";
      this.c0503ToolStripMenuItem.Click += new System.EventHandler(this.c0503ToolStripMenuItem_Click);
      this.c06ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.c0601ToolStripMenuItem,
   this.c0602ToolStripMenuItem,
   this.toolStripMenuItem19,
   this.c0603ToolStripMenuItem,
   this.c0604ToolStripMenuItem,
   this.c0605ToolStripMenuItem,
   this.c0606ToolStripMenuItem,
   this.c0607ToolStripMenuItem,
   this.toolStripMenuItem20,
   this.c0608ToolStripMenuItem
  });
      this.c06ToolStripMenuItem.Enabled = false;
      this.c06ToolStripMenuItem.Name = "c06ToolStripMenuItem";
      this.c06ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c06ToolStripMenuItem.Text = "パン・スキャン機能(&A)";
      this.c0601ToolStripMenuItem.Name = "c0601ToolStripMenuItem";
      this.c0601ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.c0601ToolStripMenuItem.Text = "フレームサイズ拡大(&I)";
      this.c0601ToolStripMenuItem.Click += new System.EventHandler(this.c0601ToolStripMenuItem_Click);
      this.c0602ToolStripMenuItem.Name = "c0602ToolStripMenuItem";
      this.c0602ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.c0602ToolStripMenuItem.Text = "フレームサイズ縮小(&D)";
      this.c0602ToolStripMenuItem.Click += new System.EventHandler(this.c0602ToolStripMenuItem_Click);
      this.toolStripMenuItem19.Name = "toolStripMenuItem19";
      this.toolStripMenuItem19.Size = new System.Drawing.Size(198, 6);
      this.c0603ToolStripMenuItem.Name = "c0603ToolStripMenuItem";
      this.c0603ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.c0603ToolStripMenuItem.Text = "右へ移動(&R)";
      this.c0603ToolStripMenuItem.Click += new System.EventHandler(this.c0603ToolStripMenuItem_Click);
      this.c0604ToolStripMenuItem.Name = "c0604ToolStripMenuItem";
      this.c0604ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.c0604ToolStripMenuItem.Text = "左へ移動(&L)";
      this.c0604ToolStripMenuItem.Click += new System.EventHandler(this.c0604ToolStripMenuItem_Click);
      this.c0605ToolStripMenuItem.Name = "c0605ToolStripMenuItem";
      this.c0605ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.c0605ToolStripMenuItem.Text = "上へ移動(&U)";
      this.c0605ToolStripMenuItem.Click += new System.EventHandler(this.c0605ToolStripMenuItem_Click);
      this.c0606ToolStripMenuItem.Name = "c0606ToolStripMenuItem";
      this.c0606ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.c0606ToolStripMenuItem.Text = "下へ移動(&N)";
      this.c0606ToolStripMenuItem.Click += new System.EventHandler(this.c0606ToolStripMenuItem_Click);
      this.c0607ToolStripMenuItem.Name = "c0607ToolStripMenuItem";
      this.c0607ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.c0607ToolStripMenuItem.Text = "中央へ移動(&C)";
      this.c0607ToolStripMenuItem.Click += new System.EventHandler(this.c0607ToolStripMenuItem_Click);
      this.toolStripMenuItem20.Name = "toolStripMenuItem20";
      this.toolStripMenuItem20.Size = new System.Drawing.Size(198, 6);
      this.c0608ToolStripMenuItem.Name = "c0608ToolStripMenuItem";
      this.c0608ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.c0608ToolStripMenuItem.Text = "リセット(&E)";
      this.c0608ToolStripMenuItem.Click += new System.EventHandler(this.c0608ToolStripMenuItem_Click);
      this.c07ToolStripMenuItem.Enabled = false;
      this.c07ToolStripMenuItem.Name = "c07ToolStripMenuItem";
      this.c07ToolStripMenuItem.ShortcutKeyDisplayString = "F4";
      this.c07ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c07ToolStripMenuItem.Text = "フルスクリーン表示(&L)";
      this.c07ToolStripMenuItem.Click += new System.EventHandler(this.c07ToolStripMenuItem_Click);
      this.toolStripMenuItem11.Name = "toolStripMenuItem11";
      this.toolStripMenuItem11.Size = new System.Drawing.Size(218, 6);
      this.c08ToolStripMenuItem.Name = "c08ToolStripMenuItem";
      this.c08ToolStripMenuItem.ShortcutKeyDisplayString = "F5";
      this.c08ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c08ToolStripMenuItem.Text = "最前面表示(&W)";
      this.c08ToolStripMenuItem.Click += new System.EventHandler(this.c08ToolStripMenuItem_Click);
      this.c09ToolStripMenuItem.Name = "c09ToolStripMenuItem";
      this.c09ToolStripMenuItem.ShortcutKeyDisplayString = "F6";
      this.c09ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c09ToolStripMenuItem.Text = "タスクトレイに収納(&T)";
      this.c09ToolStripMenuItem.Click += new System.EventHandler(this.c09ToolStripMenuItem_Click);
      this.toolStripMenuItem12.Name = "toolStripMenuItem12";
      this.toolStripMenuItem12.Size = new System.Drawing.Size(218, 6);
      this.c10ToolStripMenuItem.Name = "c10ToolStripMenuItem";
      this.c10ToolStripMenuItem.ShortcutKeyDisplayString = "F7";
      this.c10ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.c10ToolStripMenuItem.Text = "オプション(&O)";
      this.c10ToolStripMenuItem.Click += new System.EventHandler(this.c10ToolStripMenuItem_Click);
      this.d1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.d01ToolStripMenuItem,
   this.d02ToolStripMenuItem,
   this.d03ToolStripMenuItem,
   this.toolStripMenuItem13,
   this.d04ToolStripMenuItem,
   this.d05ToolStripMenuItem,
   this.toolStripMenuItem14,
   this.d06ToolStripMenuItem,
   this.d07ToolStripMenuItem,
   this.d08ToolStripMenuItem,
   this.d09ToolStripMenuItem,
   this.toolStripMenuItem15,
   this.d10ToolStripMenuItem
  });
      this.d1ToolStripMenuItem.Name = "d1ToolStripMenuItem";
      this.d1ToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
      this.d1ToolStripMenuItem.Text = "演奏(&P)";
      this.d01ToolStripMenuItem.Enabled = false;
      this.d01ToolStripMenuItem.Name = "d01ToolStripMenuItem";
      this.d01ToolStripMenuItem.ShortcutKeyDisplayString = "Z";
      this.d01ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d01ToolStripMenuItem.Text = "再生/一時停止(&P)";
      this.d01ToolStripMenuItem.Click += new System.EventHandler(this.d01ToolStripMenuItem_Click);
      this.d02ToolStripMenuItem.Enabled = false;
      this.d02ToolStripMenuItem.Name = "d02ToolStripMenuItem";
      this.d02ToolStripMenuItem.ShortcutKeyDisplayString = "X";
      this.d02ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d02ToolStripMenuItem.Text = "停止(&S)";
      this.d02ToolStripMenuItem.Click += new System.EventHandler(this.d02ToolStripMenuItem_Click);
      this.d03ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.d0301ToolStripMenuItem,
   this.d0302ToolStripMenuItem,
   this.d0303ToolStripMenuItem
  });
      this.d03ToolStripMenuItem.Name = "d03ToolStripMenuItem";
      this.d03ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d03ToolStripMenuItem.Text = "再生速度(&R)";
      this.d0301ToolStripMenuItem.Name = "d0301ToolStripMenuItem";
      this.d0301ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
      this.d0301ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
      this.d0301ToolStripMenuItem.Text = "速く(&F)";
      this.d0301ToolStripMenuItem.Click += new System.EventHandler(this.d0301ToolStripMenuItem_Click);
      this.d0302ToolStripMenuItem.Checked = true;
      this.d0302ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.d0302ToolStripMenuItem.Name = "d0302ToolStripMenuItem";
      this.d0302ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Z";
      this.d0302ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
      this.d0302ToolStripMenuItem.Text = "標準(&N)";
      this.d0302ToolStripMenuItem.Click += new System.EventHandler(this.d0302ToolStripMenuItem_Click);
      this.d0303ToolStripMenuItem.Name = "d0303ToolStripMenuItem";
      this.d0303ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
      this.d0303ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
      this.d0303ToolStripMenuItem.Text = "遅く(&S)";
      this.d0303ToolStripMenuItem.Click += new System.EventHandler(this.d0303ToolStripMenuItem_Click);
      this.toolStripMenuItem13.Name = "toolStripMenuItem13";
      this.toolStripMenuItem13.Size = new System.Drawing.Size(180, 6);
      this.d04ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.d0401ToolStripMenuItem,
   this.d0402ToolStripMenuItem,
   this.d0403ToolStripMenuItem,
   this.d0404ToolStripMenuItem,
   this.d0405ToolStripMenuItem
  });
      this.d04ToolStripMenuItem.Name = "d04ToolStripMenuItem";
      this.d04ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d04ToolStripMenuItem.Text = "再生モード(&M)";
      this.d0401ToolStripMenuItem.Name = "d0401ToolStripMenuItem";
      this.d0401ToolStripMenuItem.ShortcutKeyDisplayString = "Q";
      this.d0401ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d0401ToolStripMenuItem.Text = "一曲ノーマル(&S)";
      this.d0401ToolStripMenuItem.Click += new System.EventHandler(this.d0401ToolStripMenuItem_Click);
      this.d0402ToolStripMenuItem.Checked = true;
      this.d0402ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.d0402ToolStripMenuItem.Name = "d0402ToolStripMenuItem";
      this.d0402ToolStripMenuItem.ShortcutKeyDisplayString = "W";
      this.d0402ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d0402ToolStripMenuItem.Text = "全曲ノーマル(&A)";
      this.d0402ToolStripMenuItem.Click += new System.EventHandler(this.d0402ToolStripMenuItem_Click);
      this.d0403ToolStripMenuItem.Name = "d0403ToolStripMenuItem";
      this.d0403ToolStripMenuItem.ShortcutKeyDisplayString = "E";
      this.d0403ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d0403ToolStripMenuItem.Text = "一曲リピート(&P)";
      this.d0403ToolStripMenuItem.Click += new System.EventHandler(this.d0403ToolStripMenuItem_Click);
      this.d0404ToolStripMenuItem.Name = "d0404ToolStripMenuItem";
      this.d0404ToolStripMenuItem.ShortcutKeyDisplayString = "R";
      this.d0404ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d0404ToolStripMenuItem.Text = "全曲リピート(&I)";
      this.d0404ToolStripMenuItem.Click += new System.EventHandler(this.d0404ToolStripMenuItem_Click);
      this.d0405ToolStripMenuItem.Name = "d0405ToolStripMenuItem";
      this.d0405ToolStripMenuItem.ShortcutKeyDisplayString = "T";
      this.d0405ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d0405ToolStripMenuItem.Text = "全曲ランダム(&R)";
      this.d0405ToolStripMenuItem.Click += new System.EventHandler(this.d0405ToolStripMenuItem_Click);
      this.d05ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.d0501ToolStripMenuItem,
   this.toolStripMenuItem16,
   this.d0502ToolStripMenuItem,
   this.d0503ToolStripMenuItem,
   this.toolStripMenuItem17,
   this.d0504ToolStripMenuItem,
   this.d0505ToolStripMenuItem
  });
      this.d05ToolStripMenuItem.Name = "d05ToolStripMenuItem";
      this.d05ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d05ToolStripMenuItem.Text = "ジャンプ再生(&J)";
      this.d0501ToolStripMenuItem.Enabled = false;
      this.d0501ToolStripMenuItem.Name = "d0501ToolStripMenuItem";
      this.d0501ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
      this.d0501ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
      this.d0501ToolStripMenuItem.Text = "指定時間に移動(&R)";
      this.d0501ToolStripMenuItem.Click += new System.EventHandler(this.d0501ToolStripMenuItem_Click);
      this.toolStripMenuItem16.Name = "toolStripMenuItem16";
      this.toolStripMenuItem16.Size = new System.Drawing.Size(244, 6);
      this.d0502ToolStripMenuItem.Enabled = false;
      this.d0502ToolStripMenuItem.Name = "d0502ToolStripMenuItem";
      this.d0502ToolStripMenuItem.ShortcutKeyDisplayString = "Left";
      this.d0502ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
      this.d0502ToolStripMenuItem.Text = "５秒前へ(&B)";
      this.d0502ToolStripMenuItem.Click += new System.EventHandler(this.d0502ToolStripMenuItem_Click);
      this.d0503ToolStripMenuItem.Enabled = false;
      this.d0503ToolStripMenuItem.Name = "d0503ToolStripMenuItem";
      this.d0503ToolStripMenuItem.ShortcutKeyDisplayString = "Right";
      this.d0503ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
      this.d0503ToolStripMenuItem.Text = "５秒後へ(&A)";
      this.d0503ToolStripMenuItem.Click += new System.EventHandler(this.d0503ToolStripMenuItem_Click);
      this.toolStripMenuItem17.Name = "toolStripMenuItem17";
      this.toolStripMenuItem17.Size = new System.Drawing.Size(244, 6);
      this.d0504ToolStripMenuItem.Enabled = false;
      this.d0504ToolStripMenuItem.Name = "d0504ToolStripMenuItem";
      this.d0504ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
      this.d0504ToolStripMenuItem.Text = "プレイリストの先頭項目へ(&H)";
      this.d0504ToolStripMenuItem.Click += new System.EventHandler(this.d0504ToolStripMenuItem_Click);
      this.d0505ToolStripMenuItem.Enabled = false;
      this.d0505ToolStripMenuItem.Name = "d0505ToolStripMenuItem";
      this.d0505ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
      this.d0505ToolStripMenuItem.Text = "プレイリストの最後尾項目へ(&E)";
      this.d0505ToolStripMenuItem.Click += new System.EventHandler(this.d0505ToolStripMenuItem_Click);
      this.toolStripMenuItem14.Name = "toolStripMenuItem14";
      this.toolStripMenuItem14.Size = new System.Drawing.Size(180, 6);
      this.d06ToolStripMenuItem.Enabled = false;
      this.d06ToolStripMenuItem.Name = "d06ToolStripMenuItem";
      this.d06ToolStripMenuItem.ShortcutKeyDisplayString = "C";
      this.d06ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d06ToolStripMenuItem.Text = "巻き戻し(&S)";
      this.d06ToolStripMenuItem.Click += new System.EventHandler(this.d06ToolStripMenuItem_Click);
      this.d07ToolStripMenuItem.Enabled = false;
      this.d07ToolStripMenuItem.Name = "d07ToolStripMenuItem";
      this.d07ToolStripMenuItem.ShortcutKeyDisplayString = "V";
      this.d07ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d07ToolStripMenuItem.Text = "早送り(&F)";
      this.d07ToolStripMenuItem.Click += new System.EventHandler(this.d07ToolStripMenuItem_Click);
      this.d08ToolStripMenuItem.Enabled = false;
      this.d08ToolStripMenuItem.Name = "d08ToolStripMenuItem";
      this.d08ToolStripMenuItem.ShortcutKeyDisplayString = "B";
      this.d08ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d08ToolStripMenuItem.Text = "上の曲に移動(&U)";
      this.d08ToolStripMenuItem.Click += new System.EventHandler(this.d08ToolStripMenuItem_Click);
      this.d09ToolStripMenuItem.Enabled = false;
      this.d09ToolStripMenuItem.Name = "d09ToolStripMenuItem";
      this.d09ToolStripMenuItem.ShortcutKeyDisplayString = "N";
      this.d09ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d09ToolStripMenuItem.Text = "下の曲に移動(&D)";
      this.d09ToolStripMenuItem.Click += new System.EventHandler(this.d09ToolStripMenuItem_Click);
      this.toolStripMenuItem15.Name = "toolStripMenuItem15";
      this.toolStripMenuItem15.Size = new System.Drawing.Size(180, 6);
      this.d10ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.d1001ToolStripMenuItem,
   this.d1002ToolStripMenuItem,
   this.toolStripMenuItem18,
   this.d1003ToolStripMenuItem
  });
      this.d10ToolStripMenuItem.Name = "d10ToolStripMenuItem";
      this.d10ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d10ToolStripMenuItem.Text = "音量(&V)";
      this.d1001ToolStripMenuItem.Name = "d1001ToolStripMenuItem";
      this.d1001ToolStripMenuItem.ShortcutKeyDisplayString = "Up";
      this.d1001ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d1001ToolStripMenuItem.Text = "10%増加(&I)";
      this.d1001ToolStripMenuItem.Click += new System.EventHandler(this.d1001ToolStripMenuItem_Click);
      this.d1002ToolStripMenuItem.Name = "d1002ToolStripMenuItem";
      this.d1002ToolStripMenuItem.ShortcutKeyDisplayString = "Down";
      this.d1002ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d1002ToolStripMenuItem.Text = "10%減少(&D)";
      this.d1002ToolStripMenuItem.Click += new System.EventHandler(this.d1002ToolStripMenuItem_Click);
      this.toolStripMenuItem18.Name = "toolStripMenuItem18";
      this.toolStripMenuItem18.Size = new System.Drawing.Size(180, 6);
      this.d1003ToolStripMenuItem.Name = "d1003ToolStripMenuItem";
      this.d1003ToolStripMenuItem.ShortcutKeyDisplayString = "M";
      this.d1003ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
      this.d1003ToolStripMenuItem.Text = "ミュート(&M)";
      this.d1003ToolStripMenuItem.Click += new System.EventHandler(this.d1003ToolStripMenuItem_Click);
      this.e1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.e01ToolStripMenuItem,
   this.e02ToolStripMenuItem,
   this.e03ToolStripMenuItem,
   this.toolStripMenuItem29,
   this.e04ToolStripMenuItem,
   this.toolStripMenuItem30,
   this.e05ToolStripMenuItem
  });
      this.e1ToolStripMenuItem.Name = "e1ToolStripMenuItem";
      this.e1ToolStripMenuItem.Size = new System.Drawing.Size(WM_COPYDATA, 20);
      this.e1ToolStripMenuItem.Text = "ヘルプ(&H)";
      this.e01ToolStripMenuItem.Name = "e01ToolStripMenuItem";
      this.e01ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
      this.e01ToolStripMenuItem.Text = "ヘルプとトラブルシューティング(&H)";
      this.e01ToolStripMenuItem.Click += new System.EventHandler(this.e01ToolStripMenuItem_Click);
      this.e02ToolStripMenuItem.Name = "e02ToolStripMenuItem";
      this.e02ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
      this.e02ToolStripMenuItem.Text = "リリースノート(&N)";
      this.e02ToolStripMenuItem.Click += new System.EventHandler(this.e02ToolStripMenuItem_Click);
      this.e03ToolStripMenuItem.Name = "e03ToolStripMenuItem";
      this.e03ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
      this.e03ToolStripMenuItem.Text = "エラーを報告する(&R)";
      this.e03ToolStripMenuItem.Click += new System.EventHandler(this.e03ToolStripMenuItem_Click);
      this.toolStripMenuItem29.Name = "toolStripMenuItem29";
      this.toolStripMenuItem29.Size = new System.Drawing.Size(273, 6);
      this.e04ToolStripMenuItem.Name = "e04ToolStripMenuItem";
      this.e04ToolStripMenuItem.ShortcutKeyDisplayString = "F11";
      this.e04ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
      this.e04ToolStripMenuItem.Text = "ソフトウェアの更新を確認(&C)...";
      this.e04ToolStripMenuItem.Click += new System.EventHandler(this.e04ToolStripMenuItem_Click);
      this.toolStripMenuItem30.Name = "toolStripMenuItem30";
      this.toolStripMenuItem30.Size = new System.Drawing.Size(273, 6);
      this.e05ToolStripMenuItem.Name = "e05ToolStripMenuItem";
      this.e05ToolStripMenuItem.ShortcutKeyDisplayString = "F12";
      this.e05ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
      this.e05ToolStripMenuItem.Text = "バージョン情報(&V)...";
      this.e05ToolStripMenuItem.Click += new System.EventHandler(this.e05ToolStripMenuItem_Click);
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

      //
      // panel4
      //
      this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                              | System.Windows.Forms.AnchorStyles.Right)));
      this.panel4.Controls.Add(this.listBox1);
      this.panel4.Controls.Add(this.toolStrip1);
      this.panel4.Location = new System.Drawing.Point(452, menuStripHeight);
      this.panel4.Margin = new System.Windows.Forms.Padding(0);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(214, 425);
      this.panel4.TabIndex = 4;
      //
      // listBox1
      //
      this.listBox1.AllowDrop = true;
      this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
          | System.Windows.Forms.AnchorStyles.Left)
          | System.Windows.Forms.AnchorStyles.Right)));
      this.listBox1.ContextMenuStrip = this.contextMenuStrip3;
      this.listBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.listBox1.FormattingEnabled = true;
      this.listBox1.HorizontalScrollbar = true;
      this.listBox1.IntegralHeight = false;
      this.listBox1.ItemHeight = 12;
      this.listBox1.Location = new System.Drawing.Point(3, 28);
      this.listBox1.Name = "listBox1";
      this.listBox1.Size = new System.Drawing.Size(208, 394);
      this.listBox1.TabIndex = 2;
      this.listBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox1_DragDrop);
      this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
      this.listBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.listBox1_PreviewKeyDown);
      this.listBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listBox1_DragEnter);
      this.listBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listBox1_KeyPress);
      this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
      //
      // contextMenuStrip3
      //
      this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.r01ToolStripMenuItem,
   this.toolStripMenuItem2,
   this.r02ToolStripMenuItem,
   this.r03ToolStripMenuItem,
   this.r04ToolStripMenuItem,
   this.toolStripMenuItem36,
   this.r05ToolStripMenuItem,
   this.r06ToolStripMenuItem,
   this.toolStripMenuItem35,
   this.r07ToolStripMenuItem
  });
      this.contextMenuStrip3.Name = "contextMenuStrip3";
      this.contextMenuStrip3.Size = new System.Drawing.Size(214, 176);
      //
      // r01ToolStripMenuItem
      //
      this.r01ToolStripMenuItem.Name = "r01ToolStripMenuItem";
      this.r01ToolStripMenuItem.ShortcutKeyDisplayString = "Enter";
      this.r01ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.r01ToolStripMenuItem.Text = "再生(&P)";
      this.r01ToolStripMenuItem.Click += new System.EventHandler(this.r01ToolStripMenuItem_Click);
      //
      // toolStripMenuItem2
      //
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(210, 6);
      //
      // r02ToolStripMenuItem
      //
      this.r02ToolStripMenuItem.Name = "r02ToolStripMenuItem";
      this.r02ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.r02ToolStripMenuItem.Text = "プレイリストから削除(&D)";
      this.r02ToolStripMenuItem.Click += new System.EventHandler(this.r02ToolStripMenuItem_Click);
      //
      // r03ToolStripMenuItem
      //
      this.r03ToolStripMenuItem.Name = "r03ToolStripMenuItem";
      this.r03ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.r03ToolStripMenuItem.Text = "上へ移動(&U)";
      this.r03ToolStripMenuItem.Click += new System.EventHandler(this.b1001ToolStripMenuItem_Click);
      //
      // r04ToolStripMenuItem
      //
      this.r04ToolStripMenuItem.Name = "r04ToolStripMenuItem";
      this.r04ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.r04ToolStripMenuItem.Text = "下へ移動(&D)";
      this.r04ToolStripMenuItem.Click += new System.EventHandler(this.b1002ToolStripMenuItem_Click);
      //
      // toolStripMenuItem36
      //
      this.toolStripMenuItem36.Name = "toolStripMenuItem36";
      this.toolStripMenuItem36.Size = new System.Drawing.Size(210, 6);
      //
      // r05ToolStripMenuItem
      //
      this.r05ToolStripMenuItem.Name = "r05ToolStripMenuItem";
      this.r05ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.r05ToolStripMenuItem.Text = "詳細情報の変更(&I)...";
      this.r05ToolStripMenuItem.Click += new System.EventHandler(this.b09ToolStripMenuItem_Click);
      //
      // r06ToolStripMenuItem
      //
      this.r06ToolStripMenuItem.Name = "r06ToolStripMenuItem";
      this.r06ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.r06ToolStripMenuItem.Text = "名前を付けて保存(&S)";
      this.r06ToolStripMenuItem.Click += new System.EventHandler(this.a09ToolStripMenuItem_Click);
      //
      // toolStripMenuItem35
      //
      this.toolStripMenuItem35.Name = "toolStripMenuItem35";
      this.toolStripMenuItem35.Size = new System.Drawing.Size(210, 6);
      //
      // r07ToolStripMenuItem
      //
      this.r07ToolStripMenuItem.Name = "r07ToolStripMenuItem";
      this.r07ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+F8";
      this.r07ToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.r07ToolStripMenuItem.Text = "プロパティ(&R)";
      this.r07ToolStripMenuItem.Click += new System.EventHandler(this.r07ToolStripMenuItem_Click);
      //
      // toolStrip1
      //
      this.toolStrip1.AutoSize = false;
      this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
      this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
      this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolStrip1.Size = new System.Drawing.Size(214, menuStripHeight);
      this.toolStrip1.TabIndex = 1;
      this.toolStrip1.Text = "toolStrip1";
      //
      // toolStripDropDownButton1
      //
      this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.p1ToolStripMenuItem,
            this.p2ToolStripMenuItem,
            this.toolStripSeparator1,
            this.p3ToolStripMenuItem,
            this.p4ToolStripMenuItem,
            this.p5ToolStripMenuItem,
            this.toolStripSeparator2,
            this.p6ToolStripMenuItem,
            this.p7ToolStripMenuItem,
            this.p8ToolStripMenuItem});
      this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 2);
      this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
      this.toolStripDropDownButton1.Padding = new System.Windows.Forms.Padding(1, 3, 1, 0);
      this.toolStripDropDownButton1.Size = new System.Drawing.Size(94, 21);
      this.toolStripDropDownButton1.Text = "プレイビュー";
      this.toolStripDropDownButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // p1ToolStripMenuItem
      //
      this.p1ToolStripMenuItem.Enabled = false;
      this.p1ToolStripMenuItem.Name = "p1ToolStripMenuItem";
      this.p1ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p1ToolStripMenuItem.Size = new System.Drawing.Size(213, 20);
      this.p1ToolStripMenuItem.Text = "選択項目の削除(&D)";
      this.p1ToolStripMenuItem.Click += new System.EventHandler(this.b03ToolStripMenuItem_Click);
      //
      // p2ToolStripMenuItem
      //
      this.p2ToolStripMenuItem.Enabled = false;
      this.p2ToolStripMenuItem.Name = "p2ToolStripMenuItem";
      this.p2ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p2ToolStripMenuItem.Size = new System.Drawing.Size(213, 20);
      this.p2ToolStripMenuItem.Text = "プレイリストの消去(&C)";
      this.p2ToolStripMenuItem.Click += new System.EventHandler(this.a0402ToolStripMenuItem_Click);
      //
      // toolStripSeparator1
      //
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
      //
      // p3ToolStripMenuItem
      //
      this.p3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.p301ToolStripMenuItem,
            this.p302ToolStripMenuItem,
            this.p303ToolStripMenuItem,
            this.p304ToolStripMenuItem,
            this.p305ToolStripMenuItem});
      this.p3ToolStripMenuItem.Name = "p3ToolStripMenuItem";
      this.p3ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p3ToolStripMenuItem.Size = new System.Drawing.Size(213, 20);
      this.p3ToolStripMenuItem.Text = "再生モードの切り替え(&P)";
      //
      // p301ToolStripMenuItem
      //
      this.p301ToolStripMenuItem.Name = "p301ToolStripMenuItem";
      this.p301ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p301ToolStripMenuItem.Size = new System.Drawing.Size(164, 20);
      this.p301ToolStripMenuItem.Text = "一曲ノーマル(&S)";
      this.p301ToolStripMenuItem.Click += new System.EventHandler(this.d0401ToolStripMenuItem_Click);
      //
      // p302ToolStripMenuItem
      //
      this.p302ToolStripMenuItem.Checked = true;
      this.p302ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.p302ToolStripMenuItem.Name = "p302ToolStripMenuItem";
      this.p302ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p302ToolStripMenuItem.Size = new System.Drawing.Size(164, 20);
      this.p302ToolStripMenuItem.Text = "全曲ノーマル(&A)";
      this.p302ToolStripMenuItem.Click += new System.EventHandler(this.d0402ToolStripMenuItem_Click);
      //
      // p303ToolStripMenuItem
      //
      this.p303ToolStripMenuItem.Name = "p303ToolStripMenuItem";
      this.p303ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p303ToolStripMenuItem.Size = new System.Drawing.Size(164, 20);
      this.p303ToolStripMenuItem.Text = "一曲リピート(&P)";
      this.p303ToolStripMenuItem.Click += new System.EventHandler(this.d0403ToolStripMenuItem_Click);
      //
      // p304ToolStripMenuItem
      //
      this.p304ToolStripMenuItem.Name = "p304ToolStripMenuItem";
      this.p304ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p304ToolStripMenuItem.Size = new System.Drawing.Size(164, 20);
      this.p304ToolStripMenuItem.Text = "全曲リピート(&I)";
      this.p304ToolStripMenuItem.Click += new System.EventHandler(this.d0404ToolStripMenuItem_Click);
      //
      // p305ToolStripMenuItem
      //
      this.p305ToolStripMenuItem.Name = "p305ToolStripMenuItem";
      this.p305ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p305ToolStripMenuItem.Size = new System.Drawing.Size(164, 20);
      this.p305ToolStripMenuItem.Text = "全曲ランダム(&R)";
      this.p305ToolStripMenuItem.Click += new System.EventHandler(this.d0405ToolStripMenuItem_Click);
      //
      // p4ToolStripMenuItem
      //
      this.p4ToolStripMenuItem.Enabled = false;
      this.p4ToolStripMenuItem.Name = "p4ToolStripMenuItem";
      this.p4ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p4ToolStripMenuItem.Size = new System.Drawing.Size(213, 20);
      this.p4ToolStripMenuItem.Text = "今すぐランダム再生(&R)";
      this.p4ToolStripMenuItem.Click += new System.EventHandler(this.p4ToolStripMenuItem_Click);
      //
      // p5ToolStripMenuItem
      //
      this.p5ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.p501ToolStripMenuItem,
            this.p502ToolStripMenuItem,
            this.p503ToolStripMenuItem});
      this.p5ToolStripMenuItem.Enabled = false;
      this.p5ToolStripMenuItem.Name = "p5ToolStripMenuItem";
      this.p5ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p5ToolStripMenuItem.Size = new System.Drawing.Size(213, 20);
      this.p5ToolStripMenuItem.Text = "プレイリストのソート(&T)";
      //
      // p501ToolStripMenuItem
      //
      this.p501ToolStripMenuItem.Name = "p501ToolStripMenuItem";
      this.p501ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p501ToolStripMenuItem.Size = new System.Drawing.Size(141, 20);
      this.p501ToolStripMenuItem.Text = "名前順(&N)";
      this.p501ToolStripMenuItem.Click += new System.EventHandler(this.b1101ToolStripMenuItem_Click);
      //
      // p502ToolStripMenuItem
      //
      this.p502ToolStripMenuItem.Name = "p502ToolStripMenuItem";
      this.p502ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p502ToolStripMenuItem.Size = new System.Drawing.Size(141, 20);
      this.p502ToolStripMenuItem.Text = "リバース(&R)";
      this.p502ToolStripMenuItem.Click += new System.EventHandler(this.b1102ToolStripMenuItem_Click);
      //
      // p503ToolStripMenuItem
      //
      this.p503ToolStripMenuItem.Name = "p503ToolStripMenuItem";
      this.p503ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p503ToolStripMenuItem.Size = new System.Drawing.Size(141, 20);
      this.p503ToolStripMenuItem.Text = "ランダム(&D)";
      this.p503ToolStripMenuItem.Click += new System.EventHandler(this.b1103ToolStripMenuItem_Click);
      //
      // toolStripSeparator2
      //
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(210, 6);
      //
      // p6ToolStripMenuItem
      //
      this.p6ToolStripMenuItem.Name = "p6ToolStripMenuItem";
      this.p6ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p6ToolStripMenuItem.Size = new System.Drawing.Size(213, 20);
      this.p6ToolStripMenuItem.Text = "プレイリストを開く(&O)...";
      this.p6ToolStripMenuItem.Click += new System.EventHandler(this.a05ToolStripMenuItem_Click);
      //
      // p7ToolStripMenuItem
      //
      this.p7ToolStripMenuItem.Enabled = false;
      this.p7ToolStripMenuItem.Name = "p7ToolStripMenuItem";
      this.p7ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p7ToolStripMenuItem.Size = new System.Drawing.Size(213, 20);
      this.p7ToolStripMenuItem.Text = "プレイリストの編集(&E)...";
      this.p7ToolStripMenuItem.Click += new System.EventHandler(this.b1003ToolStripMenuItem_Click);
      //
      // p8ToolStripMenuItem
      //
      this.p8ToolStripMenuItem.Enabled = false;
      this.p8ToolStripMenuItem.Name = "p8ToolStripMenuItem";
      this.p8ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.p8ToolStripMenuItem.Size = new System.Drawing.Size(213, 20);
      this.p8ToolStripMenuItem.Text = "プレイリストの保存(&S)...";
      this.p8ToolStripMenuItem.Click += new System.EventHandler(this.a08ToolStripMenuItem_Click);
      //
      // toolTip1
      //
      this.toolTip1.AutoPopDelay = 1000;
      this.toolTip1.InitialDelay = 500;
      this.toolTip1.IsBalloon = true;
      this.toolTip1.ReshowDelay = 100;
      //
      // button8
      //
      this.button8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button8.FlatAppearance.BorderSize = 0;
      this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button8.Font = new System.Drawing.Font("Webdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.button8.Location = new System.Drawing.Point(326, 25);
      this.button8.Margin = new System.Windows.Forms.Padding(0);
      this.button8.Name = "button8";
      this.button8.Size = new System.Drawing.Size(25, 28);
      this.button8.TabIndex = 8;
      this.button8.Text = "U";
      this.toolTip1.SetToolTip(this.button8, "ミュートの切り替えを行います");
      this.button8.UseVisualStyleBackColor = true;
      this.button8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button8_MouseClick);
      //
      // trackBar2
      //
      this.trackBar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.trackBar2.AutoSize = false;
      this.trackBar2.Cursor = System.Windows.Forms.Cursors.Default;
      this.trackBar2.LargeChange = 0;
      this.trackBar2.Location = new System.Drawing.Point(354, 25);
      this.trackBar2.Maximum = 1000;
      this.trackBar2.Name = "trackBar2";
      this.trackBar2.Size = new System.Drawing.Size(95, menuStripHeight);
      this.trackBar2.SmallChange = 0;
      this.trackBar2.TabIndex = 7;
      this.trackBar2.TickFrequency = 0;
      this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
      this.toolTip1.SetToolTip(this.trackBar2, "再生音量");
      this.trackBar2.Value = 500;
      this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
      this.trackBar2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar2_MouseDown);
      this.trackBar2.Enter += new System.EventHandler(this.trackBar2_Enter);
      //
      // button7
      //
      this.button7.FlatAppearance.BorderSize = 0;
      this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button7.Font = new System.Drawing.Font("Webdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.button7.Location = new System.Drawing.Point(162, 25);
      this.button7.Margin = new System.Windows.Forms.Padding(0);
      this.button7.Name = "button7";
      this.button7.Size = new System.Drawing.Size(25, 28);
      this.button7.TabIndex = 6;
      this.button7.TabStop = false;
      this.button7.Text = ":";
      this.toolTip1.SetToolTip(this.button7, "プレイリストの下の項目へ移動します");
      this.button7.UseVisualStyleBackColor = true;
      this.button7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button7_MouseClick);
      //
      // button6
      //
      this.button6.FlatAppearance.BorderSize = 0;
      this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button6.Font = new System.Drawing.Font("Webdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.button6.Location = new System.Drawing.Point(137, 25);
      this.button6.Margin = new System.Windows.Forms.Padding(0);
      this.button6.Name = "button6";
      this.button6.Size = new System.Drawing.Size(25, 28);
      this.button6.TabIndex = 5;
      this.button6.TabStop = false;
      this.button6.Text = "8";
      this.toolTip1.SetToolTip(this.button6, "２倍の速さで再生します");
      this.button6.UseVisualStyleBackColor = true;
      this.button6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button6_MouseClick);
      //
      // button5
      //
      this.button5.FlatAppearance.BorderSize = 0;
      this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button5.Font = new System.Drawing.Font("Webdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.button5.Location = new System.Drawing.Point(112, 25);
      this.button5.Margin = new System.Windows.Forms.Padding(0);
      this.button5.Name = "button5";
      this.button5.Size = new System.Drawing.Size(25, 28);
      this.button5.TabIndex = 4;
      this.button5.TabStop = false;
      this.button5.Text = "7";
      this.toolTip1.SetToolTip(this.button5, "再生位置を始めに巻き戻します");
      this.button5.UseVisualStyleBackColor = true;
      this.button5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button5_MouseClick);
      //
      // button4
      //
      this.button4.FlatAppearance.BorderSize = 0;
      this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button4.Font = new System.Drawing.Font("Webdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.button4.Location = new System.Drawing.Point(87, 25);
      this.button4.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.button4.Name = "button4";
      this.button4.Size = new System.Drawing.Size(25, 28);
      this.button4.TabIndex = 3;
      this.button4.TabStop = false;
      this.button4.Text = "9";
      this.toolTip1.SetToolTip(this.button4, "プレイリストの上の項目を選択します");
      this.button4.UseVisualStyleBackColor = true;
      this.button4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button4_MouseClick);
      //
      // button3
      //
      this.button3.FlatAppearance.BorderSize = 0;
      this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button3.Font = new System.Drawing.Font("Webdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.button3.Location = new System.Drawing.Point(60, 25);
      this.button3.Margin = new System.Windows.Forms.Padding(0);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(25, 28);
      this.button3.TabIndex = 2;
      this.button3.TabStop = false;
      this.button3.Text = "<";
      this.toolTip1.SetToolTip(this.button3, "再生を中止します");
      this.button3.UseVisualStyleBackColor = true;
      this.button3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button3_MouseClick);
      //
      // trackBar1
      //
      this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
              | System.Windows.Forms.AnchorStyles.Right)));
      this.trackBar1.AutoSize = false;
      this.trackBar1.Cursor = System.Windows.Forms.Cursors.Default;
      this.trackBar1.Enabled = false;
      this.trackBar1.LargeChange = 0;
      this.trackBar1.Location = new System.Drawing.Point(5, 5);
      this.trackBar1.Margin = new System.Windows.Forms.Padding(0);
      this.trackBar1.Maximum = 1000;
      this.trackBar1.Name = "trackBar1";
      this.trackBar1.Size = new System.Drawing.Size(444, 20);
      this.trackBar1.SmallChange = 0;
      this.trackBar1.TabIndex = 0;
      this.trackBar1.TabStop = false;
      this.trackBar1.TickFrequency = 0;
      this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
      this.toolTip1.SetToolTip(this.trackBar1, "再生位置");
      this.trackBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseDown);
      this.trackBar1.Enter += new System.EventHandler(this.trackBar1_Enter);
      //
      // button2
      //
      this.button2.FlatAppearance.BorderSize = 0;
      this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button2.Font = new System.Drawing.Font("Webdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.button2.Location = new System.Drawing.Point(35, 25);
      this.button2.Margin = new System.Windows.Forms.Padding(0);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(25, 28);
      this.button2.TabIndex = 1;
      this.button2.TabStop = false;
      this.button2.Text = ";";
      this.toolTip1.SetToolTip(this.button2, "再生を一時停止します");
      this.button2.UseVisualStyleBackColor = true;
      this.button2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button2_MouseClick);
      //
      // button1
      //
      this.button1.FlatAppearance.BorderSize = 0;
      this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button1.Font = new System.Drawing.Font("Webdings", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.button1.Location = new System.Drawing.Point(10, 25);
      this.button1.Margin = new System.Windows.Forms.Padding(10, 5, 0, 5);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(25, 28);
      this.button1.TabIndex = 0;
      this.button1.TabStop = false;
      this.button1.Text = "4";
      this.toolTip1.SetToolTip(this.button1, "再生を開始/再開します");
      this.button1.UseVisualStyleBackColor = true;
      this.button1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button1_MouseClick);
      //
      // notifyIcon1
      //
      this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
      this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
      this.notifyIcon1.Text = "Plateau Media Player";
      this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
      //
      // contextMenuStrip1
      //
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t01ToolStripMenuItem,
            this.t02ToolStripMenuItem,
            this.t03ToolStripMenuItem,
            this.t04ToolStripMenuItem,
            this.toolStripMenuItem21,
            this.t05ToolStripMenuItem,
            this.t06ToolStripMenuItem,
            this.toolStripMenuItem22,
            this.t07ToolStripMenuItem,
            this.t08ToolStripMenuItem,
            this.t09ToolStripMenuItem,
            this.toolStripMenuItem23,
            this.t10ToolStripMenuItem,
            this.t11ToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(189, 264);
      //
      // t01ToolStripMenuItem
      //
      this.t01ToolStripMenuItem.Enabled = false;
      this.t01ToolStripMenuItem.Name = "t01ToolStripMenuItem";
      this.t01ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t01ToolStripMenuItem.Text = "再生/一時停止(&P)";
      this.t01ToolStripMenuItem.Click += new System.EventHandler(this.d01ToolStripMenuItem_Click);
      //
      // t02ToolStripMenuItem
      //
      this.t02ToolStripMenuItem.Enabled = false;
      this.t02ToolStripMenuItem.Name = "t02ToolStripMenuItem";
      this.t02ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t02ToolStripMenuItem.Text = "停止(&S)";
      this.t02ToolStripMenuItem.Click += new System.EventHandler(this.d02ToolStripMenuItem_Click);
      //
      // t03ToolStripMenuItem
      //
      this.t03ToolStripMenuItem.Enabled = false;
      this.t03ToolStripMenuItem.Name = "t03ToolStripMenuItem";
      this.t03ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t03ToolStripMenuItem.Text = "巻き戻し(&R)";
      this.t03ToolStripMenuItem.Click += new System.EventHandler(this.d06ToolStripMenuItem_Click);
      //
      // t04ToolStripMenuItem
      //
      this.t04ToolStripMenuItem.Enabled = false;
      this.t04ToolStripMenuItem.Name = "t04ToolStripMenuItem";
      this.t04ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t04ToolStripMenuItem.Text = "早送り(&F)";
      this.t04ToolStripMenuItem.Click += new System.EventHandler(this.d07ToolStripMenuItem_Click);
      //
      // toolStripMenuItem21
      //
      this.toolStripMenuItem21.Name = "toolStripMenuItem21";
      this.toolStripMenuItem21.Size = new System.Drawing.Size(185, 6);
      //
      // t05ToolStripMenuItem
      //
      this.t05ToolStripMenuItem.Enabled = false;
      this.t05ToolStripMenuItem.Name = "t05ToolStripMenuItem";
      this.t05ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t05ToolStripMenuItem.Text = "上の曲へ移動(&O)";
      this.t05ToolStripMenuItem.Click += new System.EventHandler(this.d08ToolStripMenuItem_Click);
      //
      // t06ToolStripMenuItem
      //
      this.t06ToolStripMenuItem.Enabled = false;
      this.t06ToolStripMenuItem.Name = "t06ToolStripMenuItem";
      this.t06ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t06ToolStripMenuItem.Text = "下の曲へ移動(&U)";
      this.t06ToolStripMenuItem.Click += new System.EventHandler(this.d09ToolStripMenuItem_Click);
      //
      // toolStripMenuItem22
      //
      this.toolStripMenuItem22.Name = "toolStripMenuItem22";
      this.toolStripMenuItem22.Size = new System.Drawing.Size(185, 6);
      //
      // t07ToolStripMenuItem
      //
      this.t07ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t0701ToolStripMenuItem,
            this.t0702ToolStripMenuItem,
            this.t0703ToolStripMenuItem});
      this.t07ToolStripMenuItem.Name = "t07ToolStripMenuItem";
      this.t07ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t07ToolStripMenuItem.Text = "再生速度(&E)";
      //
      // t0701ToolStripMenuItem
      //
      this.t0701ToolStripMenuItem.Name = "t0701ToolStripMenuItem";
      this.t0701ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
      this.t0701ToolStripMenuItem.Text = "速く(&F)";
      this.t0701ToolStripMenuItem.Click += new System.EventHandler(this.d0301ToolStripMenuItem_Click);
      //
      // t0702ToolStripMenuItem
      //
      this.t0702ToolStripMenuItem.Checked = true;
      this.t0702ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.t0702ToolStripMenuItem.Name = "t0702ToolStripMenuItem";
      this.t0702ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
      this.t0702ToolStripMenuItem.Text = "普通(&N)";
      this.t0702ToolStripMenuItem.Click += new System.EventHandler(this.d0302ToolStripMenuItem_Click);
      //
      // t0703ToolStripMenuItem
      //
      this.t0703ToolStripMenuItem.Name = "t0703ToolStripMenuItem";
      this.t0703ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
      this.t0703ToolStripMenuItem.Text = "遅く(&S)";
      this.t0703ToolStripMenuItem.Click += new System.EventHandler(this.d0303ToolStripMenuItem_Click);
      //
      // t08ToolStripMenuItem
      //
      this.t08ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t0801ToolStripMenuItem,
            this.t0802ToolStripMenuItem,
            this.t0803ToolStripMenuItem,
            this.t0804ToolStripMenuItem,
            this.t0805ToolStripMenuItem});
      this.t08ToolStripMenuItem.Name = "t08ToolStripMenuItem";
      this.t08ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t08ToolStripMenuItem.Text = "再生モード(&M)";
      //
      // t0801ToolStripMenuItem
      //
      this.t0801ToolStripMenuItem.Name = "t0801ToolStripMenuItem";
      this.t0801ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
      this.t0801ToolStripMenuItem.Text = "一曲ノーマル(&S)";
      this.t0801ToolStripMenuItem.Click += new System.EventHandler(this.d0401ToolStripMenuItem_Click);
      //
      // t0802ToolStripMenuItem
      //
      this.t0802ToolStripMenuItem.Checked = true;
      this.t0802ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.t0802ToolStripMenuItem.Name = "t0802ToolStripMenuItem";
      this.t0802ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
      this.t0802ToolStripMenuItem.Text = "全曲ノーマル(&A)";
      this.t0802ToolStripMenuItem.Click += new System.EventHandler(this.d0402ToolStripMenuItem_Click);
      //
      // t0803ToolStripMenuItem
      //
      this.t0803ToolStripMenuItem.Name = "t0803ToolStripMenuItem";
      this.t0803ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
      this.t0803ToolStripMenuItem.Text = "一曲リピート(&P)";
      this.t0803ToolStripMenuItem.Click += new System.EventHandler(this.d0403ToolStripMenuItem_Click);
      //
      // t0804ToolStripMenuItem
      //
      this.t0804ToolStripMenuItem.Name = "t0804ToolStripMenuItem";
      this.t0804ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
      this.t0804ToolStripMenuItem.Text = "全曲リピート(&I)";
      this.t0804ToolStripMenuItem.Click += new System.EventHandler(this.d0404ToolStripMenuItem_Click);
      //
      // t0805ToolStripMenuItem
      //
      this.t0805ToolStripMenuItem.Name = "t0805ToolStripMenuItem";
      this.t0805ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
      this.t0805ToolStripMenuItem.Text = "全曲ランダム(&R)";
      this.t0805ToolStripMenuItem.Click += new System.EventHandler(this.d0405ToolStripMenuItem_Click);
      //
      // t09ToolStripMenuItem
      //
      this.t09ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t0901ToolStripMenuItem,
            this.t0902ToolStripMenuItem,
            this.toolStripMenuItem34,
            this.t0903ToolStripMenuItem});
      this.t09ToolStripMenuItem.Name = "t09ToolStripMenuItem";
      this.t09ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t09ToolStripMenuItem.Text = "音量調整(&V)";
      //
      // t0901ToolStripMenuItem
      //
      this.t0901ToolStripMenuItem.Name = "t0901ToolStripMenuItem";
      this.t0901ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
      this.t0901ToolStripMenuItem.Text = "音量を上げる(&I)";
      this.t0901ToolStripMenuItem.Click += new System.EventHandler(this.d1001ToolStripMenuItem_Click);
      //
      // t0902ToolStripMenuItem
      //
      this.t0902ToolStripMenuItem.Name = "t0902ToolStripMenuItem";
      this.t0902ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
      this.t0902ToolStripMenuItem.Text = "音量を下げる(&D)";
      this.t0902ToolStripMenuItem.Click += new System.EventHandler(this.d1002ToolStripMenuItem_Click);
      //
      // toolStripMenuItem34
      //
      this.toolStripMenuItem34.Name = "toolStripMenuItem34";
      this.toolStripMenuItem34.Size = new System.Drawing.Size(175, 6);
      //
      // t0903ToolStripMenuItem
      //
      this.t0903ToolStripMenuItem.Name = "t0903ToolStripMenuItem";
      this.t0903ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
      this.t0903ToolStripMenuItem.Text = "ミュートモード(&M)";
      this.t0903ToolStripMenuItem.Click += new System.EventHandler(this.d1003ToolStripMenuItem_Click);
      //
      // toolStripMenuItem23
      //
      this.toolStripMenuItem23.Name = "toolStripMenuItem23";
      this.toolStripMenuItem23.Size = new System.Drawing.Size(185, 6);
      //
      // t10ToolStripMenuItem
      //
      this.t10ToolStripMenuItem.Name = "t10ToolStripMenuItem";
      this.t10ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t10ToolStripMenuItem.Text = "プレイヤーの復元(&S)";
      this.t10ToolStripMenuItem.Click += new System.EventHandler(this.c09ToolStripMenuItem_Click);
      //
      // t11ToolStripMenuItem
      //
      this.t11ToolStripMenuItem.Name = "t11ToolStripMenuItem";
      this.t11ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
      this.t11ToolStripMenuItem.Text = "プレイヤーの終了(&X)";
      this.t11ToolStripMenuItem.Click += new System.EventHandler(this.a11ToolStripMenuItem_Click);
      //
      // contextMenuStrip2
      //
      this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
  {
   this.v01ToolStripMenuItem,
   this.v02ToolStripMenuItem,
   this.v03ToolStripMenuItem,
   this.v04ToolStripMenuItem,
   this.toolStripMenuItem25,
   this.v05ToolStripMenuItem,
   this.v06ToolStripMenuItem,
   this.toolStripMenuItem26,
   this.v07ToolStripMenuItem,
   this.v08ToolStripMenuItem,
   this.v09ToolStripMenuItem,
   this.toolStripMenuItem27,
   this.v10ToolStripMenuItem
  });
      this.contextMenuStrip2.Name = "contextMenuStrip2";
      this.contextMenuStrip2.Size = new System.Drawing.Size(201, 242);
      //
      // v01ToolStripMenuItem
      //
      this.v01ToolStripMenuItem.Name = "v01ToolStripMenuItem";
      this.v01ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v01ToolStripMenuItem.Text = "再生/一時停止(&P)";
      this.v01ToolStripMenuItem.Click += new System.EventHandler(this.d01ToolStripMenuItem_Click);
      //
      // v02ToolStripMenuItem
      //
      this.v02ToolStripMenuItem.Name = "v02ToolStripMenuItem";
      this.v02ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v02ToolStripMenuItem.Text = "停止(&S)";
      this.v02ToolStripMenuItem.Click += new System.EventHandler(this.d02ToolStripMenuItem_Click);
      //
      // v03ToolStripMenuItem
      //
      this.v03ToolStripMenuItem.Name = "v03ToolStripMenuItem";
      this.v03ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v03ToolStripMenuItem.Text = "巻き戻し(&R)";
      this.v03ToolStripMenuItem.Click += new System.EventHandler(this.d06ToolStripMenuItem_Click);
      //
      // v04ToolStripMenuItem
      //
      this.v04ToolStripMenuItem.Name = "v04ToolStripMenuItem";
      this.v04ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v04ToolStripMenuItem.Text = "早送り(&F)";
      this.v04ToolStripMenuItem.Click += new System.EventHandler(this.d07ToolStripMenuItem_Click);
      //
      // toolStripMenuItem25
      //
      this.toolStripMenuItem25.Name = "toolStripMenuItem25";
      this.toolStripMenuItem25.Size = new System.Drawing.Size(197, 6);
      //
      // v05ToolStripMenuItem
      //
      this.v05ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.v0501ToolStripMenuItem,
            this.v0502ToolStripMenuItem,
            this.v0503ToolStripMenuItem});
      this.v05ToolStripMenuItem.Name = "v05ToolStripMenuItem";
      this.v05ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v05ToolStripMenuItem.Text = "再生速度(&E)";
      //
      // v0501ToolStripMenuItem
      //
      this.v0501ToolStripMenuItem.Name = "v0501ToolStripMenuItem";
      this.v0501ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
      this.v0501ToolStripMenuItem.Text = "速く(&F)";
      this.v0501ToolStripMenuItem.Click += new System.EventHandler(this.d0301ToolStripMenuItem_Click);
      //
      // v0502ToolStripMenuItem
      //
      this.v0502ToolStripMenuItem.Checked = true;
      this.v0502ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.v0502ToolStripMenuItem.Name = "v0502ToolStripMenuItem";
      this.v0502ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
      this.v0502ToolStripMenuItem.Text = "普通(&N)";
      this.v0502ToolStripMenuItem.Click += new System.EventHandler(this.d0302ToolStripMenuItem_Click);
      //
      // v0503ToolStripMenuItem
      //
      this.v0503ToolStripMenuItem.Name = "v0503ToolStripMenuItem";
      this.v0503ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
      this.v0503ToolStripMenuItem.Text = "遅く(&S)";
      this.v0503ToolStripMenuItem.Click += new System.EventHandler(this.d0303ToolStripMenuItem_Click);
      //
      // v06ToolStripMenuItem
      //
      this.v06ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.v0601ToolStripMenuItem,
            this.toolStripMenuItem28,
            this.v0602ToolStripMenuItem,
            this.v0603ToolStripMenuItem});
      this.v06ToolStripMenuItem.Name = "v06ToolStripMenuItem";
      this.v06ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v06ToolStripMenuItem.Text = "ジャンプ再生(&J)";
      //
      // v0601ToolStripMenuItem
      //
      this.v0601ToolStripMenuItem.Name = "v0601ToolStripMenuItem";
      this.v0601ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
      this.v0601ToolStripMenuItem.Text = "指定時間に移動(&R)";
      this.v0601ToolStripMenuItem.Click += new System.EventHandler(this.d0501ToolStripMenuItem_Click);
      //
      // toolStripMenuItem28
      //
      this.toolStripMenuItem28.Name = "toolStripMenuItem28";
      this.toolStripMenuItem28.Size = new System.Drawing.Size(173, 6);
      //
      // v0602ToolStripMenuItem
      //
      this.v0602ToolStripMenuItem.Name = "v0602ToolStripMenuItem";
      this.v0602ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
      this.v0602ToolStripMenuItem.Text = "５秒前に戻る(&B)";
      this.v0602ToolStripMenuItem.Click += new System.EventHandler(this.d0502ToolStripMenuItem_Click);
      //
      // v0603ToolStripMenuItem
      //
      this.v0603ToolStripMenuItem.Name = "v0603ToolStripMenuItem";
      this.v0603ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
      this.v0603ToolStripMenuItem.Text = "５秒後に進む(&A)";
      this.v0603ToolStripMenuItem.Click += new System.EventHandler(this.d0503ToolStripMenuItem_Click);
      //
      // toolStripMenuItem26
      //
      this.toolStripMenuItem26.Name = "toolStripMenuItem26";
      this.toolStripMenuItem26.Size = new System.Drawing.Size(197, 6);
      //
      // v07ToolStripMenuItem
      //
      this.v07ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.v0701ToolStripMenuItem,
            this.v0702ToolStripMenuItem,
            this.v0703ToolStripMenuItem,
            this.toolStripMenuItem37,
            this.v0704ToolStripMenuItem});
      this.v07ToolStripMenuItem.Name = "v07ToolStripMenuItem";
      this.v07ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v07ToolStripMenuItem.Text = "ビデオのズーム(&Z)";
      //
      // v0701ToolStripMenuItem
      //
      this.v0701ToolStripMenuItem.Name = "v0701ToolStripMenuItem";
      this.v0701ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
      this.v0701ToolStripMenuItem.Text = "&50%";
      this.v0701ToolStripMenuItem.Click += new System.EventHandler(this.c0401ToolStripMenuItem_Click);
      //
      // v0702ToolStripMenuItem
      //
      this.v0702ToolStripMenuItem.Name = "v0702ToolStripMenuItem";
      this.v0702ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
      this.v0702ToolStripMenuItem.Text = "&100%";
      this.v0702ToolStripMenuItem.Click += new System.EventHandler(this.c0402ToolStripMenuItem_Click);
      //
      // v0703ToolStripMenuItem
      //
      this.v0703ToolStripMenuItem.Name = "v0703ToolStripMenuItem";
      this.v0703ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
      this.v0703ToolStripMenuItem.Text = "&200%";
      this.v0703ToolStripMenuItem.Click += new System.EventHandler(this.c0403ToolStripMenuItem_Click);
      //
      // toolStripMenuItem37
      //
      this.toolStripMenuItem37.Name = "toolStripMenuItem37";
      this.toolStripMenuItem37.Size = new System.Drawing.Size(196, 6);
      //
      // v0704ToolStripMenuItem
      //
      this.v0704ToolStripMenuItem.Name = "v0704ToolStripMenuItem";
      this.v0704ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
      this.v0704ToolStripMenuItem.Text = "フルスクリーン表示(&F)";
      this.v0704ToolStripMenuItem.Click += new System.EventHandler(this.c07ToolStripMenuItem_Click);
      //
      // v08ToolStripMenuItem
      //
      this.v08ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.v0801ToolStripMenuItem,
            this.v0802ToolStripMenuItem,
            this.v0803ToolStripMenuItem});
      this.v08ToolStripMenuItem.Name = "v08ToolStripMenuItem";
      this.v08ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v08ToolStripMenuItem.Text = "フレームのサイズ(&Z)";
      //
      // v0801ToolStripMenuItem
      //
      this.v0801ToolStripMenuItem.Name = "v0801ToolStripMenuItem";
      this.v0801ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
      this.v0801ToolStripMenuItem.Text = "ハーフサイズ(&H)";
      this.v0801ToolStripMenuItem.Click += new System.EventHandler(this.c0501ToolStripMenuItem_Click);
      //
      // v0802ToolStripMenuItem
      //
      this.v0802ToolStripMenuItem.Checked = true;
      this.v0802ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.v0802ToolStripMenuItem.Name = "v0802ToolStripMenuItem";
      this.v0802ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
      this.v0802ToolStripMenuItem.Text = "ノーマルサイズ(&N)";
      this.v0802ToolStripMenuItem.Click += new System.EventHandler(this.c0502ToolStripMenuItem_Click);
      //
      // v0803ToolStripMenuItem
      //
      this.v0803ToolStripMenuItem.Name = "v0803ToolStripMenuItem";
      this.v0803ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
      this.v0803ToolStripMenuItem.Text = "ダブルサイズ(&W)";
      this.v0803ToolStripMenuItem.Click += new System.EventHandler(this.c0503ToolStripMenuItem_Click);
      //
      // v09ToolStripMenuItem
      //
      this.v09ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.v0901ToolStripMenuItem,
            this.v0902ToolStripMenuItem,
            this.toolStripMenuItem31,
            this.v0903ToolStripMenuItem,
            this.v0904ToolStripMenuItem,
            this.v0905ToolStripMenuItem,
            this.v0906ToolStripMenuItem,
            this.v0907ToolStripMenuItem,
            this.toolStripMenuItem32,
            this.v0908ToolStripMenuItem});
      this.v09ToolStripMenuItem.Name = "v09ToolStripMenuItem";
      this.v09ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v09ToolStripMenuItem.Text = "パン・スキャン機能(&A)";
      //
      // v0901ToolStripMenuItem
      //
      this.v0901ToolStripMenuItem.Name = "v0901ToolStripMenuItem";
      this.v0901ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.v0901ToolStripMenuItem.Text = "フレームサイズ拡大(&I)";
      this.v0901ToolStripMenuItem.Click += new System.EventHandler(this.c0601ToolStripMenuItem_Click);
      //
      // v0902ToolStripMenuItem
      //
      this.v0902ToolStripMenuItem.Name = "v0902ToolStripMenuItem";
      this.v0902ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.v0902ToolStripMenuItem.Text = "フレームサイズ縮小(&D)";
      this.v0902ToolStripMenuItem.Click += new System.EventHandler(this.c0602ToolStripMenuItem_Click);
      //
      // toolStripMenuItem31
      //
      this.toolStripMenuItem31.Name = "toolStripMenuItem31";
      this.toolStripMenuItem31.Size = new System.Drawing.Size(198, 6);
      //
      // v0903ToolStripMenuItem
      //
      this.v0903ToolStripMenuItem.Name = "v0903ToolStripMenuItem";
      this.v0903ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.v0903ToolStripMenuItem.Text = "右へ移動(&R)";
      this.v0903ToolStripMenuItem.Click += new System.EventHandler(this.c0603ToolStripMenuItem_Click);
      //
      // v0904ToolStripMenuItem
      //
      this.v0904ToolStripMenuItem.Name = "v0904ToolStripMenuItem";
      this.v0904ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.v0904ToolStripMenuItem.Text = "左へ移動(&L)";
      this.v0904ToolStripMenuItem.Click += new System.EventHandler(this.c0604ToolStripMenuItem_Click);
      //
      // v0905ToolStripMenuItem
      //
      this.v0905ToolStripMenuItem.Name = "v0905ToolStripMenuItem";
      this.v0905ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.v0905ToolStripMenuItem.Text = "上へ移動(&U)";
      this.v0905ToolStripMenuItem.Click += new System.EventHandler(this.c0605ToolStripMenuItem_Click);
      //
      // v0906ToolStripMenuItem
      //
      this.v0906ToolStripMenuItem.Name = "v0906ToolStripMenuItem";
      this.v0906ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.v0906ToolStripMenuItem.Text = "下へ移動(&N)";
      this.v0906ToolStripMenuItem.Click += new System.EventHandler(this.c0606ToolStripMenuItem_Click);
      //
      // v0907ToolStripMenuItem
      //
      this.v0907ToolStripMenuItem.Name = "v0907ToolStripMenuItem";
      this.v0907ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.v0907ToolStripMenuItem.Text = "中央へ移動(&C)";
      this.v0907ToolStripMenuItem.Click += new System.EventHandler(this.c0607ToolStripMenuItem_Click);
      //
      // toolStripMenuItem32
      //
      this.toolStripMenuItem32.Name = "toolStripMenuItem32";
      this.toolStripMenuItem32.Size = new System.Drawing.Size(198, 6);
      //
      // v0908ToolStripMenuItem
      //
      this.v0908ToolStripMenuItem.Name = "v0908ToolStripMenuItem";
      this.v0908ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
      this.v0908ToolStripMenuItem.Text = "リセット(&S)";
      this.v0908ToolStripMenuItem.Click += new System.EventHandler(this.c0608ToolStripMenuItem_Click);
      //
      // toolStripMenuItem27
      //
      this.toolStripMenuItem27.Name = "toolStripMenuItem27";
      this.toolStripMenuItem27.Size = new System.Drawing.Size(197, 6);
      //
      // v10ToolStripMenuItem
      //
      this.v10ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.v1001ToolStripMenuItem,
            this.v1002ToolStripMenuItem,
            this.toolStripMenuItem33,
            this.v1003ToolStripMenuItem});
      this.v10ToolStripMenuItem.Name = "v10ToolStripMenuItem";
      this.v10ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
      this.v10ToolStripMenuItem.Text = "音量(&V)";
      //
      // v1001ToolStripMenuItem
      //
      this.v1001ToolStripMenuItem.Name = "v1001ToolStripMenuItem";
      this.v1001ToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
      this.v1001ToolStripMenuItem.Text = "10%増加(&I)";
      this.v1001ToolStripMenuItem.Click += new System.EventHandler(this.d1001ToolStripMenuItem_Click);
      //
      // v1002ToolStripMenuItem
      //
      this.v1002ToolStripMenuItem.Name = "v1002ToolStripMenuItem";
      this.v1002ToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
      this.v1002ToolStripMenuItem.Text = "10%減少(&D)";
      this.v1002ToolStripMenuItem.Click += new System.EventHandler(this.d1002ToolStripMenuItem_Click);
      //
      // toolStripMenuItem33
      //
      this.toolStripMenuItem33.Name = "toolStripMenuItem33";
      this.toolStripMenuItem33.Size = new System.Drawing.Size(140, 6);
      //
      // v1003ToolStripMenuItem
      //
      this.v1003ToolStripMenuItem.Name = "v1003ToolStripMenuItem";
      this.v1003ToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
      this.v1003ToolStripMenuItem.Text = "ミュート(&M)";
      this.v1003ToolStripMenuItem.Click += new System.EventHandler(this.d1003ToolStripMenuItem_Click);
      //
      // basePanel
      //
      this.basePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                              | System.Windows.Forms.AnchorStyles.Left)
                              | System.Windows.Forms.AnchorStyles.Right)));
      this.basePanel.Controls.Add(this.panel3);
      this.basePanel.Controls.Add(this.panel1);
      this.basePanel.Controls.Add(this.panel2);
      this.basePanel.Location = new System.Drawing.Point(0, menuStripHeight);
      this.basePanel.Margin = new System.Windows.Forms.Padding(0);
      this.basePanel.Name = "basePanel";
      this.basePanel.Size = new System.Drawing.Size(452, 425);
      this.basePanel.TabIndex = 5;
      //
      // panel3
      //
      this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
              | System.Windows.Forms.AnchorStyles.Right)));
      this.panel3.BackColor = System.Drawing.Color.Black;
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel3.Controls.Add(this.label2);
      this.panel3.Controls.Add(this.label1);
      this.panel3.Location = new System.Drawing.Point(0, 396);
      this.panel3.Margin = new System.Windows.Forms.Padding(0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(452, 29);
      this.panel3.TabIndex = 6;
      //
      // label2
      //
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(343, 6);
      this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(99, 12);
      this.label2.TabIndex = 1;
      this.label2.Text = "00:00:00 / 00:00:00";
      //
      // label1
      //
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
              | System.Windows.Forms.AnchorStyles.Right)));
      this.label1.AutoEllipsis = true;
      this.label1.BackColor = System.Drawing.Color.Black;
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(3, 6);
      this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(334, 12);
      this.label1.TabIndex = 0;
      this.label1.Text = "ファイルが読み込まれていません";
      //
      // panel1
      //
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                              | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.Controls.Add(this.button8);
      this.panel1.Controls.Add(this.trackBar2);
      this.panel1.Controls.Add(this.button7);
      this.panel1.Controls.Add(this.button6);
      this.panel1.Controls.Add(this.button5);
      this.panel1.Controls.Add(this.button4);
      this.panel1.Controls.Add(this.button3);
      this.panel1.Controls.Add(this.trackBar1);
      this.panel1.Controls.Add(this.button2);
      this.panel1.Controls.Add(this.button1);
      this.panel1.Location = new System.Drawing.Point(0, 339);
      this.panel1.Margin = new System.Windows.Forms.Padding(0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(452, 57);
      this.panel1.TabIndex = 4;
      //
      // panel2
      //
      this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                              | System.Windows.Forms.AnchorStyles.Left)
                              | System.Windows.Forms.AnchorStyles.Right)));
      this.panel2.BackColor = System.Drawing.Color.Black;
      this.panel2.Controls.Add(this.axWindowsMediaPlayer1);
      this.panel2.Controls.Add(this.pictureBox1);
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Margin = new System.Windows.Forms.Padding(0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(452, 339);
      this.panel2.TabIndex = 5;
      this.panel2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panel2_PreviewKeyDown);
      this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
      this.panel2.SizeChanged += new System.EventHandler(this.panel2_SizeChanged);
      //
      // axWindowsMediaPlayer1
      //
      this.axWindowsMediaPlayer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                              | System.Windows.Forms.AnchorStyles.Left)
                              | System.Windows.Forms.AnchorStyles.Right)));
      this.axWindowsMediaPlayer1.Enabled = true;
      this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
      this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
      this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
      this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(452, 339);
      this.axWindowsMediaPlayer1.TabIndex = 2;
      this.axWindowsMediaPlayer1.Visible = false;
      this.axWindowsMediaPlayer1.Enter += new System.EventHandler(this.axWindowsMediaPlayer1_Enter);
      //
      // pictureBox1
      //
      this.pictureBox1.BackColor = System.Drawing.Color.Black;
      this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pictureBox1.Location = new System.Drawing.Point(0, 0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(452, 339);
      this.pictureBox1.TabIndex = 1;
      this.pictureBox1.TabStop = false;
      //
      // timer3
      //
      this.timer3.Interval = 3000;
      this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
      //
      // timer4
      //
      this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
      //
      // MediaPlayer
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(666, 451);
      this.Controls.Add(this.basePanel);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.menuStrip1);
      this.DoubleBuffered = true;
      this.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.KeyPreview = true;
      this.MainMenuStrip = this.menuStrip1;
      this.MinimumSize = new System.Drawing.Size(542, 155);
      this.Name = "MediaPlayer";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = APP_TITLE;
      this.Load += new System.EventHandler(this.Form1_Load);
      this.Activated += new System.EventHandler(this.Form1_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.panel4.ResumeLayout(false);
      this.contextMenuStrip3.ResumeLayout(false);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.trackBar2.EndInit();
      this.trackBar1.EndInit();
      this.contextMenuStrip1.ResumeLayout(false);
      this.contextMenuStrip2.ResumeLayout(false);
      this.basePanel.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.axWindowsMediaPlayer1.EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
