using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class countCreateProtocols
    {
        private IContainer components;

        private Label label1;
        private DateTimePicker dtpBegin;
        private Label label2;
        private DateTimePicker dtpEnd;
        private Button btnCount;
        private DataGridView dgvCount;
        private DataGridViewTextBoxColumn colDoctor;
        private DataGridViewTextBoxColumn colCount;
        private Label lblTotal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dtpBegin = new DateTimePicker();
            this.label2 = new Label();
            this.dtpEnd = new DateTimePicker();
            this.btnCount = new Button();
            this.dgvCount = new DataGridView();
            this.colDoctor = new DataGridViewTextBoxColumn();
            this.colCount = new DataGridViewTextBoxColumn();
            this.lblTotal = new Label();
            ((ISupportInitialize)(this.dgvCount)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(13, 13);
            this.label1.Text = "с";

            this.dtpBegin.Format = DateTimePickerFormat.Short;
            this.dtpBegin.Location = new Point(31, 11);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new Size(110, 20);
            this.dtpBegin.TabIndex = 1;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(150, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(19, 13);
            this.label2.Text = "по";

            this.dtpEnd.Format = DateTimePickerFormat.Short;
            this.dtpEnd.Location = new Point(175, 11);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(110, 20);
            this.dtpEnd.TabIndex = 2;

            this.btnCount.Location = new Point(300, 9);
            this.btnCount.Name = "btnCount";
            this.btnCount.Size = new Size(110, 24);
            this.btnCount.TabIndex = 3;
            this.btnCount.Text = "Сформировать";
            this.btnCount.UseVisualStyleBackColor = true;
            this.btnCount.Click += new EventHandler(this.btnCount_Click);

            this.dgvCount.AllowUserToAddRows = false;
            this.dgvCount.AllowUserToDeleteRows = false;
            this.dgvCount.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCount.BackgroundColor = Color.White;
            this.dgvCount.Columns.AddRange(new DataGridViewColumn[] { this.colDoctor, this.colCount });
            this.dgvCount.Location = new Point(12, 42);
            this.dgvCount.Name = "dgvCount";
            this.dgvCount.ReadOnly = true;
            this.dgvCount.RowHeadersVisible = false;
            this.dgvCount.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCount.Size = new Size(398, 260);
            this.dgvCount.TabIndex = 4;

            this.colDoctor.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDoctor.HeaderText = "Врач";
            this.colDoctor.Name = "colDoctor";

            this.colCount.HeaderText = "Протоколов";
            this.colCount.Name = "colCount";
            this.colCount.Width = 90;

            this.lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new Point(12, 310);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(50, 13);
            this.lblTotal.Text = "Всего: 0";

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(422, 332);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.dgvCount);
            this.Controls.Add(this.btnCount);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.label1);
            this.MinimizeBox = false;
            this.Name = "countCreateProtocols";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Количество протоколов за период";
            ((ISupportInitialize)(this.dgvCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
