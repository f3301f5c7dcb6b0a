using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class fAbout
    {
        private IContainer components;

        private Label lblProduct;
        private Label lblVersion;
        private Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();

            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lblProduct.Location = new Point(12, 15);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(300, 17);

            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(12, 45);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(100, 13);

            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(317, 72);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Закрыть";
            this.btnClose.UseVisualStyleBackColor = true;

            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(404, 108);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "О программе";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
