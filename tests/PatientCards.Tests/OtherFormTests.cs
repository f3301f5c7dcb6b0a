/*
 * Drives several forms end to end against a fresh database from TestDb.Fresh: the protocol count
 * report, the literature search, the institution info editor with its logo, the activation writer
 * and the about box. Each test shows the form, reaches its controls and fields by name through
 * Fields.Get or Fields.Set, and presses buttons with PerformClick. It then checks grid rows,
 * labels, files on disk, rows read back from the database, or the window captions and message
 * texts that Dialogs.Run returns. Dialogs.Run can also take a callback that answers each window as
 * it opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PatientCards.Forms;
using PatientCards.Lib;
using PatientCards.Lib.USB;
using Xunit;

namespace PatientCards.Tests
{
    public class OtherFormTests
    {
        /// <summary>
        /// Reduces a grid to the first two cell values of each row as strings, so a whole table can
        /// be compared with one Assert.Equal; a null in either cell would throw here.
        /// </summary>
        static List<string[]> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => new[] { r.Cells[0].Value.ToString(), r.Cells[1].Value.ToString() }).ToList();
        }

        /// <summary>
        /// Builds a real 4×3 PNG in memory. Its width of 4 is what later checks read back from the
        /// picture box to recognise this logo.
        /// </summary>
        static byte[] Png()
        {
            using (var bitmap = new Bitmap(4, 3))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void CountCreateProtocolsCountsPerDoctorAndTotalWithinTheWholeDays()
        {
            TestDb.Fresh();
            Query.QueryExcecute("insert into Doctors (Surname, Name, Patronymic) values ('иванов', 'иван', 'иванович'), ('петров', 'пётр', 'петрович')");
            Query.QueryExcecute("insert into Patients (Surname, Name, Patronymic, Sex, BirthDay) values ('сидоров', 'сидор', 'сидорович', 'Муж', '1970-01-01')");
            // The five protocols straddle March 2024: doctor 1 at the first and the very last
            // second of March, doctor 2 mid-March, plus one just after and one just before the
            // range. Only the three inside count, giving 2 for doctor 1, 1 for doctor 2 and a
            // total of 3.
            foreach (var row in new[] { "1, '2024-03-01 00:00:00'", "1, '2024-03-31 23:59:59'", "2, '2024-03-15 10:00:00'",
                                        "1, '2024-04-01 00:00:00'", "2, '2024-02-29 23:59:59'" })
                Query.QueryExcecute("insert into Protocols (PatientId, NumberResearch, DoctorId, DateResearch) values (1, '1', " + row + ")");

            using (var form = new countCreateProtocols(true))
            {
                form.Show();
                // Both pickers get midnight dates, yet the 23:59:59 row on the 31st is counted, so
                // the end day is taken whole rather than cut at its midnight.
                Fields.Get<DateTimePicker>(form, "dtpBegin").Value = new DateTime(2024, 3, 1);
                Fields.Get<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2024, 3, 31);
                Fields.Get<Button>(form, "btnCount").PerformClick();

                var rows = Rows(Fields.Get<DataGridView>(form, "dgvCount"));
                // Names are stored in lower case but listed with each word capitalised.
                Assert.Equal(new[] { "Иванов Иван Иванович", "2" }, rows[0]);
                Assert.Equal(new[] { "Петров Пётр Петрович", "1" }, rows[1]);
                Assert.Equal(2, rows.Count);
                Assert.Equal("Всего: 3", Fields.Get<Label>(form, "lblTotal").Text);
            }
        }

        [Fact]
        public void FindInfoFromBooksListsLinesHoldingAllKeyWordsByTheirCaseRule()
        {
            string dir = TestDb.Fresh();
            // In a.txt only the first line passes: the second lacks the capitalised "Рентген" and
            // the third lacks "грудной". The b.txt line passes because "грудной" is marked
            // case-insensitive. The second result column holds the file name.
            File.WriteAllLines(Path.Combine(dir, "Литература", "a.txt"), new[] { "Рентген грудной клетки", "рентген грудной клетки", "Рентген черепа" });
            File.WriteAllLines(Path.Combine(dir, "Литература", "b.txt"), new[] { "Рентген ГРУДНОЙ клетки" });

            using (var form = new findInfoFromBooks(true))
            {
                form.Show();
                var keyWords = Fields.Get<DataGridView>(form, "dgvKeyWords");
                // The second cell is the case flag: true requires the exact case, false lets
                // "ГРУДНОЙ" match "грудной".
                keyWords.Rows.Add("Рентген", true);
                keyWords.Rows.Add("грудной", false);
                Fields.Get<Button>(form, "btnFind").PerformClick();

                var rows = Rows(Fields.Get<DataGridView>(form, "dgvResults"));
                Assert.Equal(2, rows.Count);
                Assert.Equal(new[] { "Рентген грудной клетки", "a.txt" }, rows[0]);
                Assert.Equal(new[] { "Рентген ГРУДНОЙ клетки", "b.txt" }, rows[1]);
            }
        }

        [Fact]
        public void FindInfoFromBooksRefusesWithoutKeyWordOrFolder()
        {
            string dir = TestDb.Fresh();
            File.WriteAllLines(Path.Combine(dir, "Литература", "a.txt"), new[] { "рентген" });
            using (var form = new findInfoFromBooks(true))
            {
                form.Show();
                var find = Fields.Get<Button>(form, "btnFind");
                // With no key word rows, the click shows only the missing key word message.
                Assert.Equal(new[] { "Не задано ни одного ключевого слова!" }, Dialogs.Run(() => find.PerformClick()));

                Fields.Get<DataGridView>(form, "dgvKeyWords").Rows.Add("рентген");
                // The folder is removed only after the key word case, so each refusal is reached
                // alone and the second one leaves the results grid empty.
                Directory.Delete(Path.Combine(dir, "Литература"), true);
                Assert.Equal(new[] { "Папка 'Литература' не найдена!" }, Dialogs.Run(() => find.PerformClick()));
                Assert.Equal(0, Fields.Get<DataGridView>(form, "dgvResults").Rows.Count);
            }
        }

        [Fact]
        public void MedInfoSavesInfoAndLogoAndLoadsThemAgain()
        {
            TestDb.Fresh();
            byte[] png = Png();

            using (var form = new medInfo())
            {
                form.Show();
                Fields.Get<TextBox>(form, "tbxInfo").Text = "ГБУЗ Больница №1\r\nРентгенкабинет";
                // Puts the PNG bytes straight into the form's logo field, skipping the file
                // dialog.
                Fields.Set(form, "logo", png);
                Fields.Get<Button>(form, "btnSave").PerformClick();
                // Saving closes with OK, and Retrieve(1) then returns the same text and
                // byte-for-byte the same logo.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            MedInfo info = MedInfo.Retrieve(1);
            Assert.Equal("ГБУЗ Больница №1\r\nРентгенкабинет", info.Info);
            Assert.Equal(png, info.Logo);

            using (var form = new medInfo())
            {
                form.Show();
                Assert.Equal(info.Info, Fields.Get<TextBox>(form, "tbxInfo").Text);
                // The reopened form decodes the stored bytes into the picture box; a width of 4
                // proves it is the saved PNG. Clearing it and saving stores a null logo.
                Assert.Equal(4, Fields.Get<PictureBox>(form, "pbLogo").Image.Width);
                Fields.Get<Button>(form, "btnClearLogo").PerformClick();
                Fields.Get<Button>(form, "btnSave").PerformClick();
            }
            Assert.Null(MedInfo.Retrieve(1).Logo);
        }

        [Fact]
        public void MedInfoKeepsTheOldLogoWhenTheChosenFileIsNoImage()
        {
            string dir = TestDb.Fresh();
            byte[] png = Png();
            // The PNG is stored first, then a text file is named logo.png, so only its content can
            // show that it is no image.
            Query.QueryExcecute("update MedInfo set Logo = @logo where Id = 1", new List<ParameterQuery> { new ParameterQuery { Name = "logo", Value = png } });
            string text = Path.Combine(dir, "logo.png");
            File.WriteAllText(text, "не картинка");

            using (var form = new medInfo())
            {
                form.Show();
                // Mono's file dialog, after it has handled what it queued on showing (else Open hangs): the file name box, then Open.
                var seen = Dialogs.Run(() => Fields.Get<Button>(form, "btnLoadLogo").PerformClick(), f =>
                {
                    // Every other window, here the refusal message, is answered with OK.
                    if (f.Text != "Open") return DialogResult.OK;
                    Application.DoEvents();
                    f.Controls.OfType<ComboBox>().ElementAt(1).Text = text;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    return DialogResult.OK;
                });
                // The file dialog is seen, then the refusal; the picture box still holds the
                // 4-pixel-wide logo and saving keeps the old bytes in the database.
                Assert.Equal(new[] { "Open", "Выбранный файл не является изображением!" }, seen);
                Assert.Equal(4, Fields.Get<PictureBox>(form, "pbLogo").Image.Width);
                Fields.Get<Button>(form, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(png, MedInfo.Retrieve(1).Logo);
        }

        [Fact]
        public void FActivationWritesTheCodeAsFormMainReadsIt()
        {
            string dir = TestDb.Fresh();
            using (var form = new fActivation())
            {
                form.Show();
                var disks = Fields.Get<ComboBox>(form, "cbDisks");
                // The disk's Name is the test folder, so the form writes info.dat there as if that
                // folder were the drive root.
                disks.Items.Add(new UsbDisk { Name = dir, Model = "Flash", SerialNumber = "123" });
                disks.SelectedIndex = 0;
                Fields.Get<TextBox>(form, "tbxCode").Text = "КОД-123";
                var seen = Dialogs.Run(() => Fields.Get<Button>(form, "btnActivate").PerformClick());
                Assert.Equal(new[] { "Код активации записан! Перезапустите программу." }, seen);
            }
            // The code is read back with BinaryReader.ReadString, so it must have been written as
            // a length-prefixed string.
            using (var reader = new BinaryReader(File.OpenRead(Path.Combine(dir, "info.dat"))))
                Assert.Equal("КОД-123", reader.ReadString());
        }

        [Fact]
        public void FActivationWithNoDriveSaysSo()
        {
            string dir = TestDb.Fresh();
            using (var form = new fActivation())
            {
                form.Show();
                Fields.Get<TextBox>(form, "tbxCode").Text = "КОД-123";
                var seen = Dialogs.Run(() => Fields.Get<Button>(form, "btnActivate").PerformClick());
                Assert.Equal(new[] { "USB-накопитель не найден!" }, seen);
            }
            // With no disk in the list the form refuses, and the whole test folder tree is
            // searched to be sure no info.dat was written.
            Assert.Empty(Directory.GetFiles(dir, "info.dat", SearchOption.AllDirectories));
        }

        [Fact]
        public void FAboutShowsProgramNameAndVersion()
        {
            using (var form = new fAbout())
            {
                form.Show();
                // No database is prepared here; the labels are checked right after showing.
                Assert.Equal("Картотека пациентов - Ассистент диагноста", Fields.Get<Label>(form, "lblProduct").Text);
                Assert.Equal("Версия 1.1.0.0", Fields.Get<Label>(form, "lblVersion").Text);
            }
        }
    }
}
