using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using static CommonUI.Enumerations;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Reads a transmitter firmware package: a zip holding the image as a .bin entry whose name
    /// starts with the given firmware name (DTX.bin, DTX_v1.0.4.bin...). The image's CRC is the
    /// CRC-16-CCITT (initial 0xFFFF) the init packet carries.
    /// </summary>
    public static class FirmwareReader
    {
        public class FirmwareInfo
        {
            public long FileSize { get; set; }

            public uint FileCRC { get; set; }

            public byte[] ByteDatos { get; set; }
        }

        public static FirmwareInfo ReadFirmwareFile(string packagePath, string firmwareName)
        {
            using (ZipArchive archive = ZipFile.OpenRead(packagePath))
            {
                var bins = archive.Entries.Where(e => e.Name.EndsWith(".bin", StringComparison.OrdinalIgnoreCase)).ToList();
                var entry = bins.FirstOrDefault(e => e.Name.StartsWith(firmwareName, StringComparison.OrdinalIgnoreCase)) ?? bins.FirstOrDefault();
                if (entry == null)
                {
                    throw new InvalidDataException($"No {firmwareName} image in {packagePath}");
                }

                byte[] image;
                using (Stream stream = entry.Open())
                using (MemoryStream memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    image = memory.ToArray();
                }

                return new FirmwareInfo
                {
                    FileSize = image.LongLength,
                    FileCRC = Crc16Ccitt.ComputeChecksum(image, InitialCrcValue.NonZero1, 0, image.Length),
                    ByteDatos = image
                };
            }
        }
    }
}
