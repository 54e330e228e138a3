/*
 * Decrypts AES data in CBC mode with PKCS7 padding. DecryptAes takes its key and IV from a packed
 * buffer that it splits through SharedInstances.son. SplitParts reads a buffer of parts, each with
 * a 4-byte little-endian length prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
namespace App.Security
{
    public static class AesDecryptor
    {
        /// <summary>
        /// 解密
        /// </summary>
        public static byte[] DecryptAes(byte[] keyAndIvBytes, byte[] encryptedBytes)
        {
            byte[][] keyAndIv = SharedInstances.son.Invoke(keyAndIvBytes);
            // The split must yield exactly three parts, or decryption throws before any Aes object
            // is made. Only the first two parts are read here.
            if (keyAndIv.Length != 3)
            {
                throw new InvalidDataException(SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 1648, 29, 230, 1985109296));
            }

            byte[] realKey = keyAndIv[0];
            byte[] iv = keyAndIv[1]; 

            using (Aes aesAlg = Aes.Create())
            {
                // The key length sets the AES key size (16, 24 or 32 bytes), and the IV must be 16
                // bytes; other lengths make these setters throw.
                aesAlg.Key = realKey;
                aesAlg.IV = iv;
                aesAlg.Mode = CipherMode.CBC;
                aesAlg.Padding = PaddingMode.PKCS7;
                using (var decryptor = aesAlg.CreateDecryptor())
                using (var ms = new MemoryStream(encryptedBytes))
                using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                using (var resultMs = new MemoryStream())
                {
                    // Invalid PKCS7 padding in the decrypted data throws CryptographicException
                    // during this copy.
                    cs.CopyTo(resultMs);
                    byte[] decryptedBytes = resultMs.ToArray();
                    return decryptedBytes;
                }
            }
        }

        /// <summary>
        /// Splits the packed buffer into its parts, each stored as a 4-byte little-endian length
        /// followed by that many bytes, up to the end of the buffer.
        /// </summary>
        internal static byte[][] SplitParts(byte[] packed)
        {
            List<byte[]> parts = new List<byte[]>();
            for (int position = 0; position < packed.Length;)
            {
                // Example: 03 00 00 00 AA BB CC gives one part AA BB CC, and position moves 0, 4,
                // 7. An empty buffer gives no parts. A length running past the end, or fewer than
                // 4 bytes left, throws.
                int length = System.Buffers.Binary.BinaryPrimitives.ReadInt32LittleEndian(packed.AsSpan(position));
                position += 4;
                parts.Add(packed.AsSpan(position, length).ToArray());
                position += length;
            }
            return parts.ToArray();
        }
    }
}
