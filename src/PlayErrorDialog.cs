using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// 再生に失敗したファイルを示し、その後の処理を選ぶダイアログ
    /// </summary>
    public partial class PlayErrorDialog : Form
    {
        public PlayErrorDialog(string filepath, int errorCode)
        {
            InitializeComponent();
            textBox1.Text = filepath;
            switch (errorCode)
            {
                case MultimediaProperty.M_CANNOT_RENDER_FILE: label2.Text = "ファイルをレンダリングできません (ファイルが無いか、対応していない形式です)。"; break;
                case MultimediaProperty.M_NOT_REQUEST_VERSION: label2.Text = "再生に必要なコンポーネントがありません。"; break;
                default: label2.Text = "メディアの初期化に失敗しました。"; break;
            }
        }

        /// <summary>
        /// 選んだ処理
        /// </summary>
        public ERRORPROCESSTYPE RestoreProcess
        {
            get
            {
                if (radioButton1.Checked) return ERRORPROCESSTYPE.FIX;
                if (radioButton2.Checked) return ERRORPROCESSTYPE.DELETE;
                if (radioButton3.Checked) return ERRORPROCESSTYPE.NEXT;
                return ERRORPROCESSTYPE.NONE;
            }
        }
    }
}
