/*
 * Edits one table through a grid and a row of text boxes. The constructors set which columns are
 * edited, and InitializeComponent must run before any grid column or box is added. Bind reloads
 * the grid through the list delegate on load and on each search change. Selecting a row copies its
 * properties into the boxes. Add, Edit and Delete build SQL from the table and column names, and
 * on success call Done, which sets the changed flag that FormClosing turns into DialogResult.OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PatientCards.Lib;

namespace PatientCards.Forms
{
    /// <summary>
    /// The list of one reference table that the Справочник menu opens: a grid, and a box for each
    /// column edited, filled from the selected row's data class property named like the column.
    /// Lists of people are searched by surname and stored lower case. After any change the form
    /// closes with DialogResult.OK, so FormMain rebinds.
    /// </summary>
    public partial class referenceList : Form
    {
        /// <summary>
        /// Checked by Demo, which only Edit and Delete call, so Add still works in the demo.
        /// </summary>
        readonly bool demo;
        readonly string table;
        /// <summary>
        /// Each entry is at once an SQL column, a parameter name and the property read from the
        /// grid row, so all three must match exactly.
        /// </summary>
        readonly string[] columns;
        readonly string[] labels;
        /// <summary>
        /// Set only by the people constructor; it shows the search panel and lowers stored values.
        /// </summary>
        readonly bool people;
        /// <summary>
        /// Takes the lowered search text; the single-name constructor wraps a loader that ignores
        /// it.
        /// </summary>
        readonly Func<string, IList> list;
        /// <summary>
        /// Holds one box per entry of columns, in the same order, so both use the same index i.
        /// </summary>
        readonly List<TextBox> boxes = new List<TextBox>();
        bool changed;

        /// <summary>
        /// A list of names in one column, stored as typed.
        /// </summary>
        protected referenceList(string title, bool demo, string table, string column, Func<IList> list)
            : this(title, demo, table, new[] { column }, new[] { "Название" }, false, surname => list())
        {
            // Runs after the chained constructor, so the grid exists; the name becomes the first
            // grid column.
            AddColumn(column, "Название");
        }

        /// <summary>
        /// A list of people; with editable false it has no boxes and subclasses override Add.
        /// </summary>
        protected referenceList(string title, bool demo, string table, bool editable, Func<string, IList> list)
            : this(title, demo, table, editable ? new[] { "Surname", "Name", "Patronymic" } : new string[0],
                  new[] { "Фамилия", "Имя", "Отчество" }, true, list)
        {
            // The FIO column is added even with no boxes, and it is the first grid column, which
            // Delete shows in its question.
            AddColumn("FIO", "ФИО");
        }

        referenceList(string title, bool demo, string table, string[] columns, string[] labels, bool people, Func<string, IList> list)
        {
            InitializeComponent();
            grid.AutoGenerateColumns = false;
            Text = title;
            this.demo = demo;
            this.table = table;
            this.columns = columns;
            this.labels = labels;
            this.people = people;
            this.list = list;
            pnlSearch.Visible = people;
            // A list with no edited columns (the patient list) has nothing to save or select by,
            // so both buttons are hidden.
            btnEdit.Visible = btnDelete.Visible = columns.Length > 0;
            for (int i = 0; i < columns.Length; i++)
            {
                // Rows are 26 pixels apart: labels sit at y 9, 35 and 61 and boxes at 6, 32 and
                // 58.
                pnlFields.Controls.Add(new Label { Text = labels[i], Location = new Point(8, 9 + i * 26), AutoSize = true });
                TextBox box = new TextBox { Location = new Point(118, 6 + i * 26), Width = 338, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
                pnlFields.Controls.Add(box);
                boxes.Add(box);
            }
            // Three columns give 3 * 26 + 6 = 84, the designer's height; no columns leave a
            // 6-pixel strip.
            pnlFields.Height = columns.Length * 26 + 6;
        }

        protected void AddColumn(string property, string header)
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header });
        }

        /// <summary>
        /// Inserts the boxes' values; returns whether a row was added.
        /// </summary>
        protected virtual bool Add()
        {
            // Filled short-circuits, so nothing is sent when a box is empty. For Doctors this
            // sends "insert into Doctors (Surname, Name, Patronymic) values (@Surname, @Name,
            // @Patronymic)", and a result of -1 counts as no row added.
            return Filled() && Query.InsertQuery("insert into " + table + " (" + string.Join(", ", columns) +
                ") values (@" + string.Join(", @", columns) + ")", Values()) != -1;
        }

        void Bind()
        {
            // Lowered to match surnames stored lower case.
            grid.DataSource = list(tbxSearch.Text.ToLower());
        }

        bool Filled()
        {
            for (int i = 0; i < columns.Length; i++)
            {
                // A box holding only spaces counts as empty; only the first empty box is reported.
                if (boxes[i].Text.Trim() == String.Empty)
                {
                    MessageBox.Show("Поле '" + labels[i] + "' не должно быть пустым!", "Ошибка",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        List<ParameterQuery> Values()
        {
            // Each parameter is named after its column, matching the @column names in the SQL; for
            // people the text is lowered before trimming.
            return columns.Select((c, i) => new ParameterQuery { Name = c, Value = people ? boxes[i].Text.ToLower().Trim() : boxes[i].Text.Trim() }).ToList();
        }

        object Property(object item, string name)
        {
            // Reflection by name: a column name with no matching public property makes GetProperty
            // return null and the call fail.
            return item.GetType().GetProperty(name).GetValue(item);
        }

        void Done(bool done)
        {
            // A failed action leaves both the changed flag and the grid as they were.
            if (!done) return;
            changed = true;
            Bind();
        }

        bool Demo()
        {
            // A true result tells the caller to stop.
            if (demo)
                MessageBox.Show("В ознакомительной версии эта функция не доступна!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return demo;
        }

        private void referenceList_Load(object sender, EventArgs e)
        {
            Bind();
        }

        private void tbxSearch_TextChanged(object sender, EventArgs e)
        {
            Bind();
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, for example after a search with no match.
            if (grid.CurrentRow == null) return;
            for (int i = 0; i < columns.Length; i++)
                boxes[i].Text = Property(grid.CurrentRow.DataBoundItem, columns[i]).ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Done(Add());
        }

        /// <summary>
        /// The checks run in order: demo, then a selected row, then non-empty boxes.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (Demo() || grid.CurrentRow == null || !Filled()) return;
            List<ParameterQuery> p = Values();
            // The row key comes from the bound item's Id property, never from a box.
            p.Add(new ParameterQuery { Name = "id", Value = Property(grid.CurrentRow.DataBoundItem, "Id") });
            // Only an update that reports at least one affected row counts as done.
            Done(Query.QueryExcecute("update " + table + " set " + string.Join(", ", columns.Select(c => c + " = @" + c)) +
                " where Id = @id", p) > 0);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Demo() || grid.CurrentRow == null) return;
            // Cells[0] is the first grid column: FIO for people, the name for the other lists.
            if (MessageBox.Show("Вы уверены, что хотите удалить запись '" + grid.CurrentRow.Cells[0].Value + "'?",
                "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<ParameterQuery> p = new List<ParameterQuery> { new ParameterQuery { Name = "id", Value = Property(grid.CurrentRow.DataBoundItem, "Id") } };
                Done(Query.QueryExcecute("delete from " + table + " where Id = @id", p) > 0);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void referenceList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without a change, the result stays whatever Close leaves, so the caller does not
            // rebind.
            if (changed)
                DialogResult = DialogResult.OK;
        }
    }
}
