// TEMPORARY placeholders so the build passes while these forms are written; delete when done.
using System.Windows.Forms;
namespace PatientCards.Forms
{
    public class findInfoFromBooks : Form { public findInfoFromBooks(bool demo) { } }
    public class countCreateProtocols : Form { public countCreateProtocols(bool demo) { } }
    public class medInfo : Form { }
    public class fActivation : Form { }
    public class fAbout : Form { }
}
