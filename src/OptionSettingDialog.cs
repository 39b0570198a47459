using System;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// オプション設定ダイアログ。利用者の設定値そのものを保持し、[OK]で閉じたときだけ画面の値を取り込む
    /// </summary>
    public partial class OptionSettingDialog : Form
    {
        public bool BaseOption1, BaseOption2, BaseOption3, BaseOption4, BaseOption5;
        public TITLEBAROPT TitleBarPrefix;
        public VOLUMETYPE VolumeOption1;
        public bool VolumeOption2;
        public int VolumeBalance;
        public int DefaultVolume;
        public INTERFACETYPE UseInterface;
        public PLAYTIMEVIEW MethodPlaytime;
        public double SpeedOption_Fast, SpeedOption_Slow;
        public bool VideoOption1, VideoOption2, VideoOption3, VideoOption4;
        public bool keepingAspect;
        public ASPECTRATIO aspectRatio;
        public bool ShowToolTip;
        public TIDLCGESTURE tidlcGesture;
        public bool VisualGraphics;
        public SHOWGRAPHIC BackGraphic;
        public string GraphicsPath;
        public int SlideShowTime;

        public OptionSettingDialog()
        {
            InitializeComponent();

            // 初期値は設定ファイルのセクションの既定値と同じにする
            SettingSection defaults = new SettingSection();
            BaseOption1 = defaults.BaseOption1;
            BaseOption2 = defaults.BaseOption2;
            BaseOption3 = defaults.BaseOption3;
            BaseOption4 = defaults.BaseOption4;
            BaseOption5 = defaults.BaseOption5;
            TitleBarPrefix = defaults.TitleBarPrefix;
            VolumeOption1 = defaults.VolumeRestore;
            VolumeOption2 = defaults.VolumeOption2;
            VolumeBalance = defaults.VolumeBalance;
            DefaultVolume = defaults.DefaultVolume;
            UseInterface = defaults.UseInterface;
            MethodPlaytime = defaults.MethodPlaytime;
            SpeedOption_Fast = defaults.SpeedOption_Fast;
            SpeedOption_Slow = defaults.SpeedOption_Slow;
            VideoOption1 = defaults.VideoOption1;
            VideoOption2 = defaults.VideoOption2;
            VideoOption3 = defaults.VideoOption3;
            VideoOption4 = defaults.VideoOption4;
            keepingAspect = defaults.keepingAspect;
            aspectRatio = defaults.aspectRatio;
            ShowToolTip = defaults.ShowToolTip;
            tidlcGesture = defaults.tidlcGesture;
            VisualGraphics = defaults.VisualGraphics;
            BackGraphic = defaults.BackGraphic;
            GraphicsPath = defaults.GraphicsPath;
            SlideShowTime = defaults.SlideShowTime;
        }

        /// <summary>
        /// 表示されるたびに保持している設定値を画面に反映する
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                checkBox1.Checked = BaseOption1;
                checkBox2.Checked = BaseOption2;
                checkBox3.Checked = BaseOption3;
                checkBox4.Checked = BaseOption4;
                checkBox5.Checked = BaseOption5;
                comboBox1.SelectedIndex = (int)TitleBarPrefix;
                checkBox6.Checked = ShowToolTip;
                comboBox2.SelectedIndex = (int)tidlcGesture;
                comboBox3.SelectedIndex = (int)VolumeOption1;
                numericUpDown1.Value = DefaultVolume;
                checkBox7.Checked = VolumeOption2;
                trackBar1.Value = VolumeBalance;
                comboBox4.SelectedIndex = (int)UseInterface;
                comboBox5.SelectedIndex = (int)MethodPlaytime;
                numericUpDown2.Value = (decimal)SpeedOption_Fast;
                numericUpDown3.Value = (decimal)SpeedOption_Slow;
                checkBox8.Checked = VideoOption1;
                checkBox9.Checked = VideoOption2;
                checkBox10.Checked = VideoOption3;
                checkBox11.Checked = VideoOption4;
                checkBox12.Checked = keepingAspect;
                comboBox6.SelectedIndex = (int)aspectRatio;
                checkBox13.Checked = VisualGraphics;
                comboBox7.SelectedIndex = (int)BackGraphic;
                textBox1.Text = GraphicsPath;
                numericUpDown4.Value = SlideShowTime;
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// [OK]で閉じたときだけ画面の値を設定値に取り込む
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                BaseOption1 = checkBox1.Checked;
                BaseOption2 = checkBox2.Checked;
                BaseOption3 = checkBox3.Checked;
                BaseOption4 = checkBox4.Checked;
                BaseOption5 = checkBox5.Checked;
                TitleBarPrefix = (TITLEBAROPT)comboBox1.SelectedIndex;
                ShowToolTip = checkBox6.Checked;
                tidlcGesture = (TIDLCGESTURE)comboBox2.SelectedIndex;
                VolumeOption1 = (VOLUMETYPE)comboBox3.SelectedIndex;
                DefaultVolume = (int)numericUpDown1.Value;
                VolumeOption2 = checkBox7.Checked;
                VolumeBalance = trackBar1.Value;
                UseInterface = (INTERFACETYPE)comboBox4.SelectedIndex;
                MethodPlaytime = (PLAYTIMEVIEW)comboBox5.SelectedIndex;
                SpeedOption_Fast = (double)numericUpDown2.Value;
                SpeedOption_Slow = (double)numericUpDown3.Value;
                VideoOption1 = checkBox8.Checked;
                VideoOption2 = checkBox9.Checked;
                VideoOption3 = checkBox10.Checked;
                VideoOption4 = checkBox11.Checked;
                keepingAspect = checkBox12.Checked;
                aspectRatio = (ASPECTRATIO)comboBox6.SelectedIndex;
                VisualGraphics = checkBox13.Checked;
                BackGraphic = (SHOWGRAPHIC)comboBox7.SelectedIndex;
                GraphicsPath = textBox1.Text;
                SlideShowTime = (int)numericUpDown4.Value;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// 背景画像(1枚なら画像ファイル、スライドショーならフォルダ)を選ぶ
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (comboBox7.SelectedIndex == (int)SHOWGRAPHIC.SLIDE)
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    fbd.Description = "スライドショーの画像があるフォルダを選択してください";
                    if (fbd.ShowDialog(this) == DialogResult.OK) textBox1.Text = fbd.SelectedPath;
                }
            }
            else
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "画像ファイル|*.bmp;*.jpg;*.jpeg;*.png;*.gif|すべてのファイル|*.*";
                    if (ofd.ShowDialog(this) == DialogResult.OK) textBox1.Text = ofd.FileName;
                }
            }
        }
    }
}
