using System;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class fSettings
    {
        private Label label1;
        private ComboBox cbDoctor;
        private Label label2;
        private ComboBox cbCabinet;
        private Button btnSave;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbDoctor = new ComboBox();
            this.label2 = new Label();
            this.cbCabinet = new ComboBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Врач по умолчанию";

            this.cbDoctor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDoctor.Location = new Point(150, 12);
            this.cbDoctor.Name = "cbDoctor";
            this.cbDoctor.Size = new Size(220, 21);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Кабинет по умолчанию";

            this.cbCabinet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCabinet.Location = new Point(150, 39);
            this.cbCabinet.Name = "cbCabinet";
            this.cbCabinet.Size = new Size(220, 21);

            this.btnSave.Location = new Point(214, 70);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            this.btnCancel.Location = new Point(295, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(382, 105);
            this.Controls.AddRange(new Control[] {
                this.label1, this.cbDoctor, this.label2, this.cbCabinet, this.btnSave, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSettings";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Настройки";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
