// Stand-in for the USB drive reader that the licence check and the activation form use: this
// machine has no such device layer, so it finds no drive and the program runs in its demo mode.
namespace PatientCards.Lib.USB
{
    public class UsbDisk
    {
        public string Name { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public ulong Size { get; set; }
    }

    public class UsbManager
    {
        public UsbDisk[] GetAvailableDisks()
        {
            return new UsbDisk[0];
        }
    }
}
