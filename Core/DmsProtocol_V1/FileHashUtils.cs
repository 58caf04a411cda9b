/*
 * Computes MD5 digests of files and compares them with expected digests given either as hex text
 * or as raw bytes. Both check methods return false for a missing file, while CreateFileHash throws
 * ArgumentException for one.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace DmsProtocol_V1
{
    public static class FileHashUtils
    {
        public static Byte[] CreateFileHash(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new ArgumentException(string.Format("The file {0} does not exist", fileName), nameof(fileName));
            }
            Byte[] hash = null;
            using (FileStream input = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
                {
                    hash = md5.ComputeHash(input);
                }
            }
            return hash;
        }
        public static bool ValidateFileHash(string FileName, string md5Hash)
        {
            if (!File.Exists(FileName)) { return false; }
            Byte[] hash = CreateFileHash(FileName);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, so 0x0A gives "0a" and a 16-byte MD5
                // digest gives 32 characters; the comparison below ignores case.
                sb.Append(hash[i].ToString("x2"));
            }
            return 0 == string.Compare(md5Hash, sb.ToString(), true);
        }
        public static bool ValidateFileHash(string FileName, byte[] md5Hash)
        {
            if (!File.Exists(FileName)) { return false; }
            Byte[] hash = CreateFileHash(FileName);
            // Only hash.Length bytes (16 for MD5) are compared, so md5Hash must hold at least that
            // many, and any extra bytes are not checked.
            for (int i = 0; i < hash.Length; i++)
            {
                if (md5Hash[i] != hash[i]) { return false; }
            }
            return true;
        }
    }
}
