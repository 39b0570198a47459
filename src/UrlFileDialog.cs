/*
 * Asks for a URL to add and gives the entered text, trimmed of surrounding whitespace, through
 * FilePath.
 */
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// 追加するURLアドレスを入力するダイアログ
    /// </summary>
    public partial class UrlFileDialog : Form
    {
        public UrlFileDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力したURLアドレス
        /// </summary>
        public string FilePath
        {
            get { return textBox1.Text.Trim(); }
        }
    }
}
