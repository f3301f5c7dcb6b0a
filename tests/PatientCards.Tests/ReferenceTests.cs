/*
 * Exercises the reference-list forms for patients, doctors, X-ray laborants, cabinets and the
 * plain name lists through their add, edit, delete, search and close buttons. Fill writes into a
 * form's private list of input boxes in order, Search types into the search box, and Grid joins
 * each grid row's cells with "|". Db reads the first column of any SQL straight from the database,
 * bypassing the form. Comparing Grid with Db shows person names stored trimmed and lower-cased but
 * listed capitalised and in alphabetical order. Click gives every window it raises the same
 * answer.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using PatientCards.Forms;
using PatientCards.Lib;
using Xunit;

namespace PatientCards.Tests
{
    public class ReferenceTests
    {
        const string DemoMessage = "В ознакомительной версии эта функция не доступна!";
        /// <summary>
        /// Joins the three name parts in insert order, so the stored lower-case form can be
        /// compared directly.
        /// </summary>
        const string Doctors = "select Surname || ' ' || Name || ' ' || Patronymic from Doctors order by Id";

        static T Shown<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        static List<string> Click(Form f, string button, DialogResult answer = DialogResult.OK)
        {
            return Dialogs.Run(() => Fields.Get<Button>(f, button).PerformClick(), d => answer);
        }

        /// <summary>
        /// Only the first values.Length boxes are written and the rest keep their text, so Fill(f,
        /// "Сидоров") changes just the surname.
        /// </summary>
        static void Fill(Form f, params string[] values)
        {
            List<TextBox> boxes = Fields.Get<List<TextBox>>(f, "boxes");
            for (int i = 0; i < values.Length; i++) boxes[i].Text = values[i];
        }

        static void Search(Form f, string text)
        {
            Fields.Get<TextBox>(f, "tbxSearch").Text = text;
        }

        static List<string> Grid(Form f)
        {
            return Fields.Get<DataGridView>(f, "grid").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
        }

        static List<string> Db(string sql)
        {
            List<string> rows = new List<string>();
            // Each call opens its own connection and closes it on leaving the using, so the read
            // sees what the form has committed.
            using (SQLiteConnection c = new SQLiteConnection(Definitions.ConnectionString))
            {
                c.Open();
                using (SQLiteDataReader r = new SQLiteCommand(sql, c).ExecuteReader())
                    while (r.Read()) rows.Add(r.GetValue(0).ToString());
            }
            return rows;
        }

        [Fact]
        public void PatientsAreListedSearchedAndAddedThroughAddPatients()
        {
            TestDb.Fresh();
            Query.QueryExcecute("insert into Patients (Surname, Name, Patronymic, Sex, BirthDay) values ('петров', 'петр', 'петрович', 'Муж', '1980-05-01')");
            using (referencePatients f = Shown(new referencePatients()))
            {
                // The stored birth date 1980-05-01 is shown as dd.MM.yyyy.
                Assert.Equal(new[] { "Петров Петр Петрович|Муж|01.05.1980" }, Grid(f));
                List<string> seen = Dialogs.Run(() => Fields.Get<Button>(f, "btnAdd").PerformClick(), d =>
                {
                    Fields.Get<TextBox>(d, "tbxSurname").Text = "Иванова";
                    Fields.Get<TextBox>(d, "tbxName").Text = "Анна";
                    Fields.Get<TextBox>(d, "tbxPatronymic").Text = "Сергеевна";
                    Fields.Get<ComboBox>(d, "cbSex").SelectedIndex = 1;
                    Fields.Get<DateTimePicker>(d, "dtpBirthDay").Value = new DateTime(1990, 2, 3);
                    Fields.Get<Button>(d, "btnAdd").PerformClick();
                    return d.DialogResult;
                });
                Assert.Equal(new[] { "Добавление пациента" }, seen);
                Assert.Equal(new[] { "Иванова Анна Сергеевна|Жен|03.02.1990", "Петров Петр Петрович|Муж|01.05.1980" }, Grid(f));
                // The search filters as the text changes and ignores case, matching part of the
                // name.
                Search(f, "ИВАН");
                Assert.Equal(new[] { "Иванова Анна Сергеевна|Жен|03.02.1990" }, Grid(f));
                Fields.Get<Button>(f, "btnClose").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void DoctorsAreAddedSearchedEditedAndDeletedAfterConfirmation()
        {
            TestDb.Fresh();
            using (referenceDoctors f = Shown(new referenceDoctors(false)))
            {
                Fill(f, " Петров ", "Петр", "Петрович");
                Click(f, "btnAdd");
                Fill(f, "Иванов", "Иван", "Иванович");
                Click(f, "btnAdd");
                Assert.Equal(new[] { "петров петр петрович", "иванов иван иванович" }, Db(Doctors));
                Assert.Equal(new[] { "Иванов Иван Иванович", "Петров Петр Петрович" }, Grid(f));
                Search(f, "ПЕТ");
                Assert.Equal(new[] { "Петров Петр Петрович" }, Grid(f));
                // "Петр Петрович" appears after the edit although the boxes last held the second
                // doctor's name parts. So selecting the only row left by the search loaded its
                // values into the boxes, and only the surname was replaced.
                Fill(f, "Сидоров");
                Click(f, "btnEdit");
                Search(f, "");
                Assert.Equal(new[] { "Иванов Иван Иванович", "Сидоров Петр Петрович" }, Grid(f));
                // With the search cleared, the first listed row is the one offered for deletion;
                // No keeps both rows and Yes then removes it.
                Assert.Equal(new[] { "Вы уверены, что хотите удалить запись 'Иванов Иван Иванович'?" }, Click(f, "btnDelete", DialogResult.No));
                Assert.Equal(2, Grid(f).Count);
                Click(f, "btnDelete", DialogResult.Yes);
                Assert.Equal(new[] { "сидоров петр петрович" }, Db(Doctors));
                Assert.Equal(new[] { "Сидоров Петр Петрович" }, Grid(f));
                Fields.Get<Button>(f, "btnClose").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void RLaborantsAreKeptInTheirOwnTable()
        {
            TestDb.Fresh();
            using (referenceRLaborants f = Shown(new referenceRLaborants(false)))
            {
                Fill(f, "Смирнова", "Анна", "Павловна");
                Click(f, "btnAdd");
                Fill(f, "Кузнецова", "Ольга", "Ивановна");
                Click(f, "btnAdd");
                Search(f, "смир");
                Fill(f, "Смирнова", "Анна", "Петровна");
                Click(f, "btnEdit");
                Assert.Equal(new[] { "Смирнова Анна Петровна" }, Grid(f));
                Search(f, "куз");
                Click(f, "btnDelete", DialogResult.Yes);
                // The remaining laborant is in RLaborants while Doctors stays empty, so this form
                // writes a table of its own.
                Assert.Equal(new[] { "смирнова" }, Db("select Surname from RLaborants"));
                Assert.Empty(Db(Doctors));
            }
        }

        [Fact]
        public void CabinetNamesAreAddedEditedAndDeletedAsTyped()
        {
            TestDb.Fresh();
            using (referenceCabinets f = Shown(new referenceCabinets(false)))
            {
                // A cabinet name is trimmed but keeps its case, unlike person names.
                Fill(f, " Кабинет КТ ");
                Click(f, "btnAdd");
                Fill(f, "Рентген 1");
                Click(f, "btnAdd");
                Assert.Equal(new[] { "Кабинет КТ", "Рентген 1" }, Grid(f));
                // The edit and the following delete act on the first row, selected after the adds.
                Fill(f, "Кабинет МРТ");
                Click(f, "btnEdit");
                Assert.Equal(new[] { "Кабинет МРТ", "Рентген 1" }, Db("select NameCabinet from Cabinets order by Id"));
                Click(f, "btnDelete", DialogResult.Yes);
                Assert.Equal(new[] { "Рентген 1" }, Db("select NameCabinet from Cabinets"));
                Fields.Get<Button>(f, "btnClose").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void EachOtherNameListWritesItsOwnTable()
        {
            TestDb.Fresh();
            foreach (Form f in new Form[] { new referenceRegionResearch(false), new referenceDepartments(false), new referenceStacionarDepartments(false) })
            {
                using (Shown(f))
                {
                    // Each form's title is typed as its entry, so the three tables can be told
                    // apart by content.
                    Fill(f, f.Text);
                    Click(f, "btnAdd");
                }
            }
            Assert.Equal(new[] { "Области исследования" }, Db("select Name from RegionResearch"));
            Assert.Equal(new[] { "Отделения, где проводятся исследования" }, Db("select Name from Departments"));
            Assert.Equal(new[] { "Отделения стационара" }, Db("select Name from StacionarDepartments"));
        }

        [Fact]
        public void DemoBlocksEditAndDeleteButNotAdd()
        {
            TestDb.Fresh();
            using (referenceDoctors f = Shown(new referenceDoctors(true)))
            {
                // In demo mode adding raises no window, while edit and delete each show the demo
                // message. The stored row stays unchanged even after Yes.
                Fill(f, "Петров", "Петр", "Петрович");
                Assert.Empty(Click(f, "btnAdd"));
                Fill(f, "Сидоров");
                Assert.Equal(new[] { DemoMessage }, Click(f, "btnEdit"));
                Assert.Equal(new[] { DemoMessage }, Click(f, "btnDelete", DialogResult.Yes));
                Assert.Equal(new[] { "петров петр петрович" }, Db(Doctors));
            }
        }

        [Fact]
        public void EmptyFieldsAreRefusedAndNothingChanges()
        {
            TestDb.Fresh();
            using (referenceCabinets f = Shown(new referenceCabinets(false)))
            using (referenceDoctors d = Shown(new referenceDoctors(false)))
            {
                // Whitespace-only input counts as empty, and the refusal names the field; for
                // doctors the blank patronymic is named.
                Fill(f, "  ");
                Assert.Equal(new[] { "Поле 'Название' не должно быть пустым!" }, Click(f, "btnAdd"));
                Fill(d, "Петров", "Петр", " ");
                Assert.Equal(new[] { "Поле 'Отчество' не должно быть пустым!" }, Click(d, "btnAdd"));
                Assert.Equal(0, Query.GetCountRecords("Cabinets") + Query.GetCountRecords("Doctors"));
                Fields.Get<Button>(f, "btnClose").PerformClick();
                // Here nothing was saved and closing does not give OK, whereas in the tests above,
                // after records were saved, it did.
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
        }
    }
}
