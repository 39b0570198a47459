/*
 * Lets the user tick entries in a list of names and returns the ticked positions, which line up
 * with the order of the list given to the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// 削除する項目にチェックを付けるダイアログ
    /// </summary>
    public partial class DeleteSelectDialog : Form
    {
        public DeleteSelectDialog(List<string> names)
        {
            InitializeComponent();
            checkedListBox1.Items.AddRange(names.ToArray());
        }

        /// <summary>
        /// チェックを付けた項目のインデックス(昇順)
        /// </summary>
        public List<int> GetRange()
        {
            List<int> range = new List<int>();
            // If nothing is ticked, the returned list is empty.
            foreach (int index in checkedListBox1.CheckedIndices) range.Add(index);
            return range;
        }
    }
}
