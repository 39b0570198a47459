/*
 * Lists numbered items and lets the user pick one of them plus a one-based target number.
 * InputIndex returns the pick as a zero-based position, and OutputIndex turns the target number
 * into one.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// 項目と移動先の番号を選ぶダイアログ
    /// </summary>
    public partial class MoveSelectDialog : Form
    {
        public MoveSelectDialog(int currentIndex, List<string> paths, List<string> names)
        {
            InitializeComponent();
            // paths must have at least as many entries as names. Each row reads like "3. Name
            // (path)", numbered from 1.
            for (int i = 0; i < names.Count; i++) listBox1.Items.Add((i + 1) + ". " + names[i] + "  (" + paths[i] + ")");
            // A negative current index selects the first row.
            listBox1.SelectedIndex = currentIndex < 0 ? 0 : currentIndex;
            numericUpDown1.Maximum = names.Count;
            numericUpDown1.Value = listBox1.SelectedIndex + 1;
        }

        /// <summary>
        /// 移動する項目のインデックス
        /// </summary>
        public int InputIndex
        {
            get { return listBox1.SelectedIndex; }
        }

        /// <summary>
        /// 移動後のインデックス
        /// </summary>
        public int OutputIndex
        {
            get { return (int)numericUpDown1.Value - 1; }
        }
    }
}
