// TEMPORARY placeholders so the build passes while the protocol forms are written; delete when done.
using System.Windows.Forms;
namespace PatientCards.Forms
{
    public class createProtocol : Form { public createProtocol(bool demo) { } }
    public class editSelectedProtocol : Form { public editSelectedProtocol(PatientCards.Lib.Protocols p) { } }
    public class editorProtocols : Form { public editorProtocols(bool demo) { } }
    public class fSettings : Form { }
}
