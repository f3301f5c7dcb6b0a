/*
 * UI tests of the main window on a fresh database. Seed fills it with two patients, a doctor, a
 * cabinet, a region, a template and three protocols, and Shown opens FormMain. Each test reaches
 * the form's private controls through Fields and its private methods through Call. Windows that a
 * click opens modally are caught and answered by Dialogs.Run, which returns their texts. The form
 * starts in demo mode, and the licensed paths are reached by setting its private field demo to
 * false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PatientCards.Lib;
using Xunit;

namespace PatientCards.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Prints onto a bitmap instead of a printer, counting the pages and whether anything was drawn.
        /// </summary>
        class PageCounter : PrintController
        {
            public int Count;
            /// <summary>
            /// Turns true at the first drawn pixel found and stays true over later pages, since the
            /// scan loops stop while it is set.
            /// </summary>
            public bool Inked;
            Bitmap page;

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                Count++;
                // A new Bitmap starts fully transparent, so any pixel with alpha above zero was
                // drawn by the page.
                page = new Bitmap(850, 1100);
                return Graphics.FromImage(page);
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                // Samples every second pixel across and down, a quarter of the page, and stops at
                // the first one drawn.
                for (int x = 0; x < page.Width && !Inked; x += 2)
                    for (int y = 0; y < page.Height && !Inked; y += 2)
                        Inked = page.GetPixel(x, y).A != 0;
            }
        }

        /// <summary>
        /// Finds a private instance method by name; args must match its parameters in number and
        /// type.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// QueryExcecute shows a failure in a message box and returns -1, so this assertion turns a
        /// failed seed statement into a test failure.
        /// </summary>
        static void Sql(string sql)
        {
            Assert.NotEqual(-1, Query.QueryExcecute(sql));
        }

        /// <summary>
        /// Two patients; protocols of this month (ivanov, number 1), of the last day of this month
        /// at 23:59:59 (petrova, number 2) and of the month before (ivanov, number 3).
        /// </summary>
        static string Seed()
        {
            string dir = TestDb.Fresh();
            DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Gives the last day of this month: for a first of 1 March, AddMonths gives 1 April
            // and AddDays(-1) gives 31 March.
            string last = first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            // Names are stored in lower case so the tests can see the capitalised form the grid
            // shows.
            Sql("insert into Patients (Surname, Name, Patronymic, Sex, BirthDay) values ('иванов', 'иван', 'иванович', 'Муж', '1970-05-02 00:00:00')");
            Sql("insert into Patients (Surname, Name, Patronymic, Sex, BirthDay) values ('петрова', 'анна', 'петровна', 'Жен', '1980-01-03 00:00:00')");
            Sql("insert into Doctors (Surname, Name, Patronymic) values ('сидоров', 'петр', 'ильич')");
            Sql("insert into Cabinets (NameCabinet) values ('Рентген 1')");
            Sql("insert into RegionResearch (Name) values ('Грудная клетка')");
            // The literal ids 1 and 2 assume that the fresh database numbers the rows above from
            // 1.
            Sql("insert into Templates (CabinetId, RegionResearchId, FileName) values (1, 1, 'chest.docx')");
            // Protocol 2 at 23:59:59 of the month's last day tests the upper end of the month
            // filter, and protocol 3 on the day before the first tests its lower end.
            Sql("insert into Protocols (PatientId, DateResearch, NumberResearch, Status, CabinetId, DoctorId, TemplateId, TextProtocol, TextConclusion) values " +
                "(1, '" + first.ToString("yyyy-MM-dd") + " 10:30:00', '1', 'Амбулаторный', 1, 1, 1, 'Легкие без очаговых теней.\r\nСердце в норме.', 'Норма'), " +
                "(2, '" + last + " 23:59:59', '2', 'Стационарный', 1, 1, 1, 'Текст', 'Заключение'), " +
                "(1, '" + first.AddDays(-1).ToString("yyyy-MM-dd") + " 09:00:00', '3', 'Амбулаторный', 1, 1, 1, 'Текст', 'Заключение')");
            return dir;
        }

        static FormMain Shown()
        {
            FormMain form = new FormMain();
            // Show, not ShowDialog, so the form loads and the test carries on with it.
            form.Show();
            return form;
        }

        static List<Protocols> Rows(FormMain form)
        {
            return ((List<Protocols>)Fields.Get<DataGridView>(form, "dgvProtocols").DataSource);
        }

        [Fact]
        public void StartShowsDemoTitleCountsAndThisMonth()
        {
            Seed();
            using (FormMain form = Shown())
            {
                // The title suffix marks the demo mode that every test starts in.
                Assert.EndsWith(" - Ознакомительная версия программы", form.Text);
                Assert.Equal("2", Fields.Get<ToolStripStatusLabel>(form, "tsslCountPatients").Text);
                Assert.Equal("3", Fields.Get<ToolStripStatusLabel>(form, "tsslCountProtocols").Text);
                Assert.Equal(1, Fields.Get<DateTimePicker>(form, "dtpFilterDateResearchBegin").Value.Day);
                // Protocol 3 is from last month, outside the filter that starts on day 1.
                Assert.Equal(new[] { "1", "2" }, Rows(form).Select(p => p.NumberResearch));
                Protocols first = Rows(form)[0];
                Assert.Equal("Иванов Иван Иванович", first.PatientFIO);
                Assert.Equal("02.05.1970", first.PatientBirthDay);
                Assert.Equal("Рентген 1", first.CabinetName);
                Assert.Equal("Сидоров Петр Ильич", first.DoctorFIO);
            }
        }

        [Fact]
        public void TopButtonsDropTheirMenusAndExitCloses()
        {
            TestDb.Fresh();
            FormMain form = Shown();
            Fields.Get<MenuButton>(form, "mbReference").PerformClick();
            // The reference button opens its context menu, which is closed before Exit so nothing
            // is left open.
            Assert.True(Fields.Get<ContextMenuStrip>(form, "cmsReference").Visible);
            Fields.Get<ContextMenuStrip>(form, "cmsReference").Close();
            Fields.Get<MenuButton>(form, "mbExit").PerformClick();
            // Exit disposes the form, which is why this test has no using block.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void FilterJoinsDateNumberAndSurname()
        {
            Seed();
            using (FormMain form = Shown())
            {
                Button apply = Fields.Get<Button>(form, "btnApplyFilter");
                Fields.Get<CheckBox>(form, "checkBoxDateResearch").Checked = false;
                apply.PerformClick();
                Assert.Equal(3, Rows(form).Count);
                Fields.Get<CheckBox>(form, "checkBoxSurnamePatient").Checked = true;
                Fields.Get<TextBox>(form, "tbxFilterSurnamePatient").Text = "Иван";
                apply.PerformClick();
                // "Иван" matches part of "Иванов" but not "Петрова", and the two rows come in date
                // order with last month's protocol first.
                Assert.Equal(new[] { "3", "1" }, Rows(form).Select(p => p.NumberResearch));
                Fields.Get<CheckBox>(form, "checkBoxNumberResearch").Checked = true;
                Fields.Get<TextBox>(form, "tbxFilterNumberResearch").Text = "3";
                apply.PerformClick();
                Assert.Equal("3", Rows(form).Single().NumberResearch);
                Fields.Get<CheckBox>(form, "checkBoxDateResearch").Checked = true;
                apply.PerformClick();
                // Turning the date filter back on leaves protocol 3, the only one numbered 3,
                // outside this month, so no row is left.
                Assert.Empty(Rows(form));
                Fields.Get<TextBox>(form, "tbxFilterNumberResearch").Text = "it's";
                Fields.Get<CheckBox>(form, "checkBoxSurnamePatient").Checked = false;
                // A quote in the number text must not break the query: applying the filter shows
                // no message box.
                Assert.Empty(Dialogs.Run(() => apply.PerformClick()));
            }
        }

        [Fact]
        public void ShortAndFullViewHideAndShowTheDetailColumns()
        {
            Seed();
            using (FormMain form = Shown())
            {
                DataGridView grid = Fields.Get<DataGridView>(form, "dgvProtocols");
                // In the short view column 4 is hidden while column 9 stays visible.
                Assert.False(grid.Columns[4].Visible);
                Assert.True(grid.Columns[9].Visible);
                Fields.Get<RadioButton>(form, "rbFullFormOutput").Checked = true;
                Assert.All(grid.Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.Visible));
                // Switching the view does not change the rows, which are still the two of this
                // month.
                Assert.Equal(2, grid.Rows.Count);
            }
        }

        [Fact]
        public void OpenBuildsTheProtocolDocumentFromItsTemplate()
        {
            string dir = Seed();
            // char(10) puts a line break in the info text, and the expected document text shows it
            // as \n.
            Sql("update MedInfo set Info = 'ГБУЗ Больница №1' || char(10) || 'тел. 123' where Id = 1");
            // {PatientString} is split over three runs to check that it is still replaced. {Logo}
            // with no logo becomes an empty paragraph, which is the "||" in the expected text.
            Docx.Make(Path.Combine(dir, "Шаблоны", "chest.docx"), new[] { "{Info}" }, new[] { "{Logo}" },
                new[] { "Кабинет: {NameCabinet}, {ResearchName}" }, new[] { "Пациент: {Pati", "entStr", "ing}, {BirthDayString}, {SexString}" },
                new[] { "№{NumberString} от {DateString}" }, new[] { "{TextProtocol}" }, new[] { "Заключение: {Conclusion}" }, new[] { "Врач: {Doctor}" });
            using (FormMain form = Shown())
            {
                // Builds the document for the selected row, protocol 1, and returns its path in
                // Temp. Backslashes are turned so the path compares the same on every system.
                string path = (string)Call(form, "CreateProtocolDocument");
                Assert.Equal(Path.Combine(dir, "Temp", "template.docx"), path.Replace('\\', '/'));
                DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                // The \r\n in protocol 1's text comes out of the document as a single line break.
                Assert.Equal("ГБУЗ Больница №1\nтел. 123||Кабинет: Рентген 1, Грудная клетка|Пациент: Иванов Иван Иванович, 02.05.1970, Муж|" +
                    "№1 от " + first.ToString("dd.MM.yyyy") + " 10:30|Легкие без очаговых теней.\nСердце в норме.|Заключение: Норма|Врач: Сидоров Петр Ильич",
                    Docx.Text(path));
            }
        }

        [Fact]
        public void OpenSaysSoWhenTheTemplateFileOrRowIsGone()
        {
            Seed();
            using (FormMain form = Shown())
            {
                ToolStripMenuItem open = Fields.Get<ToolStripMenuItem>(form, "tsmiOpenSelectedProtocol");
                // The template row exists but chest.docx was never written into Шаблоны. After the
                // rows are deleted, the message is the same.
                Assert.Equal(new[] { "Шаблон протокола не найден!" }, Dialogs.Run(() => open.PerformClick()));
                Sql("delete from Templates");
                Assert.Equal(new[] { "Шаблон протокола не найден!" }, Dialogs.Run(() => open.PerformClick()));
            }
        }

        [Fact]
        public void PrintAndDeleteAreRefusedInDemo()
        {
            Seed();
            using (FormMain form = Shown())
            {
                Assert.Equal(new[] { "В ознакомительной версии эта функция не доступна!" },
                    Dialogs.Run(() => Fields.Get<ToolStripMenuItem>(form, "tsmiPrintSelectedProtocol").PerformClick()));
                // Yes answers both the deletion question and the refusal that follows it.
                List<string> seen = Dialogs.Run(() => Fields.Get<ToolStripMenuItem>(form, "tsmiDeleteSelectedProtocol").PerformClick(), f => DialogResult.Yes);
                Assert.StartsWith("Вы уверены, что хотите удалить протокол с номером исследования №1", seen[0]);
                Assert.Equal("В ознакомительной версии эта функция не доступна!", seen[1]);
                Assert.Equal(3, Query.GetCountRecords("Protocols"));
            }
        }

        [Fact]
        public void LicensedDeleteRemovesTheProtocolAndRecounts()
        {
            Seed();
            using (FormMain form = Shown())
            {
                // Clears the private demo flag so that deletion and printing take their licensed
                // path.
                Fields.Set(form, "demo", false);
                Dialogs.Run(() => Fields.Get<ToolStripMenuItem>(form, "tsmiDeleteSelectedProtocol").PerformClick(), f => DialogResult.Yes);
                // The grid reloads without protocol 1, and the status bar count drops from 3 to 2.
                Assert.Equal("2", Rows(form).Single().NumberResearch);
                Assert.Equal("2", Fields.Get<ToolStripStatusLabel>(form, "tsslCountProtocols").Text);
            }
        }

        [Fact]
        public void LicensedPrintPutsTheDocumentTextOnPages()
        {
            string dir = Seed();
            // Eighty lines of text make the document run over more than one page.
            Docx.Make(Path.Combine(dir, "Шаблоны", "chest.docx"), Enumerable.Range(1, 80).Select(i => new[] { "Строка " + i + " {NumberString}" }).ToArray());
            using (FormMain form = Shown())
            {
                Fields.Set(form, "demo", false);
                PageCounter pages = new PageCounter();
                Dialogs.Run(() => Fields.Get<ToolStripMenuItem>(form, "tsmiPrintSelectedProtocol").PerformClick(), dialog =>
                {
                    // The modal form shown for the print dialog holds the PrintDialog in its
                    // private field owner, and its document's controller is swapped for
                    // PageCounter before OK.
                    PrintDialog print = Fields.Get<PrintDialog>(dialog, "owner");
                    print.Document.PrintController = pages;
                    return DialogResult.OK;
                });
                Assert.True(pages.Count > 1);
                Assert.True(pages.Inked);
                string file = Path.Combine(dir, "printed.ps");
                Dialogs.Run(() => Fields.Get<ToolStripMenuItem>(form, "tsmiPrintSelectedProtocol").PerformClick(), dialog =>
                {
                    PrinterSettings printer = Fields.Get<PrintDialog>(dialog, "owner").Document.PrinterSettings;
                    // The second run prints through the real printer settings, but to a file
                    // instead of a device.
                    printer.PrintToFile = true;
                    printer.PrintFileName = file;
                    return DialogResult.OK;
                });
                // Through the printer's own page the PostScript shows text, not blank pages.
                Assert.Contains("]TJ", File.ReadAllText(file));
            }
        }

        [Fact]
        public void ManualMissingIsSaid()
        {
            // The fresh setup has no manual file, so the menu item only reports that it is
            // missing.
            TestDb.Fresh();
            using (FormMain form = Shown())
                Assert.Equal(new[] { "Файл руководства не найден!" }, Dialogs.Run(() => Fields.Get<ToolStripMenuItem>(form, "tsmiInstruction").PerformClick()));
        }
    }
}
