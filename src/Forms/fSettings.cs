/*
 * Lets the user pick a default doctor and cabinet from lists that each have an empty choice, and
 * stores both choices in the application settings. The saved ids preselect the lists each time the
 * form opens.
 */
using System;
using System.Windows.Forms;
using PatientCards.Lib;
using PatientCards.Properties;

namespace PatientCards.Forms
{
    /// <summary>
    /// The doctor and cabinet createProtocol selects for a new protocol; the empty choice (-1) selects none.
    /// </summary>
    public partial class fSettings : Form
    {
        public fSettings()
        {
            InitializeComponent();
            // WithEmpty adds the empty choice, so a stored id of -1 has an item to select.
            createProtocol.Bind(cbDoctor, createProtocol.WithEmpty(Doctors.ListAll()), "FIO", Settings.Default.DefaultDoctorId);
            createProtocol.Bind(cbCabinet, createProtocol.WithEmpty(Cabinet.ListAll()), "NameCabinet", Settings.Default.DefaultCabinetId);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Settings.Default.DefaultDoctorId = createProtocol.SelectedId(cbDoctor);
            Settings.Default.DefaultCabinetId = createProtocol.SelectedId(cbCabinet);
            // Without Save the new ids would last only until the program exits.
            Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
