using System.Reflection;
using System.Windows.Forms;

namespace PatientCards.Forms
{
    public partial class fAbout : Form
    {
        public fAbout()
        {
            InitializeComponent();
            // Read from this assembly rather than Application, which names the entry assembly.
            Assembly assembly = typeof(fAbout).Assembly;
            lblProduct.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            lblVersion.Text = "Версия " + assembly.GetName().Version.ToString();
        }
    }
}
