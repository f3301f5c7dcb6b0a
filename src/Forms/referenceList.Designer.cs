using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class referenceList
    {
        private Panel pnlSearch;
        private Label lblSearch;
        private TextBox tbxSearch;
        private DataGridView grid;
        private Panel pnlFields;
        private Panel pnlButtons;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.pnlSearch = new Panel();
            this.lblSearch = new Label();
            this.tbxSearch = new TextBox();
            this.grid = new DataGridView();
            this.pnlFields = new Panel();
            this.pnlButtons = new Panel();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            ((ISupportInitialize)(this.grid)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();

            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Controls.Add(this.tbxSearch);
            this.pnlSearch.Dock = DockStyle.Top;
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new Size(464, 32);
            this.pnlSearch.TabIndex = 0;

            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new Point(8, 9);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(104, 13);
            this.lblSearch.Text = "Поиск по фамилии";

            this.tbxSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxSearch.Location = new Point(118, 6);
            this.tbxSearch.Name = "tbxSearch";
            this.tbxSearch.Size = new Size(338, 20);
            this.tbxSearch.TabIndex = 0;
            this.tbxSearch.TextChanged += new EventHandler(this.tbxSearch_TextChanged);

            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = SystemColors.Window;
            this.grid.Dock = DockStyle.Fill;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.TabIndex = 1;
            this.grid.SelectionChanged += new EventHandler(this.grid_SelectionChanged);

            this.pnlFields.Dock = DockStyle.Bottom;
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new Size(464, 84);
            this.pnlFields.TabIndex = 2;

            this.pnlButtons.Controls.Add(this.btnAdd);
            this.pnlButtons.Controls.Add(this.btnEdit);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(464, 40);
            this.pnlButtons.TabIndex = 3;

            this.btnAdd.Location = new Point(8, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(90, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Добавить";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);

            this.btnEdit.Location = new Point(104, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(90, 25);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Изменить";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);

            this.btnDelete.Location = new Point(200, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(90, 25);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Удалить";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);

            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new Point(366, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Закрыть";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 400);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlSearch);
            this.MinimizeBox = false;
            this.Name = "referenceList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.referenceList_FormClosing);
            this.Load += new EventHandler(this.referenceList_Load);
            ((ISupportInitialize)(this.grid)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
