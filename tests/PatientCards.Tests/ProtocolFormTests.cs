/*
 * Exercises the protocol forms, covering creating, editing, the template editor and the default
 * settings, against a database that Seed fills with one patient, one doctor, two cabinets, one
 * region and one template bound to the first cabinet. C finds a control by name anywhere in a
 * form's control tree and Click presses a button. Dialogs and message boxes are observed, and
 * answered where needed, through Dialogs.Run. The constructor flag selects demo mode, which the
 * template editor test shows refusing deletion with the Demo message. Settings.Default is changed
 * in one test and restored afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PatientCards.Forms;
using PatientCards.Lib;
using PatientCards.Properties;
using Xunit;

namespace PatientCards.Tests
{
    public class ProtocolFormTests
    {
        const string Demo = "В ознакомительной версии эта функция не доступна!";

        /// <summary>
        /// Controls.Find with true searches nested containers too. Indexing [0] throws when no
        /// control has that name, so a renamed control fails the test.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Click(Form f, string name)
        {
            C<Button>(f, name).PerformClick();
        }

        /// <summary>
        /// A fresh cards.db with a patient, a doctor, two cabinets (the first with a template) and a region.
        /// </summary>
        static string Seed()
        {
            string dir = TestDb.Fresh();
            Query.QueryExcecute("insert into Patients (Surname, Name, Patronymic, Sex, BirthDay) values ('петров', 'пётр', 'петрович', 'Муж', '1980-01-02');" +
                "insert into Doctors (Surname, Name, Patronymic) values ('врачев', 'иван', 'иванович');" +
                "insert into Cabinets (NameCabinet) values ('Рентген'), ('УЗИ');" +
                "insert into RegionResearch (Name) values ('Грудная клетка');" +
                "insert into Templates (CabinetId, RegionResearchId, FileName) values (1, 1, 'chest.docx')");
            return dir;
        }

        [Fact]
        public void CreateProtocolAddsAPatientThroughPlusAndInsertsTheProtocol()
        {
            Seed();
            var f = new createProtocol(true);
            f.Show();
            // The plus button opens the add-patient dialog. The callback fills and submits it and
            // returns the dialog's own result, after which the new patient is the selected item in
            // cbPatient.
            var seen = Dialogs.Run(() => Click(f, "btnAddPatient"), d =>
            {
                C<TextBox>(d, "tbxSurname").Text = "Сидоров";
                C<TextBox>(d, "tbxName").Text = "Сидор";
                C<TextBox>(d, "tbxPatronymic").Text = "Сидорович";
                C<ComboBox>(d, "cbSex").SelectedIndex = 0;
                Click(d, "btnAdd");
                return d.DialogResult;
            });
            Assert.Equal(new[] { "Добавление пациента" }, seen);
            Assert.Equal("Сидоров Сидор Сидорович", ((Patients)C<ComboBox>(f, "cbPatient").SelectedItem).FIO);
            // The time has 45 seconds, yet the later query matches 10:30:00, so the form stores
            // the date with seconds dropped.
            C<DateTimePicker>(f, "dtpDateResearch").Value = new DateTime(2024, 5, 6, 10, 30, 45);
            // The padded number is saved trimmed as "17".
            C<TextBox>(f, "tbxNumberResearch").Text = " 17 ";
            C<ComboBox>(f, "cbStatus").SelectedIndex = 1;
            C<ComboBox>(f, "cbCabinet").SelectedIndex = 0;
            C<ComboBox>(f, "cbTemplate").SelectedIndex = 0;
            // Doctor index 0 ends up as DoctorId -1, and index 1 is the seeded doctor in the other
            // tests. So the first entry stands for no doctor.
            C<ComboBox>(f, "cbDoctor").SelectedIndex = 0;
            C<TextBox>(f, "tbxTextProtocol").Text = "Лёгкие\r\nбез особенностей";
            Click(f, "btnSave");

            Assert.Equal(DialogResult.OK, f.DialogResult);
            Protocols p = Assert.Single(Protocols.ListAll("DateResearch = '2024-05-06 10:30:00'"));
            Assert.Equal(p.Id, Assert.Single(Protocols.ListAll("")).Id);
            // TemplateId is 1 because the first cabinet owns the only template. No stationary
            // department was picked, so that id is -1 too.
            Assert.Equal(new object[] { "Сидоров Сидор Сидорович", "17", "Стационарный", "Рентген", 1, -1, -1, "Лёгкие\r\nбез особенностей" },
                new object[] { p.PatientFIO, p.NumberResearch, p.Status, p.CabinetName, p.TemplateId, p.DoctorId, p.StacionarDepartmentId, p.TextProtocol });
        }

        [Fact]
        public void CreateProtocolRefusesMissingPatientNumberOrTemplate()
        {
            Seed();
            var f = new createProtocol(true);
            f.Show();
            var seen = Dialogs.Run(() => Click(f, "btnSave"));
            C<ComboBox>(f, "cbPatient").SelectedIndex = 0;
            seen.AddRange(Dialogs.Run(() => Click(f, "btnSave")));
            C<TextBox>(f, "tbxNumberResearch").Text = "5";
            C<ComboBox>(f, "cbCabinet").SelectedIndex = 1;
            // Each save stops at the first missing field: patient, then number, then template. The
            // second cabinet has no template, so cbTemplate stays empty and nothing is inserted.
            seen.AddRange(Dialogs.Run(() => Click(f, "btnSave")));

            Assert.Equal(new[] { "Вы не выбрали пациента!", "Поле 'Номер исследования' не должно быть пустым!", "Вы не выбрали шаблон!" }, seen);
            Assert.Empty(C<ComboBox>(f, "cbTemplate").Items);
            Assert.Equal(0, Query.GetCountRecords("Protocols"));
        }

        [Fact]
        public void EditSelectedProtocolShowsTheProtocolAndUpdatesIt()
        {
            Seed();
            Query.QueryExcecute("insert into Protocols (PatientId, DateResearch, NumberResearch, Status, CabinetId, TemplateId, TextConclusion) " +
                "values (1, '2024-05-06 10:30:00', '17', 'Амбулаторный', 1, 1, 'Норма')");
            var f = new editSelectedProtocol(Protocols.ListAll("")[0]);
            f.Show();
            Assert.Equal("17", C<TextBox>(f, "tbxNumberResearch").Text);
            Assert.Equal("Амбулаторный", C<ComboBox>(f, "cbStatus").Text);
            // The template box shows the region name of the protocol's template.
            Assert.Equal("Грудная клетка", C<ComboBox>(f, "cbTemplate").Text);
            C<TextBox>(f, "tbxNumberResearch").Text = "18";
            C<ComboBox>(f, "cbDoctor").SelectedIndex = 1;
            Click(f, "btnSave");

            Assert.Equal(DialogResult.OK, f.DialogResult);
            Protocols p = Assert.Single(Protocols.ListAll("DateResearch = '2024-05-06 10:30:00'"));
            Assert.Equal(new object[] { "18", "Врачев Иван Иванович", "Петров Пётр Петрович", 1, "Норма" },
                new object[] { p.NumberResearch, p.DoctorFIO, p.PatientFIO, p.TemplateId, p.TextConclusion });
        }

        [Fact]
        public void EditorProtocolsCopiesTheChosenFileIntoШаблоныAndAddsTheTemplate()
        {
            string dir = Seed();
            // A uniquely named file in the temp folder lets the test find its copy under Шаблоны
            // in the test folder.
            string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".docx");
            File.WriteAllBytes(source, new byte[] { 1, 2, 3 });
            var f = new editorProtocols(true);
            f.Show();
            C<ComboBox>(f, "cbCabinet").SelectedIndex = 1;
            C<ComboBox>(f, "cbRegionResearch").SelectedIndex = 0;
            C<TextBox>(f, "tbxFile").Text = source;
            Click(f, "btnAdd");

            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, "Шаблоны", Path.GetFileName(source))));
            Assert.Equal(2, C<DataGridView>(f, "dgvTemplates").Rows.Count);
            // The new template gets Id 2 after the seeded one and keeps only the file name, not
            // the source path.
            Templates t = Templates.Retrieve(2);
            Assert.Equal(new[] { "УЗИ", "Грудная клетка", Path.GetFileName(source) }, new[] { t.CabinetName, t.ResearchName, t.FileName });
        }

        [Fact]
        public void EditorProtocolsDeletesAfterYesAndIsBlockedInDemo()
        {
            Seed();
            var demo = new editorProtocols(true);
            demo.Show();
            // The demo form refuses deletion outright, and the template stays.
            Assert.Equal(new[] { Demo }, Dialogs.Run(() => Click(demo, "btnDelete")));
            Assert.Equal(1, Query.GetCountRecords("Templates"));

            var f = new editorProtocols(false);
            f.Show();
            // The confirmation names the template's region and cabinet; answering Yes removes the
            // row and empties the grid.
            var seen = Dialogs.Run(() => Click(f, "btnDelete"), d => DialogResult.Yes);
            Assert.Equal(new[] { "Вы уверены, что хотите удалить шаблон 'Грудная клетка' кабинета 'Рентген'?" }, seen);
            Assert.Equal(0, Query.GetCountRecords("Templates"));
            Assert.Equal(0, C<DataGridView>(f, "dgvTemplates").Rows.Count);
        }

        [Fact]
        public void SettingsSaveTheDefaultsThatCreateProtocolPreselects()
        {
            Seed();
            try
            {
                var f = new fSettings();
                f.Show();
                C<ComboBox>(f, "cbDoctor").SelectedIndex = 1;
                C<ComboBox>(f, "cbCabinet").SelectedIndex = 2;
                Click(f, "btnSave");
                // Reload re-reads the stored settings, proving btnSave persisted them rather than
                // only setting them in memory.
                Settings.Default.Reload();
                // Index 1 and index 2 map to ids 1 and 2, so both settings lists start with one
                // extra entry. createProtocol then preselects these defaults.
                Assert.Equal(new[] { 1, 2 }, new[] { Settings.Default.DefaultDoctorId, Settings.Default.DefaultCabinetId });

                var p = new createProtocol(true);
                p.Show();
                Assert.Equal("Врачев Иван Иванович", C<ComboBox>(p, "cbDoctor").Text);
                Assert.Equal("УЗИ", C<ComboBox>(p, "cbCabinet").Text);
            }
            finally
            {
                // Settings.Default saves to user-scoped storage that outlives the test, so both
                // defaults are reset to -1 and saved even when an assertion fails.
                Settings.Default.DefaultDoctorId = -1;
                Settings.Default.DefaultCabinetId = -1;
                Settings.Default.Save();
            }
        }
    }
}
