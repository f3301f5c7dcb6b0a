/*
 * Reads template rows together with the name of their cabinet and of their region of research.
 * Select holds the shared joined query. ListAll appends a filter on the cabinet and a sort order,
 * and Retrieve appends a filter on one id. Both build each object from a reader row through the
 * constructor. A query error is shown in a message box, and the list read so far, or null from
 * Retrieve, is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    /// <summary>
    /// A Templates row with the names of its cabinet and region of research; FileName is the
    /// file's name inside the folder Шаблоны.
    /// </summary>
    public class Templates
    {
        public int Id { get; set; }
        public int CabinetId { get; set; }
        public int RegionResearchId { get; set; }
        public string FileName { get; set; }
        public string CabinetName { get; set; }
        public string ResearchName { get; set; }

        /// <summary>
        /// Left joins keep a template whose cabinet or region row is gone, and its names then come
        /// back as NULL. The trailing space lets the where clause be appended directly.
        /// </summary>
        const string Select = "select t.*, c.NameCabinet, r.Name as ResearchName from Templates t " +
            "left join Cabinets c on c.Id = t.CabinetId left join RegionResearch r on r.Id = t.RegionResearchId ";

        /// <summary>
        /// Values arrive as reader objects. A NULL name from the left joins is DBNull, whose
        /// ToString gives an empty string. Each id column must hold a number, since int.Parse of
        /// that empty string throws.
        /// </summary>
        public Templates(object id, object cabinetId, object regionResearchId, object fileName, object cabinetName, object researchName)
        {
            this.Id = int.Parse(id.ToString());
            this.CabinetId = int.Parse(cabinetId.ToString());
            this.RegionResearchId = int.Parse(regionResearchId.ToString());
            this.FileName = fileName.ToString();
            this.CabinetName = cabinetName.ToString();
            this.ResearchName = researchName.ToString();
        }

        /// <summary>
        /// -1 is the value the query treats as every cabinet.
        /// </summary>
        internal static List<Templates> ListAll()
        {
            return ListAll(-1);
        }

        /// <summary>
        /// The templates of one cabinet, or of all of them when cabinetId is -1.
        /// </summary>
        internal static List<Templates> ListAll(int cabinetId)
        {
            List<Templates> templates = new List<Templates>();
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        // One statement serves both cases. With cabinetId 5 the first test is
                        // false, so only rows of cabinet 5 pass; with -1 it is true for every row.
                        // Rows sort by cabinet name, then by region name.
                        command.CommandText = Select + "where @cabinetId = -1 or t.CabinetId = @cabinetId order by c.NameCabinet, r.Name";
                        command.Parameters.AddWithValue("@cabinetId", cabinetId);
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            templates.Add(new Templates(reader["Id"], reader["CabinetId"], reader["RegionResearchId"], reader["FileName"], reader["NameCabinet"], reader["ResearchName"]));
                        }
                        // The reader is closed before the connection it reads from.
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return templates;
        }

        /// <summary>
        /// Returns null when no template has this id or when the query fails.
        /// </summary>
        internal static Templates Retrieve(int templateId)
        {
            Templates template = null;
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        command.CommandText = Select + "where t.Id = @id";
                        command.Parameters.AddWithValue("@id", templateId);
                        SQLiteDataReader reader = command.ExecuteReader();
                        // The loop keeps the last row read; when no row matches it never runs and
                        // template stays null.
                        while (reader.Read())
                        {
                            template = new Templates(reader["Id"], reader["CabinetId"], reader["RegionResearchId"], reader["FileName"], reader["NameCabinet"], reader["ResearchName"]);
                        }
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return template;
        }
    }
}
