using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class addPatients
    {
        /// <summary>
        /// Holds disposable components for the form; it is never assigned here, so Dispose skips it
        /// while it stays null.
        /// </summary>
        private IContainer components;

        private TextBox tbxSurname;
        private Label labelName;
        private Button btnCancel;
        private Button btnAdd;
        private TextBox tbxName;
        private Label label1;
        private TextBox tbxPatronymic;
        private Label label2;
        private ComboBox cbSex;
        private Label label3;
        private DateTimePicker dtpBirthDay;
        private Label label4;

        /// <summary>
        /// Releases the components container only on an explicit dispose, before the base form
        /// cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; cbSex item order must match btnAdd_Click, where index 0 saves "Муж"
        /// and any other index "Жен".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(addPatients));
            this.tbxSurname = new TextBox();
            this.labelName = new Label();
            this.btnCancel = new Button();
            this.btnAdd = new Button();
            this.tbxName = new TextBox();
            this.label1 = new Label();
            this.tbxPatronymic = new TextBox();
            this.label2 = new Label();
            this.cbSex = new ComboBox();
            this.label3 = new Label();
            this.dtpBirthDay = new DateTimePicker();
            this.label4 = new Label();
            this.SuspendLayout();

            this.tbxSurname.Location = new Point(106, 6);
            this.tbxSurname.Name = "tbxSurname";
            this.tbxSurname.Size = new Size(212, 20);
            this.tbxSurname.TabIndex = 1;

            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(46, 9);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(56, 13);
            this.labelName.TabIndex = 83;
            this.labelName.Text = "Фамилия";

            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.Image = ((Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new Point(248, 137);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 55);
            this.btnCancel.TabIndex = 85;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btnAdd.Image = ((Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new Point(172, 137);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(70, 55);
            this.btnAdd.TabIndex = 84;
            this.btnAdd.Text = "Добавить";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);

            this.tbxName.Location = new Point(106, 32);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new Size(212, 20);
            this.tbxName.TabIndex = 2;

            this.label1.AutoSize = true;
            this.label1.Location = new Point(73, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 13);
            this.label1.TabIndex = 87;
            this.label1.Text = "Имя";

            this.tbxPatronymic.Location = new Point(106, 58);
            this.tbxPatronymic.Name = "tbxPatronymic";
            this.tbxPatronymic.Size = new Size(212, 20);
            this.tbxPatronymic.TabIndex = 3;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(46, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 13);
            this.label2.TabIndex = 89;
            this.label2.Text = "Отчество";

            this.cbSex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.Items.AddRange(new object[] { "Мужской", "Женский" });
            this.cbSex.Location = new Point(106, 84);
            this.cbSex.Name = "cbSex";
            this.cbSex.Size = new Size(212, 21);
            this.cbSex.TabIndex = 4;

            this.label3.AutoSize = true;
            this.label3.Location = new Point(73, 87);
            this.label3.Name = "label3";
            this.label3.Size = new Size(27, 13);
            this.label3.TabIndex = 90;
            this.label3.Text = "Пол";

            this.dtpBirthDay.Location = new Point(106, 111);
            this.dtpBirthDay.Name = "dtpBirthDay";
            this.dtpBirthDay.Size = new Size(212, 20);
            this.dtpBirthDay.TabIndex = 91;

            this.label4.AutoSize = true;
            this.label4.Location = new Point(14, 115);
            this.label4.Name = "label4";
            this.label4.Size = new Size(86, 13);
            this.label4.TabIndex = 92;
            this.label4.Text = "Дата рождения";

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(329, 201);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpBirthDay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbSex);
            this.Controls.Add(this.tbxPatronymic);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tbxSurname);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addPatients";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Добавление пациента";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
