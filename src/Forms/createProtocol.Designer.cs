using System;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class createProtocol
    {
        private Label label1;
        private ComboBox cbPatient;
        private Button btnAddPatient;
        private Label label2;
        private DateTimePicker dtpDateResearch;
        private Label label3;
        private TextBox tbxNumberResearch;
        private Label label4;
        private ComboBox cbStatus;
        private Label label5;
        private TextBox tbxDirection;
        private Label label6;
        private TextBox tbxNumberHistory;
        private Label label7;
        private ComboBox cbCabinet;
        private Label label8;
        private ComboBox cbTemplate;
        private Label label9;
        private ComboBox cbStacionarDepartment;
        private Label label10;
        private ComboBox cbDoctor;
        private Label label11;
        private ComboBox cbRLaborant;
        private Label label12;
        private ComboBox cbDepartment;
        private Label label13;
        private TextBox tbxRoom;
        private Label label14;
        private TextBox tbxTherapistFIO;
        private Label label15;
        private TextBox tbxPhoneDoctor;
        private Label label16;
        private TextBox tbxTextProtocol;
        private Label label17;
        private TextBox tbxTextConclusion;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// cbStatus items are stored as the protocol's Status text.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbPatient = new ComboBox();
            this.btnAddPatient = new Button();
            this.label2 = new Label();
            this.dtpDateResearch = new DateTimePicker();
            this.label3 = new Label();
            this.tbxNumberResearch = new TextBox();
            this.label4 = new Label();
            this.cbStatus = new ComboBox();
            this.label5 = new Label();
            this.tbxDirection = new TextBox();
            this.label6 = new Label();
            this.tbxNumberHistory = new TextBox();
            this.label7 = new Label();
            this.cbCabinet = new ComboBox();
            this.label8 = new Label();
            this.cbTemplate = new ComboBox();
            this.label9 = new Label();
            this.cbStacionarDepartment = new ComboBox();
            this.label10 = new Label();
            this.cbDoctor = new ComboBox();
            this.label11 = new Label();
            this.cbRLaborant = new ComboBox();
            this.label12 = new Label();
            this.cbDepartment = new ComboBox();
            this.label13 = new Label();
            this.tbxRoom = new TextBox();
            this.label14 = new Label();
            this.tbxTherapistFIO = new TextBox();
            this.label15 = new Label();
            this.tbxPhoneDoctor = new TextBox();
            this.label16 = new Label();
            this.tbxTextProtocol = new TextBox();
            this.label17 = new Label();
            this.tbxTextConclusion = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Пациент";

            this.cbPatient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPatient.Location = new Point(150, 12);
            this.cbPatient.Name = "cbPatient";
            this.cbPatient.Size = new Size(190, 21);

            this.btnAddPatient.Location = new Point(346, 11);
            this.btnAddPatient.Name = "btnAddPatient";
            this.btnAddPatient.Size = new Size(24, 23);
            this.btnAddPatient.Text = "+";
            this.btnAddPatient.Click += new EventHandler(this.btnAddPatient_Click);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Дата и время";

            this.dtpDateResearch.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpDateResearch.Format = DateTimePickerFormat.Custom;
            this.dtpDateResearch.Location = new Point(150, 39);
            this.dtpDateResearch.Name = "dtpDateResearch";
            this.dtpDateResearch.Size = new Size(220, 20);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Номер исследования";

            this.tbxNumberResearch.Location = new Point(150, 66);
            this.tbxNumberResearch.Name = "tbxNumberResearch";
            this.tbxNumberResearch.Size = new Size(220, 20);

            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Статус";

            this.cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStatus.Items.AddRange(new object[] { "Амбулаторный", "Стационарный" });
            this.cbStatus.Location = new Point(150, 93);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new Size(220, 21);

            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Text = "Направление";

            this.tbxDirection.Location = new Point(150, 120);
            this.tbxDirection.Name = "tbxDirection";
            this.tbxDirection.Size = new Size(220, 20);

            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 150);
            this.label6.Name = "label6";
            this.label6.Text = "Номер истории болезни";

            this.tbxNumberHistory.Location = new Point(150, 147);
            this.tbxNumberHistory.Name = "tbxNumberHistory";
            this.tbxNumberHistory.Size = new Size(220, 20);

            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 177);
            this.label7.Name = "label7";
            this.label7.Text = "Кабинет";

            this.cbCabinet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCabinet.Location = new Point(150, 174);
            this.cbCabinet.Name = "cbCabinet";
            this.cbCabinet.Size = new Size(220, 21);
            this.cbCabinet.SelectedIndexChanged += new EventHandler(this.cbCabinet_SelectedIndexChanged);

            this.label8.AutoSize = true;
            this.label8.Location = new Point(12, 204);
            this.label8.Name = "label8";
            this.label8.Text = "Шаблон";

            this.cbTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTemplate.Location = new Point(150, 201);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new Size(220, 21);

            this.label9.AutoSize = true;
            this.label9.Location = new Point(392, 15);
            this.label9.Name = "label9";
            this.label9.Text = "Отделение стационара";

            this.cbStacionarDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStacionarDepartment.Location = new Point(530, 12);
            this.cbStacionarDepartment.Name = "cbStacionarDepartment";
            this.cbStacionarDepartment.Size = new Size(220, 21);

            this.label10.AutoSize = true;
            this.label10.Location = new Point(392, 42);
            this.label10.Name = "label10";
            this.label10.Text = "Врач";

            this.cbDoctor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDoctor.Location = new Point(530, 39);
            this.cbDoctor.Name = "cbDoctor";
            this.cbDoctor.Size = new Size(220, 21);

            this.label11.AutoSize = true;
            this.label11.Location = new Point(392, 69);
            this.label11.Name = "label11";
            this.label11.Text = "Рентген-лаборант";

            this.cbRLaborant.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRLaborant.Location = new Point(530, 66);
            this.cbRLaborant.Name = "cbRLaborant";
            this.cbRLaborant.Size = new Size(220, 21);

            this.label12.AutoSize = true;
            this.label12.Location = new Point(392, 96);
            this.label12.Name = "label12";
            this.label12.Text = "Отделение";

            this.cbDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDepartment.Location = new Point(530, 93);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Size = new Size(220, 21);

            this.label13.AutoSize = true;
            this.label13.Location = new Point(392, 123);
            this.label13.Name = "label13";
            this.label13.Text = "Палата";

            this.tbxRoom.Location = new Point(530, 120);
            this.tbxRoom.Name = "tbxRoom";
            this.tbxRoom.Size = new Size(220, 20);

            this.label14.AutoSize = true;
            this.label14.Location = new Point(392, 150);
            this.label14.Name = "label14";
            this.label14.Text = "Лечащий врач";

            this.tbxTherapistFIO.Location = new Point(530, 147);
            this.tbxTherapistFIO.Name = "tbxTherapistFIO";
            this.tbxTherapistFIO.Size = new Size(220, 20);

            this.label15.AutoSize = true;
            this.label15.Location = new Point(392, 177);
            this.label15.Name = "label15";
            this.label15.Text = "Телефон врача";

            this.tbxPhoneDoctor.Location = new Point(530, 174);
            this.tbxPhoneDoctor.Name = "tbxPhoneDoctor";
            this.tbxPhoneDoctor.Size = new Size(220, 20);

            this.label16.AutoSize = true;
            this.label16.Location = new Point(12, 235);
            this.label16.Name = "label16";
            this.label16.Text = "Протокол";

            this.tbxTextProtocol.Location = new Point(12, 251);
            this.tbxTextProtocol.Multiline = true;
            this.tbxTextProtocol.Name = "tbxTextProtocol";
            this.tbxTextProtocol.ScrollBars = ScrollBars.Vertical;
            this.tbxTextProtocol.Size = new Size(738, 150);

            this.label17.AutoSize = true;
            this.label17.Location = new Point(12, 410);
            this.label17.Name = "label17";
            this.label17.Text = "Заключение";

            this.tbxTextConclusion.Location = new Point(12, 426);
            this.tbxTextConclusion.Multiline = true;
            this.tbxTextConclusion.Name = "tbxTextConclusion";
            this.tbxTextConclusion.ScrollBars = ScrollBars.Vertical;
            this.tbxTextConclusion.Size = new Size(738, 70);

            this.btnSave.Location = new Point(594, 505);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.Text = "Добавить";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            this.btnCancel.Location = new Point(675, 505);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(762, 540);
            this.Controls.AddRange(new Control[] {
                this.label1, this.cbPatient, this.btnAddPatient, this.label2, this.dtpDateResearch,
                this.label3, this.tbxNumberResearch, this.label4, this.cbStatus, this.label5,
                this.tbxDirection, this.label6, this.tbxNumberHistory, this.label7, this.cbCabinet,
                this.label8, this.cbTemplate, this.label9, this.cbStacionarDepartment, this.label10,
                this.cbDoctor, this.label11, this.cbRLaborant, this.label12, this.cbDepartment, this.label13,
                this.tbxRoom, this.label14, this.tbxTherapistFIO, this.label15, this.tbxPhoneDoctor,
                this.label16, this.tbxTextProtocol, this.label17, this.tbxTextConclusion, this.btnSave,
                this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "createProtocol";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Создание протокола";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
