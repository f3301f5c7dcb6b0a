/*
 * Gathers a protocol's fields from lists and text boxes and writes one Protocols row. It inserts
 * when no protocol was given and updates that protocol's row by Id otherwise. Each list is bound
 * to records with Id as its value; the optional lists get a blank first entry that is saved as
 * NULL. Choosing a cabinet rebinds the template list to that cabinet's templates. Saving checks
 * the patient, research number and template, then pairs Columns with the values by position and
 * closes with OK unless the query returns -1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PatientCards.Lib;
using PatientCards.Properties;

namespace PatientCards.Forms
{
    /// <summary>
    /// Adds a protocol; given a stored protocol (editSelectedProtocol) it shows it and saves changes to it.
    /// </summary>
    public partial class createProtocol : Form
    {
        /// <summary>
        /// The order must match the values array in btnSave_Click index by index. Each name serves
        /// as both the column name and the parameter name, in the insert and the update alike.
        /// </summary>
        static readonly string[] Columns = { "PatientId", "DateResearch", "NumberResearch", "Status", "Direction",
            "NumberHistory", "CabinetId", "StacionarDepartmentId", "DoctorId", "RLaborantId", "DepartmentId", "Room",
            "TherapistFIO", "PhoneDoctor", "TemplateId", "TextProtocol", "TextConclusion" };

        /// <summary>
        /// The protocol being edited; null while a new one is made.
        /// </summary>
        readonly Protocols protocol;

        /// <summary>
        /// demo blocks nothing here: adding stays open in the limited version.
        /// </summary>
        public createProtocol(bool demo)
        {
            InitializeComponent();
            // The default cabinet and doctor come from settings, and -1 leaves the patient list
            // with nothing chosen. Binding cbCabinet here also fills cbTemplate through its
            // SelectedIndexChanged handler.
            FillLists(-1, Settings.Default.DefaultCabinetId, -1, Settings.Default.DefaultDoctorId, -1, -1);
        }

        protected createProtocol(Protocols protocol)
        {
            InitializeComponent();
            this.protocol = protocol;
            this.Text = "Редактирование протокола";
            btnSave.Text = "Сохранить";
            FillLists(protocol.PatientId, protocol.CabinetId, protocol.StacionarDepartmentId, protocol.DoctorId,
                protocol.RLaborantId, protocol.DepartmentId);
            // This must come after FillLists, because binding cbCabinet rebinds cbTemplate with
            // nothing selected.
            cbTemplate.SelectedValue = protocol.TemplateId;
            dtpDateResearch.Value = protocol.DateResearch;
            tbxNumberResearch.Text = protocol.NumberResearch;
            // A Status text not among the items gives IndexOf -1, so nothing is selected and an
            // empty Status is saved.
            cbStatus.SelectedIndex = cbStatus.Items.IndexOf(protocol.Status);
            tbxDirection.Text = protocol.Direction;
            tbxNumberHistory.Text = protocol.NumberHistory;
            tbxRoom.Text = protocol.Room;
            tbxTherapistFIO.Text = protocol.TherapistFIO;
            tbxPhoneDoctor.Text = protocol.PhoneDoctor;
            tbxTextProtocol.Text = protocol.TextProtocol;
            tbxTextConclusion.Text = protocol.TextConclusion;
        }

        /// <summary>
        /// The optional lists start with an empty choice (Id -1), saved as NULL.
        /// </summary>
        void FillLists(int patientId, int cabinetId, int stacionarDepartmentId, int doctorId, int rLaborantId, int departmentId)
        {
            Bind(cbPatient, Patients.ListAll(), "FIO", patientId);
            Bind(cbCabinet, Cabinet.ListAll(), "NameCabinet", cabinetId);
            Bind(cbStacionarDepartment, WithEmpty(StacionarDepartments.ListAll()), "Name", stacionarDepartmentId);
            Bind(cbDoctor, WithEmpty(Doctors.ListAll()), "FIO", doctorId);
            Bind(cbRLaborant, WithEmpty(RLaborants.ListAll()), "FIO", rLaborantId);
            Bind(cbDepartment, WithEmpty(Departments.ListAll()), "Name", departmentId);
        }

        /// <summary>
        /// Shows the rows of list by their display property and selects the one whose Id is id;
        /// none is selected when no row has it.
        /// </summary>
        internal static void Bind(ComboBox cb, IList list, string display, int id)
        {
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them at
            // once.
            cb.DisplayMember = display;
            cb.ValueMember = "Id";
            cb.DataSource = list;
            cb.SelectedValue = id;
        }

        internal static List<T> WithEmpty<T>(List<T> list) where T : new()
        {
            // The list is changed in place: the blank new T() goes to the front, and the same list
            // is returned.
            list.Insert(0, new T());
            return list;
        }

        internal static int SelectedId(ComboBox cb)
        {
            // Nothing selected gives -1, and the cast expects the Id values to be int.
            return cb.SelectedValue == null ? -1 : (int)cb.SelectedValue;
        }

        internal static bool Refused(bool missing, string message)
        {
            if (missing)
                MessageBox.Show(message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Returning missing lets the checks chain with ||, so only the first failing check
            // shows its message.
            return missing;
        }

        static object IdOrNull(ComboBox cb)
        {
            int id = SelectedId(cb);
            // The blank entry gives -1, which becomes DBNull so the column is stored as NULL. The
            // patient, cabinet and template use SelectedId directly instead.
            return id == -1 ? (object)DBNull.Value : id;
        }

        private void cbCabinet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a cabinet there are no templates to choose from.
            Bind(cbTemplate, cbCabinet.SelectedIndex == -1 ? new List<Templates>() : Templates.ListAll(SelectedId(cbCabinet)),
                "ResearchName", -1);
        }

        private void btnAddPatient_Click(object sender, EventArgs e)
        {
            addPatients f = new addPatients();
            if (f.ShowDialog() == DialogResult.OK)
            {
                List<Patients> patients = Patients.ListAll();
                // The whole list is reloaded, and the patient with the largest Id is selected as
                // the one just added.
                Bind(cbPatient, patients, "FIO", patients.Max(p => p.Id));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Refused(cbPatient.SelectedIndex == -1, "Вы не выбрали пациента!") ||
                Refused(tbxNumberResearch.Text.Trim() == String.Empty, "Поле 'Номер исследования' не должно быть пустым!") ||
                Refused(cbTemplate.SelectedIndex == -1, "Вы не выбрали шаблон!"))
                return;

            // FormMain's filter compares DateResearch as this text.
            object[] values = { SelectedId(cbPatient), dtpDateResearch.Value.ToString("yyyy-MM-dd HH:mm:00", CultureInfo.InvariantCulture),
                tbxNumberResearch.Text.Trim(), cbStatus.Text, tbxDirection.Text.Trim(), tbxNumberHistory.Text.Trim(),
                SelectedId(cbCabinet), IdOrNull(cbStacionarDepartment), IdOrNull(cbDoctor), IdOrNull(cbRLaborant),
                IdOrNull(cbDepartment), tbxRoom.Text.Trim(), tbxTherapistFIO.Text.Trim(), tbxPhoneDoctor.Text.Trim(),
                SelectedId(cbTemplate), tbxTextProtocol.Text, tbxTextConclusion.Text };
            // For example, index 0 pairs PatientId with SelectedId(cbPatient).
            List<ParameterQuery> p = Columns.Select((c, i) => new ParameterQuery { Name = c, Value = values[i] }).ToList();
            int result;
            if (protocol == null)
            {
                // This builds "insert into Protocols (PatientId, DateResearch, …) values
                // (@PatientId, @DateResearch, …)".
                result = Query.InsertQuery("insert into Protocols (" + string.Join(", ", Columns) + ") values (@" +
                    string.Join(", @", Columns) + ")", p);
            }
            else
            {
                // The Id parameter exists only for the update, and it matches the where clause.
                p.Add(new ParameterQuery { Name = "Id", Value = protocol.Id });
                result = Query.QueryExcecute("update Protocols set " + string.Join(", ", Columns.Select(c => c + " = @" + c)) +
                    " where Id = @Id", p);
            }
            // A result of -1 keeps the form open, so the entries stay and saving can be tried
            // again.
            if (result != -1)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
