namespace DorsaRix.Connectors.V80
{
    /// <summary>
    /// The checksum UploadFile sends with each chunk: the standard CRC-32 (polynomial 0xEDB88320),
    /// continued from crc over count bytes of buffer from offset; 0 starts a new checksum.
    /// </summary>
    internal static class Encryption_Class
    {
        private static readonly uint[] _table = BuildTable();

        private static uint[] BuildTable()
        {
            var table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                    c = ((c & 1) != 0) ? (0xEDB88320 ^ (c >> 1)) : (c >> 1);
                table[n] = c;
            }
            return table;
        }

        public static long Crc32(long crc, byte[] buffer, int offset, int count)
        {
            uint c = (uint)crc ^ 0xFFFFFFFF;
            for (int i = offset; i < offset + count; i++)
                c = _table[(c ^ buffer[i]) & 0xFF] ^ (c >> 8);
            return c ^ 0xFFFFFFFF;
        }
    }
}
