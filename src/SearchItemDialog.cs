/*
 * Filters a playlist, held as parallel lists of paths, names and extensions, by a case-insensitive
 * substring and maps the chosen row back to a playlist index. Call InitializeSetting before each
 * showing, then read SelectedIndex and searchOption after OK. From then on, OK stays enabled only
 * while a row is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// プレイリストの項目を語句で検索し、選んだ項目に対する操作を選ぶダイアログ(使い回す)
    /// </summary>
    public partial class SearchItemDialog : Form
    {
        /// <summary>
        /// The caller's lists are kept by reference and read by the same index, so names and extes
        /// need at least as many entries as paths.
        /// </summary>
        private List<string> paths = new List<string>();
        private List<string> names = new List<string>();
        private List<string> extes = new List<string>();
        /// <summary>
        /// 見つかった項目のプレイリスト上のインデックス
        /// </summary>
        private List<int> hits = new List<int>();

        public SearchItemDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 選んだ項目のプレイリスト上のインデックス
        /// </summary>
        public int SelectedIndex
        {
            // Row k maps through hits; e.g. if the rows hold playlist indices 2 and 5, row 1 gives
            // 5.
            get { return listBox1.SelectedIndex < 0 ? -1 : hits[listBox1.SelectedIndex]; }
        }

        /// <summary>
        /// 選んだ操作
        /// </summary>
        public SEARCHOPT searchOption
        {
            // The first entry, select only, gives -1; each later entry gives its position minus
            // one, so play gives 0.
            get { return (SEARCHOPT)(comboBox1.SelectedIndex - 1); }
        }

        /// <summary>
        /// プレイリスト全体を受け取り、検索を初めからにする
        /// </summary>
        public void InitializeSetting(List<string> paths, List<string> names, List<string> extes)
        {
            this.paths = paths;
            this.names = names;
            this.extes = extes;
            comboBox1.SelectedIndex = 0;
            textBox1.Text = "";
            // Called directly so the list is rebuilt from the new lists even if the text was
            // already empty.
            textBox1_TextChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// 語句を名前・パス・拡張子に含む項目を表示する
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // An empty keyword is contained in every string, so all items are listed.
            string keyword = textBox1.Text.ToLower();
            hits.Clear();
            listBox1.Items.Clear();
            for (int i = 0; i < paths.Count; i++)
            {
                if (names[i].ToLower().Contains(keyword) || paths[i].ToLower().Contains(keyword) || extes[i].ToLower().Contains(keyword))
                {
                    hits.Add(i);
                    // Rows show 1-based positions, so playlist index 2 appears as "3. name".
                    listBox1.Items.Add((i + 1) + ". " + names[i]);
                }
            }
            // Clearing the rows drops the selection, so this disables OK until a row is picked.
            listBox1_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            button1.Enabled = listBox1.SelectedIndex != -1;
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex != -1) button1.PerformClick();
        }
    }
}
