/*
 * Counts the protocols made in a chosen date range, per doctor, and fills a grid and a total
 * label. The constructor presets the range to the first day of the current month through today.
 * Each click of the button clears the grid and runs one grouped SQLite query, with both ends
 * widened to whole days. It then adds one row per doctor group and sums their counts into the
 * total, which is written to the label even when the query fails.
 */
using System;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using PatientCards.Lib;

namespace PatientCards.Forms
{
    /// <summary>
    /// Protocols made in a period, counted per doctor. A report changes nothing stored, so demo
    /// blocks nothing here.
    /// </summary>
    public partial class countCreateProtocols : Form
    {
        public countCreateProtocols(bool demo)
        {
            InitializeComponent();
            // Day 1 of the current month, so on the 17th the preset range covers days 1 to 17.
            dtpBegin.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpEnd.Value = DateTime.Now.Date;
        }

        private void btnCount_Click(object sender, EventArgs e)
        {
            // Without this, repeated clicks would append a second copy of the groups below the
            // first.
            dgvCount.Rows.Clear();
            int total = 0;
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        // DateResearch is text 'yyyy-MM-dd HH:mm:ss', so the whole days compare as
                        // text, as FormMain's filter does.
                        command.CommandText = "select d.Surname, d.Name, d.Patronymic, count(*) as Count from Protocols p " +
                            "left join Doctors d on d.Id = p.DoctorId where p.DateResearch >= @begin and p.DateResearch <= @end " +
                            "group by p.DoctorId order by d.Surname, d.Name, d.Patronymic";
                        // Time 00:00:00 makes the begin day count from its first second.
                        command.Parameters.AddWithValue("@begin", dtpBegin.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " 00:00:00");
                        // With 23:59:59, any research on the end day counts, including one saved
                        // at 23:59:00. A begin day later than the end day matches nothing and
                        // leaves the total at 0.
                        command.Parameters.AddWithValue("@end", dtpEnd.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " 23:59:59");
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            // Protocols with a NULL DoctorId form one group, whose name columns
                            // come back null from the left join.
                            int count = Convert.ToInt32(reader["Count"]);
                            dgvCount.Rows.Add(Protocols.FIO(reader["Surname"], reader["Name"], reader["Patronymic"]), count);
                            total += count;
                        }
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        // Rows read before the failure stay in the grid, and their counts are
                        // already in total.
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            lblTotal.Text = "Всего: " + total.ToString();
        }
    }
}
