/*
 * Searches the Литература folder for *.txt books, reading each book line by line and listing every
 * line that contains all of the key words entered in the upper grid. The search is case-sensitive
 * or not for each word separately. Double-clicking a result opens the book it came from.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PatientCards.Lib;

namespace PatientCards.Forms
{
    /// <summary>
    /// Lists each line of the books (*.txt in Литература) that holds all the key words. A search
    /// changes nothing stored, so demo blocks nothing here.
    /// </summary>
    public partial class findInfoFromBooks : Form
    {
        /// <summary>
        /// Fixed when the form is created, from the working directory at that moment.
        /// </summary>
        string folder = Directory.GetCurrentDirectory() + "\\Литература";

        public findInfoFromBooks(bool demo)
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Commits the cell that is still being edited, otherwise the word just typed would be
            // missing from the search.
            dgvKeyWords.EndEdit();
            // Rows with an unchecked or never-touched checkbox give Registr 0, because
            // true.Equals(null) and true.Equals(false) are both false.
            var words = dgvKeyWords.Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow && !string.IsNullOrWhiteSpace(r.Cells[colKeyWord.Index].Value as string))
                .Select(r => new Definitions.FindKeyWord
                {
                    KeyWord = (string)r.Cells[colKeyWord.Index].Value,
                    Registr = true.Equals(r.Cells[colRegistr.Index].Value) ? 1 : 0
                }).ToList();
            if (words.Count == 0)
            {
                MessageBox.Show("Не задано ни одного ключевого слова!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Directory.Exists(folder))
            {
                MessageBox.Show("Папка 'Литература' не найдена!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            dgvResults.Rows.Clear();
            // Files are sorted by path, so results are grouped book by book in name order.
            foreach (string file in Directory.GetFiles(folder, "*.txt").OrderBy(f => f))
            {
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    // Registr = 1 matches the word's case exactly, 0 ignores case.
                    if (words.All(k => line.IndexOf(k.KeyWord, k.Registr == 1 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) >= 0))
                        dgvResults.Rows.Add(line.Trim(), Path.GetFileName(file));
                }
            }
        }

        private void dgvResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row; for any other row the book's file name is joined
            // back onto the folder path.
            if (e.RowIndex >= 0)
                Shell.Open(folder + "\\" + dgvResults.Rows[e.RowIndex].Cells[colBook.Index].Value);
        }
    }
}
