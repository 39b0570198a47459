/*
 * Fills seven read-only text boxes with one media file's path, name, extension, play time,
 * duration, media kind and video size. Both RenewProperty overloads pass the same eight fields,
 * from a playing-file record or a playlist-item record, to SetProperty, so either source is shown
 * the same way.
 */
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// メディアファイルのプロパティを表示するダイアログ(閉じると隠れるだけなので使い回す)
    /// </summary>
    public partial class PropertyDialog : Form
    {
        public PropertyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 再生中のファイルのプロパティを反映する
        /// </summary>
        public void RenewProperty(PropertyMediaFile pfd)
        {
            SetProperty(pfd.FilePath, pfd.FileName, pfd.FileExte, pfd.PlayTime, pfd.Duration, pfd.MultimediaType, pfd.MovieWidth, pfd.MovieHeight);
        }

        /// <summary>
        /// プレイリスト項目のプロパティを反映する
        /// </summary>
        public void RenewProperty(PropertyItemData pid)
        {
            SetProperty(pid.FilePath, pid.FileName, pid.FileExte, pid.PlayTime, pid.Duration, pid.MultimediaType, pid.MovieWidth, pid.MovieHeight);
        }

        /// <summary>
        /// Any media type other than AUDIO or VIDEO shows as unknown, and the size is joined as
        /// width x height, e.g. 640 and 480 give "640 x 480".
        /// </summary>
        private void SetProperty(string path, string name, string exte, string playTime, int duration, MULTIMEDIATYPE mmType, int width, int height)
        {
            textBox1.Text = path;
            textBox2.Text = name;
            textBox3.Text = exte;
            textBox4.Text = playTime;
            textBox5.Text = duration.ToString();
            switch (mmType)
            {
                case MULTIMEDIATYPE.AUDIO: textBox6.Text = "音声"; break;
                case MULTIMEDIATYPE.VIDEO: textBox6.Text = "動画"; break;
                default: textBox6.Text = "不明"; break;
            }
            textBox7.Text = width + " x " + height;
        }
    }
}
