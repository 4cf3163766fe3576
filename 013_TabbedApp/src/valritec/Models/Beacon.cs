/*
 * Read-only record of one detected beacon: its UUID, major and minor numbers, signal strength,
 * estimated accuracy and proximity, all set once in the constructor.
 */
using valritec.Services;

namespace valritec.Models
{
    public class Beacon
    {
        public Proximity Proximity { get; }
        public ushort Minor { get; }
        public ushort Major { get; }
        public string Uuid { get; }
        public int Rssi { get; }
        public double Accuracy { get; }

        public Beacon(
            string uuid,
            Proximity proximity,
            double accuracy,
            int rssi,
            ushort minor,
            ushort major)
        {
            Uuid = uuid;
            Proximity = proximity;
            Accuracy = accuracy;
            Rssi = rssi;
            Minor = minor;
            Major = major;
        }

    }
}
