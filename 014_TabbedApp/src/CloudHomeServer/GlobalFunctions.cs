/*
 * Builds random device identifiers and applies a reversible byte transform to buffers. Applying
 * the same three XOR keys a second time restores the original bytes.
 */
using System;

namespace CloudHomeServer
{
    public static class GlobalFunctions
    {
        const byte XORKEY1 = 155;
        const byte XORKEY2 = 210;
        const byte XORKEY3 = 43;

        /// <summary>
        /// Always 16 characters: "MX", then two-digit and one-digit random groups, then two letters
        /// and two final digits. The fourth character is always one of 0, 2, 4 or 6. Seeding from a
        /// fresh Guid hash keeps identifiers made in quick succession from repeating.
        /// </summary>
        public static string NewIoTid()
        {
            Random iR = new Random(Guid.NewGuid().GetHashCode());
            return "MX" + 
                iR.Next(99).ToString("D2")+
                iR.Next(5) +
                (iR.Next(4) * 2) +
                iR.Next(99).ToString("D2") +
                iR.Next(4) +
                iR.Next(99).ToString("D2") +
                iR.Next(7) +
                System.Convert.ToChar(iR.Next(65, 90))+
                System.Convert.ToChar(iR.Next(65, 90))+
                iR.Next(4) +
                iR.Next(9);
        }
        public static void EncryptData(ref byte[] pb, int dataSize)
        {
            // Starts at index 2, so the first two bytes pass through unchanged. dataSize must not
            // exceed pb.Length.
            for (int i = 2; i < dataSize; i++)
            {
                pb[i] = (byte)(pb[i]^ XORKEY1);
                pb[i] = (byte)(pb[i] ^ XORKEY2);
                pb[i] = (byte)(pb[i] ^ XORKEY3);
            }

        }

        public static void DecryptData(ref byte[] pb, int dataSize)
        {
            // XOR is its own inverse and order-independent, so this undoes EncryptData over the
            // same range.
            for (int i = 2; i < dataSize; i++)
            {
                pb[i] = (byte)(pb[i] ^ XORKEY3);
                pb[i] = (byte)(pb[i] ^ XORKEY2);
                pb[i] = (byte)(pb[i] ^ XORKEY1);

            }

        }

    }
}
