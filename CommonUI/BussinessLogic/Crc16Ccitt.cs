using static CommonUI.Enumerations;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// CRC-16-CCITT (polynomial 0x1021, most significant bit first) from a chosen initial value.
    /// ComputeChecksumBytes gives the CRC low byte first, as the DFU frames carry it.
    /// </summary>
    public static class Crc16Ccitt
    {
        private const ushort Polynomial = 0x1021;

        public static ushort ComputeChecksum(byte[] bytes, InitialCrcValue initialValue, int start, int length)
        {
            ushort crc = (ushort)initialValue;
            for (int i = start; i < start + length && i < bytes.Length; i++)
            {
                crc ^= (ushort)(bytes[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ Polynomial) : (ushort)(crc << 1);
                }
            }
            return crc;
        }

        public static byte[] ComputeChecksumBytes(byte[] bytes, InitialCrcValue initialValue, int start, int length)
        {
            ushort crc = ComputeChecksum(bytes, initialValue, start, length);
            return new[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
    }
}
