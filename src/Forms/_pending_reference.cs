// TEMPORARY placeholders so the build passes while the reference forms are written; delete when done.
using System.Windows.Forms;
namespace PatientCards.Forms
{
    public class referencePatients : Form { }
    public class referenceDoctors : Form { public referenceDoctors(bool demo) { } }
    public class referenceRLaborants : Form { public referenceRLaborants(bool demo) { } }
    public class referenceRegionResearch : Form { public referenceRegionResearch(bool demo) { } }
    public class referenceDepartments : Form { public referenceDepartments(bool demo) { } }
    public class referenceCabinets : Form { public referenceCabinets(bool demo) { } }
    public class referenceStacionarDepartments : Form { public referenceStacionarDepartments(bool demo) { } }
}
