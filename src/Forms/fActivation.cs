using System;
using System.IO;
using System.Windows.Forms;
using PatientCards.Lib.USB;

namespace PatientCards.Forms
{
    /// <summary>
    /// Writes the activation code to info.dat on the chosen drive, where FormMain's licence check
    /// reads it at the next start. The code itself is not checked here.
    /// </summary>
    public partial class fActivation : Form
    {
        public fActivation()
        {
            InitializeComponent();
            cbDisks.Items.AddRange(new UsbManager().GetAvailableDisks());
            if (cbDisks.Items.Count > 0) cbDisks.SelectedIndex = 0;
        }

        private void cbDisks_Format(object sender, ListControlConvertEventArgs e)
        {
            UsbDisk disk = (UsbDisk)e.ListItem;
            e.Value = disk.Name + " " + disk.Model + " (" + disk.SerialNumber + ")";
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            UsbDisk disk = cbDisks.SelectedItem as UsbDisk;
            if (disk == null)
            {
                MessageBox.Show("USB-накопитель не найден!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // FormMain reads it back with BinaryReader.ReadString.
                using (BinaryWriter bw = new BinaryWriter(File.Open(disk.Name + "\\info.dat", FileMode.Create)))
                {
                    bw.Write(tbxCode.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка записи кода активации: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Код активации записан! Перезапустите программу.", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }
    }
}
