using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PatientCards.Lib;

namespace PatientCards.Forms
{
    /// <summary>
    /// Edits the header text and logo of MedInfo row 1 that protocol documents use.
    /// </summary>
    public partial class medInfo : Form
    {
        /// <summary>
        /// The logo file's bytes as they will be stored; null means no logo.
        /// </summary>
        byte[] logo;

        public medInfo()
        {
            InitializeComponent();
            MedInfo info = MedInfo.Retrieve(1);
            tbxInfo.Text = info.Info;
            logo = info.Logo;
            ShowLogo();
        }

        void ShowLogo()
        {
            pbLogo.Image = logo == null ? null : Image.FromStream(new MemoryStream(logo));
        }

        private void btnLoadLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Изображения|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            if (dialog.ShowDialog() != DialogResult.OK) return;
            byte[] bytes = File.ReadAllBytes(dialog.FileName);
            // Shown before it is kept, so a file that is no image leaves the old logo.
            try
            {
                pbLogo.Image = Image.FromStream(new MemoryStream(bytes));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Выбранный файл не является изображением!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            logo = bytes;
        }

        private void btnClearLogo_Click(object sender, EventArgs e)
        {
            logo = null;
            ShowLogo();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<ParameterQuery> p = new List<ParameterQuery>();
            p.Add(new ParameterQuery() { Name = "info", Value = tbxInfo.Text });
            p.Add(new ParameterQuery() { Name = "logo", Value = logo });
            if (Query.QueryExcecute("update MedInfo set Info = @info, Logo = @logo where Id = 1", p) != -1)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
