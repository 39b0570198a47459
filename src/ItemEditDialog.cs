/*
 * Shows where a playlist item's file is stored, and lets the user edit the item's path and name or
 * pick a replacement file that fills path, name and extension together. The three Edit properties
 * read and write the text boxes directly, so a caller can fill them before showing the dialog and
 * read them back after OK. The extension box is read-only, so the user changes it only through the
 * file picker.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// プレイリスト項目のパスと名前を変更するダイアログ
    /// </summary>
    public partial class ItemEditDialog : Form
    {
        public ItemEditDialog(EXISTTYPE existType)
        {
            InitializeComponent();
            // MS_STREAM and RT_STREAM share one label, and any value without a case is shown as
            // file not found.
            switch (existType)
            {
                case EXISTTYPE.LOCAL: label2.Text = "ローカルディスク"; break;
                case EXISTTYPE.NETWORK: label2.Text = "ネットワークドライブ"; break;
                case EXISTTYPE.REMOVABLE: label2.Text = "リムーバブルディスク"; break;
                case EXISTTYPE.DISC: label2.Text = "CD/DVD ドライブ"; break;
                case EXISTTYPE.INTERNET: label2.Text = "インターネット"; break;
                case EXISTTYPE.MS_STREAM:
                case EXISTTYPE.RT_STREAM: label2.Text = "ストリーミング"; break;
                default: label2.Text = "ファイルが見つかりません"; break;
            }
        }

        public string EditFilePath
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        public string EditFileName
        {
            get { return textBox2.Text; }
            set { textBox2.Text = value; }
        }

        public string EditFileExte
        {
            get { return textBox3.Text; }
            set { textBox3.Text = value; }
        }

        /// <summary>
        /// 置き換えるファイルを選ぶ
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "置き換えるファイルを選択";
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    EditFilePath = ofd.FileName;
                    EditFileName = Path.GetFileNameWithoutExtension(ofd.FileName);
                    // The extension loses its leading dot and is lower-cased, so C:\a\Song.MP3
                    // gives mp3. A name without an extension gets the dash mark, the same rule
                    // MultimediaPlay.Load uses for FileExte.
                    EditFileExte = Path.HasExtension(ofd.FileName) ? Path.GetExtension(ofd.FileName).Remove(0, 1).ToLower() : "-";
                }
            }
        }
    }
}
