/*
 * The main window lists protocols in a grid and opens the reference, protocol, report, settings
 * and help dialogs. The constructor first scans USB disks for an activation file and clears the
 * demo flag if one matches. It then sets the date filter to the current month, loads the
 * institution info and the record counts. Selecting the Short view radio button fires the shared
 * radio handler, and that handler fills the grid the first time. The grid's SelectionChanged keeps
 * selectedProtocol up to date. The context menu, double-click, edit, delete, open and print
 * actions all read selectedProtocol. The demo flag blocks printing, editing and deleting, and is
 * passed to most child dialogs.
 */
using PatientCards.Forms;
using PatientCards.Lib;
using PatientCards.Lib.USB;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace PatientCards
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            // This must run first, because every control used below is created here.
            InitializeComponent();

            // Any exception from the disk scan or the decryption lands in the catch, which leaves
            // the program in demo mode.
            try
            {
                UsbManager manager = new UsbManager();
                UsbDisk[] disks = manager.GetAvailableDisks();

                foreach (var disk in disks)
                {
                    // The activation file is looked for at the root of each disk, built from the
                    // disk's Name.
                    var infoFile = disk.Name + "\\info.dat";
                    if (System.IO.File.Exists(infoFile))
                    {
                        string code = string.Empty;
                        using (BinaryReader br = new BinaryReader(System.IO.File.Open(infoFile, FileMode.Open)))
                        {
                            // BinaryReader.ReadString reads a length-prefixed string, so the file
                            // must have been written with BinaryWriter.Write(string).
                            code = br.ReadString();
                        }
                        // The stored text is decrypted with a key built from this disk's serial
                        // number and size. It counts as valid only if the result equals the disk's
                        // model. The first disk that passes ends the scan.
                        if (CryptoData.Decrypt(code, disk.SerialNumber, disk.Size.ToString(), "SHA1", 2, "INIT_VECTOR_HERE", 256) == disk.Model)
                        {
                            demo = false;
                            break;
                        }
                    }
                }

            }
            catch(Exception e)
            {
                // Demo is already true by default; this keeps it true after a failure partway
                // through the scan.
                demo = true;
            }

            // The filter starts on the first day of the current month.
            dtpFilterDateResearchBegin.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Month + 1 would be 13 in December and DateTime would throw, so December takes the
            // day before 1 January of the next year. In any other month, the first of next month
            // minus one day gives the month's last day, for example 30 for April.
            if (DateTime.Now.Month != 12)
            {
                dtpFilterDateResearchEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month + 1, 1).AddDays(-1);
            }
            else
            {
                dtpFilterDateResearchEnd.Value = new DateTime(DateTime.Now.Year + 1, 1, 1).AddDays(-1);
            }

            // The institution record with id 1 supplies the header text and logo printed on every
            // protocol document.
            info = MedInfo.Retrieve(1);
            SetCounts();
            // This unchecks rbFullFormOutput and raises CheckedChanged on both radio buttons. Both
            // are wired to rbFullFormOutput_CheckedChanged, which hides the detail columns and
            // calls BindProtocols, so this line is what first fills the grid.
            rbSmallFormOutput.Checked = true;

            if (demo)
            {
                this.Text += " - Ознакомительная версия программы";
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so demo is true while the disk scan
        /// runs. This is the only place it is ever cleared, so it keeps its value for the life of
        /// the window.
        /// </summary>
        bool demo = true;

        /// <summary>
        /// Builds a Word file for the selected protocol from its template and returns its path, or
        /// an empty string if the previous file could not be replaced or the template is missing.
        /// Callers must check that selectedProtocol is not null first.
        /// </summary>
        string CreateProtocolDocument()
        {
            // Every protocol is written to the same fixed file in the Temp folder under the
            // working directory, so each open or print replaces the previous one.
            var path = Directory.GetCurrentDirectory() + "\\Temp\\template.docx";

            try
            {
                // File.Copy below throws if the target exists, so the old file is removed first.
                // Deleting fails while the old file is still open in another program, which is the
                // case the message reports.
                if (File.Exists(path)) File.Delete(path);
            }
            catch (Exception e)
            {
                MessageBox.Show("Предыдущий шаблон необходимо закрыть!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
            // The template record comes from the selected protocol's TemplateId and supplies the
            // template file name, cabinet name and research name.
            Templates template = Templates.Retrieve(selectedProtocol.TemplateId);

            try
            {
                // Templates are looked up by file name in the Шаблоны folder under the working
                // directory.
                System.IO.File.Copy(Directory.GetCurrentDirectory() + "\\Шаблоны\\" + template.FileName, path);
            }
            catch (Exception e)
            {
                MessageBox.Show("Шаблон протокола не найден!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
            // Header data comes from info, titles from the template, and patient, text, conclusion
            // and doctor fields from the selected protocol. All of them are handed to EvsaniaDocX.
            EvsaniaDocX evsania = new EvsaniaDocX() { Info = info.Info, Logo = info.Logo,
                NameCabinet = template.CabinetName, PatientString = selectedProtocol.PatientFIO, BirthDayString = selectedProtocol.PatientBirthDay, SexString = selectedProtocol.Patient.Sex,
                NumberString = selectedProtocol.NumberResearch, DateString = selectedProtocol.DateResearchString, ResearchName = template.ResearchName,
                TextProtocol = selectedProtocol.TextProtocol, Conclusion = selectedProtocol.TextConclusion, Doctor = selectedProtocol.DoctorFIO
            };
            evsania.CreateDocument(path);
            return path;
        }

        void SetCounts()
        {
            // The counts come from whole tables, so the filter does not change them.
            tsslCountPatients.Text = Query.GetCountRecords("Patients").ToString();
            tsslCountProtocols.Text = Query.GetCountRecords("Protocols").ToString();
        }

        private void mbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBoxDateResearch_CheckStateChanged(object sender, EventArgs e)
        {
            // With the box unchecked, the pickers are disabled and BindProtocols ignores the date
            // range entirely.
            if (checkBoxDateResearch.Checked)
            {
                dtpFilterDateResearchBegin.Enabled = true;
                dtpFilterDateResearchEnd.Enabled = true;
            }
            else
            {
                dtpFilterDateResearchBegin.Enabled = false;
                dtpFilterDateResearchEnd.Enabled = false;
            }
        }

        private void checkBoxNumberResearch_CheckStateChanged(object sender, EventArgs e)
        {
            // The text is kept while disabled; BindProtocols reads it only when the box is
            // checked.
            if (checkBoxNumberResearch.Checked) tbxFilterNumberResearch.Enabled = true;
            else tbxFilterNumberResearch.Enabled = false;
        }

        private void checkBoxSurnamePatient_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxSurnamePatient.Checked) tbxFilterSurnamePatient.Enabled = true;
            else tbxFilterSurnamePatient.Enabled = false;
        }

        private void btnApplyFilter_Click(object sender, EventArgs e)
        {
            BindProtocols();
        }

        private void tsmiCards_Click(object sender, EventArgs e)
        {
            var f = new referencePatients();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    BindProtocols();
                }
            // The patient count is refreshed whatever the dialog returned.
            SetCounts();
        }

        private void tsmiDoctors_Click(object sender, EventArgs e)
        {
            // Like the other reference dialogs, this one receives demo and causes a grid rebind
            // only when it returns OK.
            var f = new referenceDoctors(demo);
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindProtocols();
            }
        }

        private void tsmiRLaborants_Click(object sender, EventArgs e)
        {
            var f = new referenceRLaborants(demo);
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindProtocols();
            }
        }

        private void tsmiRegionResearch_Click(object sender, EventArgs e)
        {
            var f = new referenceRegionResearch(demo);
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindProtocols();
            }
        }

        private void tsmiDepartments_Click(object sender, EventArgs e)
        {
            var f = new referenceDepartments(demo);
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindProtocols();
            }
        }

        private void rbFullFormOutput_CheckedChanged(object sender, EventArgs e)
        {
            // The Short view hides status, direction, history number, inpatient department,
            // R-laborant, room, attending doctor and phone. It keeps date, research number,
            // patient name, birth year, cabinet, doctor and department.
            if (!rbFullFormOutput.Checked)
            {
                Column5.Visible = false;
                Column6.Visible = false;
                Column7.Visible = false;
                Column15.Visible = false;
                Column10.Visible = false;
                Column12.Visible = false;
                Column13.Visible = false;
                Column14.Visible = false;
            }
            else
            {
                Column5.Visible = true;
                Column6.Visible = true;
                Column7.Visible = true;
                Column15.Visible = true;
                Column10.Visible = true;
                Column12.Visible = true;
                Column13.Visible = true;
                Column14.Visible = true;
            }
            // The grid is rebound after a view switch.
            this.BindProtocols();
        }

        void BindProtocols()
        {
            // Clearing the source first makes the grid rebind even if ListAll returns the same
            // list object.
            dgvProtocols.DataSource = null;

            // With generation off, only the designer columns appear, each filled through its
            // DataPropertyName.
            dgvProtocols.AutoGenerateColumns = false;

            string filter = string.Empty;
            if (checkBoxDateResearch.Checked)
            {
                // Both ends are whole days: a start date at any time of day becomes 00:00:00, and
                // the end date becomes 23:59:59. This way research done late on the last day still
                // matches.
                filter +=
                        string.Format("DateResearch >= '{0:yyyy'-'MM'-'dd 00':'00':'00}'", dtpFilterDateResearchBegin.Value.Date) + " and " +
                        string.Format("DateResearch <= '{0:yyyy'-'MM'-'dd 23':'59':'59}'", dtpFilterDateResearchEnd.Value.Date);
            }
            // An empty or all-space number adds no condition even when its box is checked.
            if (checkBoxNumberResearch.Checked && tbxFilterNumberResearch.Text.Trim() != string.Empty)
            {
                if (filter != string.Empty) filter += " and ";
                // Single quotes are doubled for the SQL literal, so a'b becomes 'a''b'.
                filter +=
                        "NumberResearch = '" + tbxFilterNumberResearch.Text.Trim().Replace("'", "''") + "'";
                        
            }
            if (checkBoxSurnamePatient.Checked && tbxFilterSurnamePatient.Text.Trim() != string.Empty)
            {
                if (filter != string.Empty) filter += " and ";
                // The surname is lowercased, trimmed and wrapped in % signs, so it matches
                // anywhere inside Surname.
                filter +=
                        "Surname like '%" + tbxFilterSurnamePatient.Text.ToLower().Trim().Replace("'", "''") + "%'";
            }

            // The clauses are joined with "and", so every checked filter must hold. If nothing is
            // checked, an empty string is passed.
            dgvProtocols.DataSource = Protocols.ListAll(filter);
        }

        private void tsmiCreateProtocol_Click(object sender, EventArgs e)
        {
            createProtocol f = new createProtocol(demo);
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindProtocols();
                SetCounts();
            }
        }

        private void tsmiCabinets_Click(object sender, EventArgs e)
        {
            referenceCabinets f = new referenceCabinets(demo);
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindProtocols();
            }
        }

        private void tsmiFindInfoFromBooks_Click(object sender, EventArgs e)
        {
            findInfoFromBooks f = new findInfoFromBooks(demo);
            f.ShowDialog();
        }

        private void tsmiEditorProtocols_Click(object sender, EventArgs e)
        {
            editorProtocols f = new editorProtocols(demo);
            // The grid is rebound whatever the template editor returns.
            f.ShowDialog();
            this.BindProtocols();
        }

        private void tsmiStacionarDepartments_Click(object sender, EventArgs e)
        {
            referenceStacionarDepartments f = new referenceStacionarDepartments(demo);
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindProtocols();
            }
        }

        private void tsmiAppSettings_Click(object sender, EventArgs e)
        {
            fSettings f = new fSettings();
            f.ShowDialog();
        }

        private void tsmiHospitalInfo_Click(object sender, EventArgs e)
        {
            medInfo f = new medInfo();
            if(f.ShowDialog() == DialogResult.OK)
            {
                // The institution info is reloaded only when the dialog returns OK, so later
                // documents use the new header and logo.
                info = MedInfo.Retrieve(1);
            }
        }

        /// <summary>
        /// This holds the protocol behind the grid's selected row, or null when nothing is
        /// selected. CreateProtocolDocument and every menu action on a protocol read it.
        /// </summary>
        Protocols selectedProtocol;
        private void dgvProtocols_SelectionChanged(object sender, EventArgs e)
        {
            if(dgvProtocols.SelectedRows.Count > 0)
            {
                // MultiSelect is off and FullRowSelect is on, so at most one row is selected and
                // index 0 is that row.
                selectedProtocol = dgvProtocols.SelectedRows[0].DataBoundItem as Protocols;
            }
            else selectedProtocol = null;
        }

        private void cmsMenuProtocols_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(selectedProtocol == null)
            {
                // Cancelling keeps the Open/Print/Edit/Delete menu from showing with no protocol.
                // The handlers behind Open and Print rely on this and do not test for null
                // themselves.
                e.Cancel = true;
            }
        }

        private void dgvProtocols_MouseDown(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
            {
                // A right click normally leaves the selection as it was, so the row under the
                // cursor is selected here before the context menu opens.
                var hitTest = dgvProtocols.HitTest(e.X, e.Y);
                // Clearing raises SelectionChanged and nulls selectedProtocol. A click on the
                // header or empty space (RowIndex -1) therefore leaves nothing selected, and the
                // menu is cancelled.
                dgvProtocols.ClearSelection();
                if (hitTest.RowIndex != -1)
                {
                    dgvProtocols.Rows[hitTest.RowIndex].Selected = true;
                }
            }
        }

        private void tsmiOpenSelectedProtocol_Click(object sender, EventArgs e)
        {
            // An empty result means CreateProtocolDocument has already shown the error.
            string template = CreateProtocolDocument();
            if (template != string.Empty)
            {
                Shell.Open(template);
            }
        }

        /// <summary>
        /// This is loaded in the constructor and after the institution dialog;
        /// CreateProtocolDocument reads its Info and Logo.
        /// </summary>
        MedInfo info;
        private void tsmiPrintSelectedProtocol_Click(object sender, EventArgs e)
        {
            if (!demo)
            {
                string template = CreateProtocolDocument();
                if (template != string.Empty)
                {
                    // Create a new print dialog
                    PrintDialog pd = new PrintDialog();
                    PrintDocument pdoc = new PrintDocument();
                    // The file path is the print job's name; the pages carry the document's text.
                    pdoc.DocumentName = template;
                    // The queue is shared by every PrintPage call: each page dequeues what it
                    // draws, and the next page continues from what is left.
                    Queue<string> lines = new Queue<string>(DocumentLines(template));
                    pdoc.PrintPage += (s, pe) => PrintLines(lines, pe);
                    pd.Document = pdoc;
                    pd.AllowSelection = true;
                    pd.AllowSomePages = true;


                    // The document is printed only if the user confirms the print dialog.
                    if (pd.ShowDialog() == DialogResult.OK) pdoc.Print();
                }
            }
            else
            {
                MessageBox.Show("В ознакомительной версии эта функция не доступна!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The text of a Word file, a line for each paragraph or line break.
        /// </summary>
        static List<string> DocumentLines(string path)
        {
            List<string> lines = new List<string>();
            using (WordprocessingDocument document = WordprocessingDocument.Open(path, false))
            {
                // Descendants also reaches paragraphs inside table cells, so table text is printed
                // as well.
                foreach (W.Paragraph paragraph in document.MainDocumentPart.Document.Body.Descendants<W.Paragraph>())
                {
                    string line = string.Empty;
                    foreach (OpenXmlElement element in paragraph.Descendants())
                    {
                        // Text runs are joined in document order, and each break becomes a
                        // newline.
                        if (element is W.Text) line += ((W.Text)element).Text;
                        else if (element is W.Break) line += "\n";
                    }
                    // Splitting turns "A", break, "B" into the two lines "A" and "B". An empty
                    // paragraph still gives one empty line, so blank lines are kept.
                    lines.AddRange(line.Split('\n'));
                }
            }
            return lines;
        }

        /// <summary>
        /// Draws as many lines as fit in the page's margins and leaves the rest for the next page.
        /// It draws in points, the margins' hundredths of an inch times 0.72, and gives the text no
        /// height limit: Mono places text on a printer page in points whatever the unit, and drops
        /// a line from a rectangle only as tall as the line.
        /// </summary>
        static void PrintLines(Queue<string> lines, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
            // A point is 1/72 inch and MarginBounds is in hundredths of an inch, so a 1-inch
            // margin of 100 becomes 72 points.
            System.Drawing.RectangleF margins = new System.Drawing.RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
            using (System.Drawing.Font font = new System.Drawing.Font("Times New Roman", 12))
            {
                float y = margins.Top;
                while (lines.Count > 0)
                {
                    // The height is the text wrapped to the margin width, but never less than one
                    // font line, so an empty string still moves down one line.
                    float height = Math.Max(e.Graphics.MeasureString(lines.Peek(), font, (int)margins.Width).Height, font.GetHeight(e.Graphics));
                    // A line that would cross the bottom margin is left for the next page. The
                    // first line on a page is always drawn, so a line taller than the page cannot
                    // stop printing from advancing.
                    if (y + height > margins.Bottom && y > margins.Top) break;
                    e.Graphics.DrawString(lines.Dequeue(), font, System.Drawing.Brushes.Black, new System.Drawing.RectangleF(margins.Left, y, margins.Width, 0));
                    y += height;
                }
                // While lines remain, PrintPage is raised again for another page.
                e.HasMorePages = lines.Count > 0;
            }
        }

        private void tsmiDeleteSelectedProtocol_Click(object sender, EventArgs e)
        {
            if (selectedProtocol != null)
            {
                // The confirmation shows the research number, date and time so the user can check
                // the row before deleting.
                if (MessageBox.Show("Вы уверены, что хотите удалить протокол с номером исследования №" + 
                    selectedProtocol.NumberResearch + " датой " + selectedProtocol.DateResearch.ToShortDateString() + " и временем " + selectedProtocol.DateResearch.ToShortTimeString()
                    + "?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // In demo mode, the user confirms first and only then learns the deletion is
                    // blocked.
                    if (!demo)
                    {
                        // After the row is removed, the grid and both counts are refreshed.
                        Query.QueryExcecute("delete from Protocols where Id = " + selectedProtocol.Id);
                        BindProtocols();
                        SetCounts();
                    }
                    else
                    {
                        MessageBox.Show("В ознакомительной версии эта функция не доступна!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void tsmiEditSelectedProtocol_Click(object sender, EventArgs e)
        {
            // This handler serves the grid's context menu; tsmiEditProtocol_Click does the same
            // for the Protocols menu button.
            if (selectedProtocol != null)
            {
                if (!demo)
                {
                    editSelectedProtocol f = new editSelectedProtocol(selectedProtocol);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        BindProtocols();
                    }
                }
                else
                {
                    MessageBox.Show("В ознакомительной версии эта функция не доступна!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void tsmiEditProtocol_Click(object sender, EventArgs e)
        {
            // The Protocols menu can be used with no row selected, in which case nothing happens.
            if (selectedProtocol != null)
            {
                if (!demo)
                {
                    editSelectedProtocol f = new editSelectedProtocol(selectedProtocol);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        BindProtocols();
                    }
                }
                else
                {
                    MessageBox.Show("В ознакомительной версии эта функция не доступна!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void dgvProtocols_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the header or empty space can leave nothing selected, hence this
            // check.
            if (selectedProtocol != null)
            {
                string template = CreateProtocolDocument();
                if (template != string.Empty)
                {
                    Shell.Open(template);
                }
            }
        }

        private void tsmiCountProtocolsToPeriod_Click(object sender, EventArgs e)
        {
            countCreateProtocols f = new countCreateProtocols(demo);
            f.ShowDialog();
        }

        private void tsmiActivation_Click(object sender, EventArgs e)
        {
            // Demo is not re-checked after this dialog closes; it changes only when the window is
            // constructed again.
            if (demo)
            { 
                fActivation f = new fActivation();
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Программа активирована!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            fAbout f = new fAbout();
            f.ShowDialog();
        }

        private void tsmiInstruction_Click(object sender, EventArgs e)
        {
            // The user guide is expected as a PDF in the working directory.
            if (File.Exists(Directory.GetCurrentDirectory() + "\\Инструкция для программы.pdf"))
            {
                Shell.Open(Directory.GetCurrentDirectory() + "\\Инструкция для программы.pdf");
            }
            else
            {
                MessageBox.Show("Файл руководства не найден!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menuButton1_Click(object sender, EventArgs e)
        {
            // The demo banner button opens a web page through Shell.Open.
            Shell.Open("https://vendor.example/?utm_term=demo");
        }

        private void mbHelp_Click(object sender, EventArgs e)
        {

        }
    }
}
