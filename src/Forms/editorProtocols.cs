/*
 * Manages the protocol templates: the grid lists the Templates rows, adding copies a chosen .docx
 * into the Шаблоны folder under the current directory and then inserts a row that points to it by
 * file name, opening launches the stored file, and deleting removes only the row. Every change to
 * the table is followed by BindTemplates, so the grid always shows what was last read rather than
 * a locally edited list. The demo flag blocks deletion only; adding and opening work in either
 * mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PatientCards.Lib;

namespace PatientCards.Forms
{
    /// <summary>
    /// The templates: each a .docx file in the folder Шаблоны for a cabinet and a region of research.
    /// </summary>
    public partial class editorProtocols : Form
    {
        readonly bool demo;

        public editorProtocols(bool demo)
        {
            InitializeComponent();
            this.demo = demo;
            // Keeps the grid to the columns defined on it instead of generating one for every
            // public property of Templates.
            dgvTemplates.AutoGenerateColumns = false;
            // Both lists start with no selection (-1), so the checks in btnAdd_Click refuse to add
            // until a cabinet and a region are picked by hand.
            createProtocol.Bind(cbCabinet, Cabinet.ListAll(), "NameCabinet", -1);
            createProtocol.Bind(cbRegionResearch, RegionResearch.ListAll(), "Name", -1);
            BindTemplates();
        }

        void BindTemplates()
        {
            // Replaces the whole data source with a fresh list, which is how inserted and deleted
            // rows become visible.
            dgvTemplates.DataSource = Templates.ListAll();
        }

        static string TemplatePath(string fileName)
        {
            // Built from the current working directory, not the executable's folder, so "a.docx"
            // resolves to "<cwd>\Шаблоны\a.docx" and depends on where the program was started.
            return Directory.GetCurrentDirectory() + "\\Шаблоны\\" + fileName;
        }

        Templates SelectedTemplate()
        {
            // Null when no row is selected or the row is not bound to a Templates item; callers
            // then do nothing.
            return dgvTemplates.SelectedRows.Count > 0 ? dgvTemplates.SelectedRows[0].DataBoundItem as Templates : null;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Документ Word (*.docx)|*.docx";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                tbxFile.Text = dialog.FileName;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The || chain stops at the first check that returns true, so one click reports at
            // most one missing field.
            if (createProtocol.Refused(cbCabinet.SelectedIndex == -1, "Вы не выбрали кабинет!") ||
                createProtocol.Refused(cbRegionResearch.SelectedIndex == -1, "Вы не выбрали область исследования!") ||
                createProtocol.Refused(tbxFile.Text == String.Empty, "Вы не выбрали файл шаблона!"))
                return;

            string fileName = Path.GetFileName(tbxFile.Text);
            // Any copy failure, including an existing file of the same name, returns before the
            // insert, so no row is added for that file.
            try
            {
                // A file of the same name already in Шаблоны is not replaced, as other templates may use it.
                File.Copy(tbxFile.Text, TemplatePath(fileName));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка копирования файла: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            List<ParameterQuery> p = new List<ParameterQuery>();
            p.Add(new ParameterQuery { Name = "cabinetId", Value = createProtocol.SelectedId(cbCabinet) });
            p.Add(new ParameterQuery { Name = "regionId", Value = createProtocol.SelectedId(cbRegionResearch) });
            p.Add(new ParameterQuery { Name = "fileName", Value = fileName });
            // Only the bare file name is stored; TemplatePath later rebuilds the full path from
            // it.
            if (Query.InsertQuery("insert into Templates (CabinetId, RegionResearchId, FileName) values (@cabinetId, @regionId, @fileName)", p) != -1)
            {
                // The path stays in the box when the insert returns -1, so the user can retry.
                tbxFile.Text = String.Empty;
                BindTemplates();
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            Templates template = SelectedTemplate();
            if (template == null) return;
            Shell.Open(TemplatePath(template.FileName));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Templates template = SelectedTemplate();
            if (template == null) return;
            // Checked after the selection, so in demo mode an empty selection still returns
            // silently.
            if (demo)
            {
                MessageBox.Show("В ознакомительной версии эта функция не доступна!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("Вы уверены, что хотите удалить шаблон '" + template.ResearchName + "' кабинета '" +
                template.CabinetName + "'?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The file stays in Шаблоны.
                Query.QueryExcecute("delete from Templates where Id = @id",
                    new List<ParameterQuery> { new ParameterQuery { Name = "id", Value = template.Id } });
                // The copied .docx is left on disk, and another row may still name the same file.
                BindTemplates();
            }
        }
    }
}
