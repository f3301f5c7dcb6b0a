using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class medInfo
    {
        private IContainer components;

        private Label label1;
        private TextBox tbxInfo;
        private Label label2;
        private PictureBox pbLogo;
        private Button btnLoadLogo;
        private Button btnClearLogo;
        private Button btnSave;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tbxInfo = new TextBox();
            this.label2 = new Label();
            this.pbLogo = new PictureBox();
            this.btnLoadLogo = new Button();
            this.btnClearLogo = new Button();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(170, 13);
            this.label1.Text = "Сведения о медучреждении";

            this.tbxInfo.Location = new Point(12, 28);
            this.tbxInfo.Multiline = true;
            this.tbxInfo.Name = "tbxInfo";
            this.tbxInfo.ScrollBars = ScrollBars.Vertical;
            this.tbxInfo.Size = new Size(300, 150);
            this.tbxInfo.TabIndex = 1;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(324, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 13);
            this.label2.Text = "Логотип";

            this.pbLogo.BorderStyle = BorderStyle.FixedSingle;
            this.pbLogo.Location = new Point(324, 28);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new Size(150, 120);
            this.pbLogo.SizeMode = PictureBoxSizeMode.Zoom;

            this.btnLoadLogo.Location = new Point(324, 154);
            this.btnLoadLogo.Name = "btnLoadLogo";
            this.btnLoadLogo.Size = new Size(72, 24);
            this.btnLoadLogo.TabIndex = 2;
            this.btnLoadLogo.Text = "Загрузить";
            this.btnLoadLogo.UseVisualStyleBackColor = true;
            this.btnLoadLogo.Click += new EventHandler(this.btnLoadLogo_Click);

            this.btnClearLogo.Location = new Point(402, 154);
            this.btnClearLogo.Name = "btnClearLogo";
            this.btnClearLogo.Size = new Size(72, 24);
            this.btnClearLogo.TabIndex = 3;
            this.btnClearLogo.Text = "Очистить";
            this.btnClearLogo.UseVisualStyleBackColor = true;
            this.btnClearLogo.Click += new EventHandler(this.btnClearLogo_Click);

            this.btnSave.Location = new Point(318, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 24);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(399, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(486, 226);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClearLogo);
            this.Controls.Add(this.btnLoadLogo);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxInfo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "medInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Информация о медучреждении";
            ((ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
