using System;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// 移動先の時間を入力するダイアログ(ファイルの長さを超える時間は受け付けない)
    /// </summary>
    public partial class PlayJumpDialog : Form
    {
        private decimal maxHours, maxMinutes, maxSeconds;

        public PlayJumpDialog()
        {
            InitializeComponent();
        }

        public decimal Hours
        {
            get { return numericUpDown1.Value; }
            set { numericUpDown1.Value = value; }
        }

        public decimal Minutes
        {
            get { return numericUpDown2.Value; }
            set { numericUpDown2.Value = value; }
        }

        public decimal Seconds
        {
            get { return numericUpDown3.Value; }
            set { numericUpDown3.Value = value; }
        }

        public decimal MaxHours
        {
            set { maxHours = value; numericUpDown1.Maximum = value; numericUpDown_ValueChanged(null, EventArgs.Empty); }
        }

        public decimal MaxMinutes
        {
            set { maxMinutes = value; numericUpDown_ValueChanged(null, EventArgs.Empty); }
        }

        public decimal MaxSeconds
        {
            set { maxSeconds = value; numericUpDown_ValueChanged(null, EventArgs.Empty); }
        }

        /// <summary>
        /// 入力した時間が長さの中に収まるときだけ移動できる
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            bool IsOver = Hours * 3600 + Minutes * 60 + Seconds > maxHours * 3600 + maxMinutes * 60 + maxSeconds;
            label5.Visible = IsOver;
            button1.Enabled = !IsOver;
        }
    }
}
