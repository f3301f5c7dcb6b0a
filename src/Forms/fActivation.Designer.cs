using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class fActivation
    {
        private IContainer components;

        private Label label1;
        private ComboBox cbDisks;
        private Label label2;
        private TextBox tbxCode;
        private Button btnActivate;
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
            this.cbDisks = new ComboBox();
            this.label2 = new Label();
            this.tbxCode = new TextBox();
            this.btnActivate = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(95, 13);
            this.label1.Text = "USB-накопитель";

            this.cbDisks.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDisks.FormattingEnabled = true;
            this.cbDisks.Location = new Point(12, 28);
            this.cbDisks.Name = "cbDisks";
            this.cbDisks.Size = new Size(380, 21);
            this.cbDisks.TabIndex = 1;
            this.cbDisks.Format += new ListControlConvertEventHandler(this.cbDisks_Format);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(91, 13);
            this.label2.Text = "Код активации";

            this.tbxCode.Location = new Point(12, 78);
            this.tbxCode.Name = "tbxCode";
            this.tbxCode.Size = new Size(380, 20);
            this.tbxCode.TabIndex = 2;

            this.btnActivate.Location = new Point(226, 110);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new Size(85, 24);
            this.btnActivate.TabIndex = 3;
            this.btnActivate.Text = "Активировать";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);

            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(317, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(404, 146);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.tbxCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbDisks);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fActivation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Активация программы";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
