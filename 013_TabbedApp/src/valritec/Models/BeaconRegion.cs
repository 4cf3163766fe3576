/*
 * Describes a beacon region by identifier, UUID and optional major and minor numbers. Equality and
 * hashing use only the UUID, ignoring case, plus the major and minor values. Two regions with
 * different identifiers but the same UUID and numbers therefore compare equal.
 */
using System;
using valritec.Services;

namespace valritec.Models
{
    public class BeaconRegion
    {
        public string Uuid { get; }
        public string Identifier { get; }
        public ushort? Major { get; }
        public ushort? Minor { get; }

        public BeaconRegion(string identifier, string uuid, ushort? major = null, ushort? minor = null)
        {
            Identifier = identifier;
            Uuid = uuid;
            Major = major;
            Minor = minor;

        }
        public override string ToString()
        {
            // An absent major or minor prints as 0, so a region with no major and one with major 0
            // print the same text even though Equals tells them apart.
            return string.Format("[UUID: {0} - Identifier: {1} - Major: {2} - Minor: {3}]", this.Uuid, this.Identifier, this.Major ?? 0, this.Minor ?? 0);
        }
        public override bool Equals(Object obj)
        {
            var compareRegion = obj as BeaconRegion;
            if (compareRegion == null)
            {
                return false;
            }
            if (ReferenceEquals(this, compareRegion))
            {
                return true;
            }
            if (!Uuid.Equals((compareRegion).Uuid, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Lifting both values to int? keeps null distinct: null equals only null and never
            // equals 0.
            if (((Int32?)this.Major) != ((Int32?)compareRegion.Major))
            {
                return false;
            }
            if (((Int32?)this.Minor) != ((Int32?)compareRegion.Minor))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            // Hashes what Equals compares: Uuid ignoring case, not Identifier.
            var hashcode = StringComparer.OrdinalIgnoreCase.GetHashCode(this.Uuid);
            if (this.Major != null)
            {
                hashcode = hashcode + this.Major.Value.GetHashCode();
            }
            if (this.Minor != null)
            {
                hashcode = hashcode + this.Minor.Value.GetHashCode();
            }
            return hashcode;
        }

    }
}
