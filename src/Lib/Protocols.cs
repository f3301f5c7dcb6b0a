/*
 * Reads protocols with one query that left-joins each referenced table, so a protocol is listed
 * even when its patient, cabinet, department, doctor or R-laborant row is missing. ListAll wraps
 * the join in a subquery, so the caller's filter and the ordering can use the joined and aliased
 * column names. Each reader row becomes one object through the constructor, where ToId maps NULL
 * ids to -1 and FIO builds the doctor and R-laborant names.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    /// <summary>
    /// A Protocols row with the names of the patient, cabinet, departments, doctor and R-laborant
    /// it points to; an id that points nowhere is -1 and its name is empty.
    /// </summary>
    public class Protocols
    {
        public int Id { get; set; }
        public int PatientId { get; set; }
        /// <summary>
        /// An empty Patients object when the join found no patient surname, so the name properties
        /// never see null.
        /// </summary>
        public Patients Patient { get; set; }
        public DateTime DateResearch { get; set; }
        public string NumberResearch { get; set; }
        public string Status { get; set; }
        public string Direction { get; set; }
        public string NumberHistory { get; set; }
        public int CabinetId { get; set; }
        public string CabinetName { get; set; }
        public int StacionarDepartmentId { get; set; }
        public string StacionarDepartmentName { get; set; }
        public int DoctorId { get; set; }
        public string DoctorFIO { get; set; }
        public int RLaborantId { get; set; }
        public string RLaborantFIO { get; set; }
        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string Room { get; set; }
        public string TherapistFIO { get; set; }
        public string PhoneDoctor { get; set; }
        public int TemplateId { get; set; }
        public string TextProtocol { get; set; }
        public string TextConclusion { get; set; }

        public string DateResearchString
        {
            get { return this.DateResearch.ToString("dd.MM.yyyy HH:mm"); }
        }
        public string PatientFIO
        {
            // For an unmatched patient this gives two spaces.
            get { return this.Patient.FIO; }
        }
        public string PatientBirthDay
        {
            get { return this.Patient.BirthDayString; }
        }

        public Protocols(SQLiteDataReader reader)
        {
            this.Id = int.Parse(reader["Id"].ToString());
            this.PatientId = ToId(reader["PatientId"]);
            // A NULL Surname means the left join found no patient row; the empty object then has
            // Id -1 even when PatientId is set.
            this.Patient = reader["Surname"] == DBNull.Value ? new Patients() :
                new Patients(reader["PatientId"], reader["Surname"], reader["Name"], reader["Patronymic"], reader["Sex"], reader["BirthDay"]);
            this.DateResearch = Convert.ToDateTime(reader["DateResearch"]);
            this.NumberResearch = reader["NumberResearch"].ToString();
            this.Status = reader["Status"].ToString();
            this.Direction = reader["Direction"].ToString();
            this.NumberHistory = reader["NumberHistory"].ToString();
            this.CabinetId = ToId(reader["CabinetId"]);
            // A missing cabinet reads as DBNull, whose ToString is empty, so the name is "".
            this.CabinetName = reader["NameCabinet"].ToString();
            this.StacionarDepartmentId = ToId(reader["StacionarDepartmentId"]);
            this.StacionarDepartmentName = reader["StacionarDepartmentName"].ToString();
            this.DoctorId = ToId(reader["DoctorId"]);
            // The doctor's columns are read under their aliases, because Surname, Name and
            // Patronymic already hold the patient's.
            this.DoctorFIO = FIO(reader["DoctorSurname"], reader["DoctorName"], reader["DoctorPatronymic"]);
            this.RLaborantId = ToId(reader["RLaborantId"]);
            this.RLaborantFIO = FIO(reader["RLaborantSurname"], reader["RLaborantName"], reader["RLaborantPatronymic"]);
            this.DepartmentId = ToId(reader["DepartmentId"]);
            this.DepartmentName = reader["DepartmentName"].ToString();
            this.Room = reader["Room"].ToString();
            this.TherapistFIO = reader["TherapistFIO"].ToString();
            this.PhoneDoctor = reader["PhoneDoctor"].ToString();
            this.TemplateId = ToId(reader["TemplateId"]);
            this.TextProtocol = reader["TextProtocol"].ToString();
            this.TextConclusion = reader["TextConclusion"].ToString();
        }

        static int ToId(object id)
        {
            // Convert.ToInt32 accepts the 64-bit integers SQLite returns; NULL becomes -1.
            return id == DBNull.Value ? -1 : Convert.ToInt32(id);
        }

        internal static string FIO(object surname, object name, object patronymic)
        {
            // When all three parts are NULL, each becomes empty and Trim leaves "", not two
            // spaces.
            return (surname.ToString().FirstCharUpper() + " " + name.ToString().FirstCharUpper() + " " + patronymic.ToString().FirstCharUpper()).Trim();
        }

        /// <summary>
        /// The filter is a condition on the names of one joined row set (DateResearch,
        /// NumberResearch, the patient's Surname); an empty filter lists every protocol.
        /// </summary>
        internal static List<Protocols> ListAll(string filter)
        {
            List<Protocols> protocols = new List<Protocols>();
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        // The inner select renames the doctor, R-laborant and department columns
                        // so they do not clash with the patient's, and the outer select * exposes
                        // them to the filter.
                        command.CommandText = "select * from (select p.*, pt.Surname, pt.Name, pt.Patronymic, pt.Sex, pt.BirthDay, c.NameCabinet, " +
                            "sd.Name as StacionarDepartmentName, dp.Name as DepartmentName, " +
                            "d.Surname as DoctorSurname, d.Name as DoctorName, d.Patronymic as DoctorPatronymic, " +
                            "l.Surname as RLaborantSurname, l.Name as RLaborantName, l.Patronymic as RLaborantPatronymic " +
                            "from Protocols p left join Patients pt on pt.Id = p.PatientId left join Cabinets c on c.Id = p.CabinetId " +
                            "left join StacionarDepartments sd on sd.Id = p.StacionarDepartmentId left join Departments dp on dp.Id = p.DepartmentId " +
                            "left join Doctors d on d.Id = p.DoctorId left join RLaborants l on l.Id = p.RLaborantId)" +
                            (filter == string.Empty ? "" : " where " + filter) + " order by DateResearch";
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            protocols.Add(new Protocols(reader));
                        }
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        // The error is shown, and the protocols built before it are returned.
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return protocols;
        }
    }
}
