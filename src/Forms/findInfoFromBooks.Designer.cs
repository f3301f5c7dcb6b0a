using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class findInfoFromBooks
    {
        private IContainer components;

        private Label label1;
        private DataGridView dgvKeyWords;
        private DataGridViewTextBoxColumn colKeyWord;
        private DataGridViewCheckBoxColumn colRegistr;
        private Button btnFind;
        private DataGridView dgvResults;
        private DataGridViewTextBoxColumn colLine;
        private DataGridViewTextBoxColumn colBook;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dgvKeyWords = new DataGridView();
            this.colKeyWord = new DataGridViewTextBoxColumn();
            this.colRegistr = new DataGridViewCheckBoxColumn();
            this.btnFind = new Button();
            this.dgvResults = new DataGridView();
            this.colLine = new DataGridViewTextBoxColumn();
            this.colBook = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvKeyWords)).BeginInit();
            ((ISupportInitialize)(this.dgvResults)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(93, 13);
            this.label1.Text = "Ключевые слова";

            this.dgvKeyWords.BackgroundColor = Color.White;
            this.dgvKeyWords.Columns.AddRange(new DataGridViewColumn[] { this.colKeyWord, this.colRegistr });
            this.dgvKeyWords.Location = new Point(12, 28);
            this.dgvKeyWords.Name = "dgvKeyWords";
            this.dgvKeyWords.Size = new Size(420, 120);
            this.dgvKeyWords.TabIndex = 1;

            this.colKeyWord.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colKeyWord.HeaderText = "Ключевое слово";
            this.colKeyWord.Name = "colKeyWord";

            this.colRegistr.HeaderText = "Учитывать регистр";
            this.colRegistr.Name = "colRegistr";
            this.colRegistr.Width = 120;

            this.btnFind.Location = new Point(442, 28);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(90, 24);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "Поиск";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);

            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvResults.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvResults.BackgroundColor = Color.White;
            this.dgvResults.Columns.AddRange(new DataGridViewColumn[] { this.colLine, this.colBook });
            this.dgvResults.Location = new Point(12, 158);
            this.dgvResults.MultiSelect = false;
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.ReadOnly = true;
            this.dgvResults.RowHeadersVisible = false;
            this.dgvResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvResults.Size = new Size(620, 300);
            this.dgvResults.TabIndex = 3;
            this.dgvResults.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvResults_CellDoubleClick);

            this.colLine.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colLine.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.colLine.HeaderText = "Найденный текст";
            this.colLine.Name = "colLine";

            this.colBook.HeaderText = "Книга";
            this.colBook.Name = "colBook";
            this.colBook.Width = 150;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(644, 470);
            this.Controls.Add(this.dgvResults);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.dgvKeyWords);
            this.Controls.Add(this.label1);
            this.MinimizeBox = false;
            this.Name = "findInfoFromBooks";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Поиск информации в литературе";
            ((ISupportInitialize)(this.dgvKeyWords)).EndInit();
            ((ISupportInitialize)(this.dgvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
