using PatientCards.Lib;

namespace PatientCards.Forms
{
    /// <summary>
    /// createProtocol filled from a stored protocol; saving updates that protocol.
    /// </summary>
    public class editSelectedProtocol : createProtocol
    {
        public editSelectedProtocol(Protocols protocol) : base(protocol)
        {
        }
    }
}
