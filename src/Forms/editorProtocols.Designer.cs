using System;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class editorProtocols
    {
        private DataGridView dgvTemplates;
        private DataGridViewTextBoxColumn ColumnCabinet;
        private DataGridViewTextBoxColumn ColumnResearch;
        private DataGridViewTextBoxColumn ColumnFile;
        private Label label1;
        private ComboBox cbCabinet;
        private Label label2;
        private ComboBox cbRegionResearch;
        private Label label3;
        private TextBox tbxFile;
        private Button btnBrowse;
        private Button btnAdd;
        private Button btnOpen;
        private Button btnDelete;

        private void InitializeComponent()
        {
            this.dgvTemplates = new DataGridView();
            this.ColumnCabinet = new DataGridViewTextBoxColumn();
            this.ColumnResearch = new DataGridViewTextBoxColumn();
            this.ColumnFile = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.cbCabinet = new ComboBox();
            this.label2 = new Label();
            this.cbRegionResearch = new ComboBox();
            this.label3 = new Label();
            this.tbxFile = new TextBox();
            this.btnBrowse = new Button();
            this.btnAdd = new Button();
            this.btnOpen = new Button();
            this.btnDelete = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).BeginInit();
            this.SuspendLayout();

            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.AllowUserToDeleteRows = false;
            this.dgvTemplates.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTemplates.Columns.AddRange(new DataGridViewColumn[] { this.ColumnCabinet, this.ColumnResearch, this.ColumnFile });
            this.dgvTemplates.Location = new Point(12, 12);
            this.dgvTemplates.MultiSelect = false;
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.RowHeadersVisible = false;
            this.dgvTemplates.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplates.Size = new Size(616, 250);

            this.ColumnCabinet.DataPropertyName = "CabinetName";
            this.ColumnCabinet.HeaderText = "Кабинет";
            this.ColumnCabinet.Name = "ColumnCabinet";

            this.ColumnResearch.DataPropertyName = "ResearchName";
            this.ColumnResearch.HeaderText = "Область исследования";
            this.ColumnResearch.Name = "ColumnResearch";

            this.ColumnFile.DataPropertyName = "FileName";
            this.ColumnFile.HeaderText = "Файл";
            this.ColumnFile.Name = "ColumnFile";

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 275);
            this.label1.Name = "label1";
            this.label1.Text = "Кабинет";

            this.cbCabinet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCabinet.Location = new Point(150, 272);
            this.cbCabinet.Name = "cbCabinet";
            this.cbCabinet.Size = new Size(250, 21);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 302);
            this.label2.Name = "label2";
            this.label2.Text = "Область исследования";

            this.cbRegionResearch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRegionResearch.Location = new Point(150, 299);
            this.cbRegionResearch.Name = "cbRegionResearch";
            this.cbRegionResearch.Size = new Size(250, 21);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 329);
            this.label3.Name = "label3";
            this.label3.Text = "Файл шаблона (.docx)";

            this.tbxFile.Location = new Point(150, 326);
            this.tbxFile.Name = "tbxFile";
            this.tbxFile.ReadOnly = true;
            this.tbxFile.Size = new Size(220, 20);

            this.btnBrowse.Location = new Point(376, 325);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(24, 23);
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);

            this.btnAdd.Location = new Point(553, 324);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.Text = "Добавить";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);

            this.btnOpen.Location = new Point(472, 271);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 23);
            this.btnOpen.Text = "Открыть";
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);

            this.btnDelete.Location = new Point(553, 271);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.Text = "Удалить";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 360);
            this.Controls.AddRange(new Control[] {
                this.dgvTemplates, this.label1, this.cbCabinet, this.label2, this.cbRegionResearch,
                this.label3, this.tbxFile, this.btnBrowse, this.btnAdd, this.btnOpen, this.btnDelete });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "editorProtocols";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Редактор шаблонов";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
