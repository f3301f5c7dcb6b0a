/*
 * Defines the concrete reference lists, each a referenceList subclass that only picks the window
 * title, the demo flag, the table and the row loader. The patient, doctor and R-laborant lists use
 * the people constructor, which adds a search box. The cabinet, region and department lists use
 * the single-name constructor. Only the patient list replaces the way rows are added.
 */
using System.Windows.Forms;
using PatientCards.Lib;

namespace PatientCards.Forms
{
    /// <summary>
    /// Patients are added through addPatients only; nothing here changes or deletes them.
    /// </summary>
    public class referencePatients : referenceList
    {
        /// <summary>
        /// With demo false and editable false there are no boxes, so Edit and Delete are hidden and
        /// rows can only be added through Add below.
        /// </summary>
        public referencePatients() : base("Пациенты", false, "Patients", false, Patients.ListAll)
        {
            AddColumn("Sex", "Пол");
            AddColumn("BirthDayString", "Дата рождения");
        }

        /// <summary>
        /// Returns true only when the dialog ends with OK, so Done then marks the list changed and
        /// reloads the grid.
        /// </summary>
        protected override bool Add()
        {
            using (addPatients f = new addPatients())
                return f.ShowDialog() == DialogResult.OK;
        }
    }

    public class referenceDoctors : referenceList
    {
        /// <summary>
        /// With editable true the form edits Surname, Name and Patronymic, which are stored lower
        /// case.
        /// </summary>
        public referenceDoctors(bool demo) : base("Врачи", demo, "Doctors", true, Doctors.ListAll) { }
    }

    public class referenceRLaborants : referenceList
    {
        public referenceRLaborants(bool demo) : base("Рентген-лаборанты", demo, "RLaborants", true, RLaborants.ListAll) { }
    }

    public class referenceCabinets : referenceList
    {
        /// <summary>
        /// The cabinet name lives in a column named NameCabinet, so that name is both the SQL
        /// column and the property read back from each row.
        /// </summary>
        public referenceCabinets(bool demo) : base("Кабинеты", demo, "Cabinets", "NameCabinet", Cabinet.ListAll) { }
    }

    public class referenceRegionResearch : referenceList
    {
        public referenceRegionResearch(bool demo) : base("Области исследования", demo, "RegionResearch", "Name", RegionResearch.ListAll) { }
    }

    public class referenceDepartments : referenceList
    {
        public referenceDepartments(bool demo) : base("Отделения, где проводятся исследования", demo, "Departments", "Name", Departments.ListAll) { }
    }

    public class referenceStacionarDepartments : referenceList
    {
        public referenceStacionarDepartments(bool demo) : base("Отделения стационара", demo, "StacionarDepartments", "Name", StacionarDepartments.ListAll) { }
    }
}
